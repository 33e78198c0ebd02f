/*
 * Links one food to one ingredient, with an optional amount and unit. Its display text is derived
 * from the linked ingredient and unit.
 */
using System.Data.Entity;
using Minotra.Core.Error;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models
{
    [Table("FoodIngredient")]
    public class FoodIngredient : BaseModel
    {
        #region Database Settings

        // Primärschlüssel
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        // Das Essen zu denen die Zutat gehört
        [Required]
        public int FoodId { get; set; }
        public virtual Food Food { get; set; }

        // Die Zutat
        [Required]
        public int IngredientId { get; set; }
        /// <summary>
        /// Name and NameWithCategory read through this navigation, so it must be loaded when they
        /// are read; a null Ingredient makes them throw.
        /// </summary>
        public virtual Ingredient Ingredient { get; set; }

        // Zutat im Essen: Menge der Zutat im Essen
        public double? Amount { get; set; }

        // Zutat im Essen: Masseinheit zur Menge der Zutat
        public int? UnitId { get; set; }
        public virtual Unit Unit { get; set; }

        #endregion

        #region Database Functions

        [NotMapped]
        public string Name
        {
            get
            {
                return Ingredient.Name;
            }
        }

        [NotMapped]
        public string NameWithCategory
        {
            get
            {
                // The category is optional here. With a category named Cheese, an ingredient
                // Mozzarella reads Mozzarella (Cheese); otherwise it reads just the name.
                if (Ingredient.Category != null && !string.IsNullOrEmpty(Ingredient.Category.Name))
                    return Name + " (" + Ingredient.Category.Name + ")";
                return Name;
            }
        }
        [NotMapped]
        public string AmountFormated
        {
            get
            {
                // The unit is appended after two spaces, so 2.5 with unit g gives "2.5  g".
                // Without a unit only the number remains, and no amount gives null.
                if (Amount.HasValue)
                    return Amount.ToString() + (Unit != null ? "  " + Unit.Name : "");
                return null;
            }
        }

        #endregion
    }
}
