/*
 * A voucher with a code of up to 32 characters, a required value and an optional validity window.
 * It has no Table attribute, so its table name follows the mapping framework's conventions. Value
 * prints with two decimals and the pizzeria's currency symbol. Start and End print in the current
 * culture's short date pattern.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models
{
    public class Voucher : BaseModel
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        [Required, MaxLength(32)]
        public string Code { get; set; }
        [MaxLength(1000)]
        public string Description { get; set; }
        /// <summary>
        /// Non-nullable, so it always holds an amount.
        /// </summary>
        [Required]
        public double Value { get; set; }
        /// <summary>
        /// Both bounds are optional, and nothing in this class checks that a date falls between
        /// them or that Start precedes End.
        /// </summary>
        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
        [NotMapped]
        public string CodeValueFormated
        {
            get
            {
                // Code with value 10 gives "Code (10.00 S)", where S is the symbol from
                // Program.Pizzeria, which must be set first.
                return Code + " (" + Value.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol + ")";
            }
        }
        [NotMapped]
        public string ValueFormated
        {
            get
            {
                return Value.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
            }
        }
        [NotMapped]
        public string StartFormated
        {
            get
            {
                if (Start.HasValue == false)
                    return null;

                // ToShortDateString follows the current culture and drops the time, unlike the
                // fixed dd.MM.yyyy used for dates in Employee and Order.
                return Start.Value.ToShortDateString();
            }
        }
        [NotMapped]
        public string EndFormated
        {
            get
            {
                if (End.HasValue == false)
                    return null;

                return End.Value.ToShortDateString();
            }
        }
        [NotMapped]
        public string ShortDescription
        {
            get
            {
                // Same rule as Service: the first 20 characters without an ellipsis, shorter text
                // whole, and null for null or empty.
                if (String.IsNullOrEmpty(Description) == false)
                {
                    if (Description.Length > 20)
                        return Description.Substring(0, 20);
                    else
                        return Description;
                }

                return null;
            }
        }
    }
}
