using Minotra.Languages;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.SQLite;

namespace Minotra.Models
{
    /// <summary>
    /// Staff login; it does not derive from BaseModel, unlike the other models.
    /// </summary>
    [Table("User")]
    public class User
    {
        #region Database Settings

        // Primärschlüssel
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        // Benutzername
        [Required, MaxLength(50)]
        public string Username { get; set; }

        // Passwort
        [Required, MaxLength(256)]
        public string Password { get; set; }

        // Passwort-Salt
        [Required, MaxLength(64)]
        public string PasswordSalt { get; set; }

        // Vorname
        [MaxLength(50)]
        public string Firstname { get; set; }

        // Nachname
        [MaxLength(50)]
        public string Lastname { get; set; }

        // Email-Adresse
        [MaxLength(100)]
        public string Email { get; set; }

        // Telefonnummer
        [MaxLength(50)]
        public string Phone { get; set; }

        // Vom Benutzer-ID
        public int? CreatedBy { get; set; }

        // Vom Benutzer-ID
        public int? ModifiedBy { get; set; }

        // Am Datum
        [Required]
        public DateTime Created { get; set; }

        // Am Datum
        public DateTime? Modified { get; set; }

        // Aktiver Benutzer
        [Required]
        public bool IsActive { get; set; }

        // Admin Berechtigung
        public bool IsSuperAdmin { get; set; }

        #endregion

        #region Database Functions

        /// <summary>
        /// Datum der letzten Änderung des Benutzers als formatierten String
        /// </summary>
        [NotMapped]
        public string ModifiedFormated
        {
            // Null when the user has never been modified.
            get
            {
                if (Modified.HasValue)
                    return Modified.Value.ToString("dd.MM.yyyy");
                return null;
            }
        }
        /// <summary>
        /// Datum der Erstellung des Benutzers als formatierten String
        /// </summary>
        [NotMapped]
        public string CreatedFormated
        {
            get
            {
                // Created is required, so this never returns null.
                return Created.ToString("dd.MM.yyyy");
            }
        }
        /// <summary>
        /// Vor- und Nachname des Benutzers
        /// </summary>
        [NotMapped]
        public string FullName
        {
            get
            {
                // Both names must be set; with only one, the username is shown instead.
                if (!string.IsNullOrEmpty(Firstname) && !string.IsNullOrEmpty(Lastname))
                    return Firstname + " " + Lastname;
                return Username; //If nil
            }
        }
        /// <summary>
        /// Aktiver Benutzer als formatierten String (Ja/Nein)
        /// </summary>
        [NotMapped]
        public string IsActiveFormated
        {
            // Localized yes/no texts for list columns.
            get
            {
                if (!IsActive)
                    return Strings.LBL_NO;
                return Strings.LBL_YES;
            }
        }
        /// <summary>
        /// Admin Berechtigung als formatierten String (Ja/Nein)
        /// </summary>
        [NotMapped]
        public string IsSuperAdminFormated
        {
            get
            {
                if (!IsSuperAdmin)
                    return Strings.LBL_NO;
                return Strings.LBL_YES;
            }
        }

        /// <summary>
        /// Creator and last editor (mapped in DatabaseContext), shown by name as BaseModel shows
        /// them; null when unknown.
        /// </summary>
        public virtual User CreatedUser { get; set; }
        public virtual User ModifiedUser { get; set; }
        [NotMapped]
        public string CreatedByFormated => CreatedUser?.FullName;
        [NotMapped]
        public string ModifiedByFormated => ModifiedUser?.FullName;

        #endregion
    }
}
