/*
 * Join row linking one Food to one Substance, with an optional amount and unit, mapped to the
 * FoodSubstance table. Its unmapped properties build display text from the linked Substance and
 * Unit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models
{
    [Table("FoodSubstance")]
    public class FoodSubstance : BaseModel
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        [Required]
        public int FoodId { get; set; }
        public virtual Food Food { get; set; }
        [Required]
        public int SubstanceId { get; set; }
        public virtual Substance Substance { get; set; }
        public double? Amount { get; set; }
        public int? UnitId { get; set; }
        public virtual Unit Unit { get; set; }
        /// <summary>
        /// Name and NameWithInitial read Substance without a null check, so the Substance
        /// navigation must be loaded before either is read.
        /// </summary>
        [NotMapped]
        public string Name
        {
            get
            {
                return Substance.Name;
            }
        }
        [NotMapped]
        public string NameWithInitial
        {
            get
            {
                // Without an initial only the name is shown; with one, name Gluten and initial A
                // give "Gluten (A)".
                if (string.IsNullOrEmpty(Substance.Initial))
                    return Substance.Name;

                return Substance.Name + " (" + Substance.Initial + ")";
            }
        }
        [NotMapped]
        public string AmountFormated
        {
            get
            {
                // Amount uses default number formatting, and the unit name is appended after two
                // spaces when a unit is loaded, so 2.5 with unit g gives "2.5  g". A missing
                // amount gives null even if a unit is set.
                if (Amount.HasValue)
                    return Amount + (Unit != null ? "  " + Unit.Name : "");

                return null;
            }
        }
    }
}
