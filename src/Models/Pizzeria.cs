using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.IO;
using System.Linq;
using Minotra.Core.Error;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Minotra.Core.Config;

namespace Minotra.Models
{
    /// <summary>
    /// Data of the shop itself, used for invoices, reports and user rules.
    /// </summary>
    [Table("Pizzeria")]
    public class Pizzeria : BaseModel
    {
        #region Database Settings

        // Primärschlüssel
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        
        // Name der Pizzeria
        [Required, MaxLength(50)]
        public string Name { get; set; }

        // Firmenart
        [Required, MaxLength(50)]
        public string CompanyType { get; set; }

        // Logo der Pizzeria (als BLOB Image)
        public byte[] Logo { get; set; }

        // Vorname des CEO
        [Required, MaxLength(50)]
        public string CeoFirstname { get; set; }

        // Nachname des CEO
        [Required, MaxLength(50)]
        public string CeoLastname { get; set; }

        // Stadt
        [Required, MaxLength(50)]
        public string City { get; set; }

        // Postleitzahl
        [Required]
        public int Zip { get; set; }

        // Strasse
        [Required, MaxLength(100)]
        public string Street { get; set; }

        // Hausnummer
        [Required, MaxLength(25)]
        public string HouseNr { get; set; }

        // Email Adresse
        [Required, MaxLength(100)]
        public string Email { get; set; }

        // Homepage
        [MaxLength(100)]
        public string Homepage { get; set; }

        // Mehrwertsteuer-Nr.
        [Required, MaxLength(50)]
        public string TaxId { get; set; }

        // Steuernummer
        [Required, MaxLength(50)]
        public string TaxNr { get; set; }

        // Steuerprozentsatz
        [Required]
        public double TaxPercent { get; set; }

        // Land/Sprache
        [Required]
        public string LanguageName { get; set; }

        // IBAN Nr.
        [MaxLength(50)]
        public string BankIBAN { get; set; }

        // BIC/SWIFT Code
        [MaxLength(50)]
        public string BankBIC { get; set; }

        // Name der Bank
        [MaxLength(50)]
        public string BankName { get; set; }

        // LCDI Code für Sprache
        [Required]
        public int LanguageLCDI { get; set; }

        // Minimale Länge des Benutzernamens bei Benutzern
        [Required]
        public int MinUsernameLength { get; set; }

        // Minimale Länge des Passworts bei Benutzern
        [Required]
        public int MinPasswordLength { get; set; }

        // Nummern-Startwert für Rechnungsnummern
        public int InvoiceNrStart { get; set; }

        // Modus für Rechnungsnummern
        public InvoiceNumberMode InvoiceNumberMode { get; set; }

        // Modus für das Aufnehmen von Telefonaten
        public CallMonitoringDevices CallMonitoringDevice { get; set; }

        /// <summary>
        /// Used with CallMonitoringDevice to reach the device that reports calls.
        /// </summary>
        public string FritzboxIp { get; set; }

        public int FritzboxPort { get; set; }

        // Die Währung
        [Required]
        public int CurrencyId { get; set; }

        // Länge des Vouchers bei Bestellungen
        public int VoucherLength { get; set; }

        public virtual Currency Currency { get; set; }

        /// <summary>
        /// Not virtual, so these are not lazy-loaded; Landline, Mobile and Fax only see them when
        /// they are loaded explicitly.
        /// </summary>
        public ICollection<OpeningHour> Hours { get; set; }

        public ICollection<Phone> Phones { get; set; }

        #endregion

        #region Public Static Functions

        /// <summary>
        /// Gibt Standardobjekt zurück. Dieses Objekt wird bei einem Erstaufruf der Datenbank (ohne Datenbank)
        /// verwendet.
        /// </summary>
        public static Pizzeria Default()
        {
            // Only the minimum lengths are set; Currency stays null and every required text stays
            // null until entered.
            return new Pizzeria()
            {
                MinPasswordLength = 6,
                MinUsernameLength = 5
            };
        }

        #endregion

        #region Database Functions

        /// <summary>
        /// Gibt die Festnetznr. der Pizzeria zurück
        /// </summary>
        [NotMapped]
        public string Landline
        {
            get
            {
                // Phones is null unless loaded; the first phone with the matching flag wins if
                // several have it.
                if (Phones != null && Phones.Count > 0)
                {
                    // A phone may carry several flags and then serve as more than one kind of
                    // number.
                    Phone phone = Phones.FirstOrDefault(m => m.IsLandline);
                    if (phone != null)
                        return phone.Number;
                }
                return null;
            }
        }
        /// <summary>
        /// Gibt die Mobiltelefonnr. der Pizzeria zurück
        /// </summary>
        [NotMapped]
        public string Mobile
        {
            get
            {
                if (Phones != null && Phones.Count > 0)
                {
                    Phone phone = Phones.FirstOrDefault(m => m.IsMobile);
                    if (phone != null)
                        return phone.Number;
                }
                return null;
            }
        }
        /// <summary>
        /// Gibt die Faxnr. der Pizzeria zurück
        /// </summary>
        [NotMapped]
        public string Fax
        {
            get
            {
                if (Phones != null && Phones.Count > 0)
                {
                    Phone phone = Phones.FirstOrDefault(m => m.IsFax);
                    if (phone != null)
                        return phone.Number;
                }
                return null;
            }
        }
        /// <summary>
        /// Gibt den Logopfad zurück (verwendet im Report)
        /// </summary>
        [NotMapped]
        public string LogoAsFilePath
        {
            get
            {
                // Fixed file name, rewritten from Logo on each call so a replaced logo is shown.
                string path = Program.Config.ImagesPath + Path.DirectorySeparatorChar + "logo.png";
                // Writes the stored logo to disk for the report, which uses a file path, not bytes.
                if (Logo != null && Logo.Length > 0)
                {
                    // A failed write is logged only; the getter then returns null instead of
                    // throwing.
                    try
                    {
                        File.WriteAllBytes(path, Logo);
                    }
                    catch (Exception ex)
                    {
                        Log.Write(ex);
                    }
                }
                // Checked again because the write may have failed or there may be no logo.
                if (File.Exists(path))
                    return path;
                return null;
            }
        }

        #endregion
    }
}
