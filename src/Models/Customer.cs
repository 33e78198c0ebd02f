/*
 * Holds one customer record as an Entity Framework entity, where the annotated properties map to
 * columns with length limits. Two computed read-only properties turn the stored note and discount
 * into display strings without being stored.
 */
using System.Data.Entity;
using Minotra.Core.Error;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models
{
    /// <summary>
    /// Only the properties in the settings region become columns. The NotMapped ones below are
    /// recomputed from Info and Discount on each read.
    /// </summary>
    [Table("Customer")]
    public class Customer : BaseModel
    {
        #region Database Settings

        // Primärschlüssel
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        // Name des Kunden/Firma
        [Required, MaxLength(100)]
        public string Name { get; set; }

        // Kundennummer
        [Required]
        public int Number { get; set; }

        // Kunde ist eine Firma
        [Required]
        public bool IsCompany { get; set; }

        // Stadt
        [MaxLength(50)]
        public string City { get; set; }

        // Postleitzahl
        public int Zip { get; set; }

        // Strasse
        [MaxLength(100)]
        public string Street { get; set; }

        // Hausnummer
        [MaxLength(25)]
        public string HouseNr { get; set; }

        // Festnetztelefonnummer
        [MaxLength(50)]
        public string Landline { get; set; }

        // Mobiltelefonnummer
        [MaxLength(50)]
        public string Mobile { get; set; }

        // Faxnummer
        [MaxLength(50)]
        public string Fax { get; set; }

        // Email-Adresse
        [MaxLength(100)]
        public string Email { get; set; }

        // Info/Notiz
        [MaxLength(5000)]
        public string Info { get; set; }

        // Rabatt
        public double? Discount { get; set; }

        #endregion

        #region Database Functions

        /// <summary>
        /// Kurzinfo/Notiz
        /// </summary>
        [NotMapped]
        public string ShortInfo
        {
            get
            {
                // A null note and an empty note both yield null, so a display shows no text rather
                // than an empty string.
                if (!string.IsNullOrEmpty(Info))
                {
                    // Cuts the note to its first 20 characters: a 25-character note returns its
                    // first 20, and a note of exactly 20 comes back whole.
                    if (Info.Length > 20)
                        return Info.Substring(0, 20);
                    return Info;
                }
                return null;
            }
        }
        /// <summary>
        /// Rabatt mit % formatiert
        /// </summary>
        [NotMapped]
        public string DiscountFormated
        {
            get
            {
                // An absent discount gives an empty string, not the null that ShortInfo returns.
                if (!Discount.HasValue)
                    return "";
                // Always shows two decimals and at least one integer digit, in the current
                // culture: 5 becomes 5.00% and 0.5 becomes 0.50%.
                return Discount.Value.ToString("#0.00") + "%";
            }
        }

        #endregion
    }
}
