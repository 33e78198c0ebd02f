/*
 * Links a customer to a voucher through two required keys with navigations, and exposes unmapped
 * display strings that read through those navigations. Each getter returns null when a navigation
 * it needs is null, so bindings still work before related rows are loaded.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models {
    public class CustomerVoucher : BaseModel {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        [Required]
        public int CustomerId { get; set; }
        public virtual Customer Customer { get; set; }

        [Required]
        public int VoucherId { get; set; }
        public virtual Voucher Voucher { get; set; }

        // NotMapped
        [NotMapped]
        public string CustomerName {
            get {
                if (Customer == null) return null;
                return Customer.Name;
            }
        }

        [NotMapped]
        public string VoucherCode {
            get {
                if (Voucher == null) return null;
                return Voucher.Code;
            }
        }

        [NotMapped]
        public string VoucherValueFormated {
            get {
                if (Voucher == null) return null;
                return Voucher.ValueFormated;
            }
        }

        [NotMapped]
        public string VoucherStartFormated {
            get {
                if (Voucher == null) return null;
                return Voucher.StartFormated;
            }
        }

        [NotMapped]
        public string VoucherEndFormated {
            get {
                if (Voucher == null) return null;
                return Voucher.EndFormated;
            }
        }


        /// <summary>
        /// Both navigations must be set: a customer named "A" with voucher code "X1" gives "A
        /// (X1)", otherwise null.
        /// </summary>
        [NotMapped]
        public string CustomerNameWithVoucherCode {
            get {
                if (Customer != null && Voucher != null) {
                    return CustomerName + " (" + VoucherCode + ")";
                } else return null;
            }
        }





        /// <summary>
        /// Adds the voucher value via its default ToString and the currency name from
        /// Program.Pizzeria; with value 10 this gives "A (X1 - 10 " then that currency name and
        /// ")".
        /// </summary>
        [NotMapped]
        public string CustomerNameWithVoucherCodeAndPrice {
            get {
                if (Customer != null && Voucher != null) {
                    return CustomerName + " (" + VoucherCode + " - " + Voucher.Value.ToString() + " " + Program.Pizzeria.Currency.Name + ")";
                } else return null;
            }
        }
    }
}
