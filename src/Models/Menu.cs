/*
 * Describes a menu with an optional validity period and price, and formats these values for
 * display. The price is shown with the currency symbol of the globally loaded pizzeria.
 */
using Minotra.Core.Config;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.SQLite;

namespace Minotra.Models
{
    [Table("Menu")]
    public class Menu : BaseModel
    {
        #region Database Settings

        // Primärschlüssel
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        // Name
        [Required, MaxLength(100)]
        public string Name { get; set; }

        // Beschreibung
        [MaxLength(1000)]
        public string Description { get; set; }

        // Von Zeitpunkt
        public DateTime? Start { get; set; }

        // Bis Zeitpunkt
        public DateTime? End { get; set; }

        // Ist Hauptmenü
        [Required]
        public bool IsMain { get; set; }

        // Bestellnummer
        public string OrderNumber { get; set; }

        // Preis
        public double? Price { get; set; }

        #endregion

        #region Database Functions


        /// <summary>
        /// Gibt STarttermin als formatierten String zurück
        /// </summary>
        [NotMapped]
        public string StartFormated
        {
            get
            {
                // A missing start date yields null. Otherwise day, month and year are joined by
                // dots, with days and months padded to two digits.
                if (!Start.HasValue)
                    return null;
                return Start.Value.ToString("dd.MM.yyy");
            }
        }
        /// <summary>
        /// Gibt Enddatum als formatierten String zurück
        /// </summary>
        [NotMapped]
        public string EndFormated
        {
            get
            {
                // Uses the same null rule and day.month.year format as StartFormated, applied to
                // the end date.
                if (!End.HasValue)
                    return null;
                return End.Value.ToString("dd.MM.yyy");
            }
        }
        /// <summary>
        /// Gibt Preis als formatierten String zurück
        /// </summary>
        [NotMapped]
        public string PriceFormated
        {
            get
            {
                // No price gives null rather than a bare currency symbol.
                if (!Price.HasValue)
                    return null;
                // Reads Program.Pizzeria and its Currency at call time, so both must be loaded
                // first. For example, 12.5 becomes 12.50 followed by a space and the symbol.
                return Price.Value.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
            }
        }

        #endregion
    }
}
