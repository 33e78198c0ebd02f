/*
 * A billable service with a name, an optional description, an order number and a price, mapped to
 * the Service table. Its unmapped properties give the price with the currency symbol and the
 * description cut to 20 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models
{
    [Table("Service")]
    public class Service : BaseModel
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        [Required, MaxLength(100)]
        public string Name { get; set; }
        [MaxLength(1000)]
        public string Description { get; set; }
        public string OrderNumber { get; set; }
        /// <summary>
        /// Non-nullable, so a service saved without a price costs 0.
        /// </summary>
        public double Price { get; set; }
        [NotMapped]
        public string PriceFormated
        {
            get
            {
                // Two decimals via #0.00 plus the symbol from Program.Pizzeria, which must be set
                // before this is read.
                return Price.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
            }
        }
        [NotMapped]
        public string ShortDescription
        {
            get
            {
                // Keeps the first 20 characters without an ellipsis, returns shorter text whole,
                // and gives null for null or empty.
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
