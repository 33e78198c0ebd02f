/*
 * Stores an order as a self-contained record. Customer, order type, delivery employee, payment and
 * voucher are copied in as plain text next to their nullable ids, and the line items hang off
 * Items. The stored TotalPrice is the amount before discount and voucher. LastPrice derives the
 * amount due by subtracting the rounded customer discount and then the voucher's value before this
 * order, stopping at zero. Money is formatted with two decimals and Program.Pizzeria's currency
 * symbol, and timestamps as dd.MM.yyyy HH:mm.
 */
using Minotra.Languages;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models
{
    [Table("Order")]
    public class Order : BaseModel
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        /// <summary>
        /// An id plus a copied name and no navigation property, so the stored name keeps its text
        /// whatever later happens to the referenced row. The same pairing is used for delivery
        /// employee, payment and voucher.
        /// </summary>
        public int? OrderTypeId { get; set; }
        public string OrderType { get; set; }
        [Required]
        public string InvoiceNumber { get; set; }
        public int? CustomerId { get; set; }
        [Required, MaxLength(100)]
        public string CustomerName { get; set; }
        /// <summary>
        /// CustomerNumber is required even though CustomerId is nullable, so an order always
        /// carries a customer number.
        /// </summary>
        [Required]
        public int CustomerNumber { get; set; }
        [Required]
        public bool CustomerIsCompany { get; set; }
        [MaxLength(50)]
        public string CustomerCity { get; set; }
        /// <summary>
        /// Non-nullable, so a missing postal code is stored as 0.
        /// </summary>
        public int CustomerZip { get; set; }
        [MaxLength(100)]
        public string CustomerStreet { get; set; }
        [MaxLength(25)]
        public string CustomerHouseNr { get; set; }
        [MaxLength(50)]
        public string CustomerLandline { get; set; }
        [MaxLength(50)]
        public string CustomerMobile { get; set; }
        /// <summary>
        /// A percentage, not an amount: the properties below divide it by 100.
        /// </summary>
        public double? CustomerDiscount { get; set; }
        [Required]
        public bool Delivery { get; set; }
        public int? DeliveryEmployeeId { get; set; }
        public string DeliveryEmployee { get; set; }
        [Required]
        public DateTime OrderTime { get; set; }
        public ICollection<OrderItem> Items { get; set; }
        [Required]
        public double TotalPrice { get; set; }
        /// <summary>
        /// TaxPercent and Tax are stored separately, and nothing in this class derives one from the
        /// other.
        /// </summary>
        [Required]
        public double TaxPercent { get; set; }
        [Required]
        public double Tax { get; set; }
        [Required]
        public bool Payed { get; set; }
        public DateTime? PayedDate { get; set; }
        public int? PaymentId { get; set; }
        public string Payment { get; set; }
        public int? VoucherId { get; set; }
        public string VoucherCode { get; set; }
        /// <summary>
        /// Voucher value before and after this order; their difference is the amount used (see
        /// VoucherValue).
        /// </summary>
        public double? VoucherBeforeValue { get; set; }
        public double? VoucherAfterValue { get; set; }

 
        [NotMapped]
        public string OrderTimeFormated
        {
            get
            {
                // HH is the 24-hour clock, so 14:05 on 3 March prints as 03.03.yyyy 14:05.
                return OrderTime.ToString("dd.MM.yyyy HH:mm");
            }
        }
        [NotMapped]
        public string TotalPriceFormated
        {
            get
            {
                return TotalPrice.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
            }
        }
        [NotMapped]
        public string TaxFormated
        {
            get
            {
                return Tax.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
            }
        }
        [NotMapped]
        public string PayedDateFormated
        {
            get
            {
                if (PayedDate.HasValue == false)
                    return null;

                return PayedDate.Value.ToString("dd.MM.yyyy HH:mm");
            }
        }
        [NotMapped]
        public string VoucherBeforeValueFormated
        {
            get
            {
                if (VoucherBeforeValue.HasValue == false)
                    return null;

                return VoucherBeforeValue.Value.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
            }
        }
        [NotMapped]
        public string VoucherAfterValueFormated
        {
            get
            {
                if (VoucherAfterValue.HasValue == false)
                    return null;

                return VoucherAfterValue.Value.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
            }
        }
        [NotMapped]
        public string CustomerDiscountPercentFormated
        {
            get
            {
                // With a value there is no space before the sign (10 gives 10.00%), while a
                // missing discount gives "0.00 %" with a space.
                if(CustomerDiscount.HasValue)
                    return CustomerDiscount.Value.ToString("#0.00") + "%";

                return 0.ToString("#0.00") + " %";
            }
        }
        [NotMapped]
        public string CustomerDiscountFormated
        {
            get
            {
                double price = TotalPrice;

                // The discount amount is TotalPrice times the percentage divided by 100, rounded
                // to two decimals, e.g. 25.90 at 10 gives 2.59. A zero or negative total, or a
                // missing discount, shows 0.00.
                if (price > 0 && CustomerDiscount.HasValue)
                    return Math.Round((price * CustomerDiscount.Value) / 100, 2).ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;

                return 0.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
            }
        }
        [NotMapped]
        public double LastPrice
        {
            get
            {
                double price = TotalPrice;
                
                // The discount is rounded before it is subtracted, and Math.Round rounds halves to
                // even by default, so 2.125 becomes 2.12. For example, TotalPrice 40.00 with a
                // discount of 10 leaves 36.00.
                if (CustomerDiscount.HasValue)
                    price = TotalPrice - Math.Round((price * CustomerDiscount.Value) / 100, 2);

                // The voucher applies only when VoucherCode is non-empty and VoucherBeforeValue is
                // set, and VoucherAfterValue is not used here. Continuing the example, a before
                // value of 15 leaves 21.00, while 50 would clamp the price to 0.
                if (String.IsNullOrEmpty(VoucherCode) == false)
                {
                    if (VoucherBeforeValue.HasValue)
                    {
                        if (VoucherBeforeValue.Value >= price)
                            price = 0;
                        else
                            price = price - VoucherBeforeValue.Value;
                    }
                }

                return price;
            }
        }
        [NotMapped]
        public string LastPriceFormated
        {
            get
            {
                return LastPrice.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
            }
        }
        [NotMapped]
        public double VoucherValue
        {
            get
            {
                // Starts from TotalPrice, so without a voucher code, or with either voucher value
                // missing, the result is the whole TotalPrice. With both values, e.g. before 50.00
                // and after 28.10, it is 21.90.
                double price = TotalPrice;

                if (String.IsNullOrEmpty(VoucherCode) == false)
                {
                    if (VoucherBeforeValue.HasValue && VoucherAfterValue.HasValue)
                    {
                        price = Math.Round(VoucherBeforeValue.Value - VoucherAfterValue.Value,2);
                    }
                }

                return price;
            }
        }
        [NotMapped]
        public string VoucherValueFormated
        {
            get
            {
                return VoucherValue.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
            }
        }
    }
}
