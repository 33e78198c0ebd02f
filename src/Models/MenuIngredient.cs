/*
 * Joins a menu to an ingredient, optionally per size, together with its price. It builds a display
 * name from the linked ingredient and size in the same way as MenuFood.
 */
using System.Data.Entity;
using Minotra.Core.Error;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models
{
    [Table("MenuIngredient")]
    public class MenuIngredient : BaseModel
    {
        #region Database Settings

        // Primärschlüssel
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        //Bestellnummer
        public string OrderNumber { get; set; }

        // Das Menü
        [Required]
        public int MenuId { get; set; }
        public virtual Menu Menu { get; set; }

        // Die Zutat
        [Required]
        public int IngredientId { get; set; }
        public virtual Ingredient Ingredient { get; set; }

        // Die Grösse des Menüs
        public int? SizeId { get; set; }
        /// <summary>
        /// A null SizeId leaves the price independent of size.
        /// </summary>
        public virtual Size Size { get; set; }

        // Der Preis des Menüs in der entsprechenden Grösse
        [Required]
        public double Price { get; set; }

        #endregion

        #region Database Functions

        [NotMapped]
        public string Name
        {
            get
            {
                // An ingredient and a size give, for example, Ham (Small), and an ingredient alone
                // gives its name. Without a loaded ingredient the result is null, whatever the
                // size.
                if (Ingredient != null && Size != null)
                    return Ingredient.Name + " (" + Size.Name + ")";
                else if (Ingredient != null)
                    return Ingredient.Name;
                return null;
            }
        }

        #endregion
    }
}
