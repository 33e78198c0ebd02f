/*
 * Entity joining a drink to a substance, with an optional amount and unit, plus unmapped display
 * strings read from the Substance and Unit navigations.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models {
    [Table("DrinkSubstance")]
    public class DrinkSubstance : BaseModel {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        [Required]
        public int DrinkId { get; set; }
        public virtual Drink Food { get; set; }

        [Required]
        public int SubstanceId { get; set; }
        public virtual Substance Substance { get; set; }

        public double? Amount { get; set; }

        public int? UnitId { get; set; }
        public virtual Unit Unit { get; set; }

        // not mapped
        [NotMapped]
        public string Name {
            get {
                return Substance.Name;
            }
        }

        [NotMapped]
        public string NameWithInitial {
            get {
                // Appends the initial in parentheses only when it is non-empty; otherwise just the
                // substance name.
                if (string.IsNullOrEmpty(Substance.Initial)) return Substance.Name;
                return Substance.Name + " (" + Substance.Initial + ")";
            }
        }

        [NotMapped]
        public string AmountFormated {
            get {
                // An amount of 2 with unit "l" gives "2  l" (two spaces); with no unit it gives
                // "2"; with no amount it gives null.
                return Amount.HasValue ? Amount.ToString() + (Unit != null ? "  " + Unit.Name : "") : null;
            }
        }
    }
}
