/*
 * Joins a menu to a food, optionally in one size, and carries the price for that combination. It
 * also builds a display name from the linked food and size.
 */
using System.Data.Entity;
using Minotra.Core.Error;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models
{
    [Table("MenuFood")]
    public class MenuFood : BaseModel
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

        // Das Essen
        [Required]
        public int FoodId { get; set; }
        public virtual Food Food { get; set; }

        // Die Grösse des Menüs
        public int? SizeId { get; set; }
        /// <summary>
        /// This is optional: a null SizeId means the price applies to the food without a size.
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
                // A food and a size give, for example, Margherita (Large), and a food alone gives
                // its name. Without a loaded food the result is null, even when a size is set.
                if (Food != null && Size != null)
                    return Food.Name + " (" + Size.Name + ")";
                else if (Food != null)
                    return Food.Name;
                return null;
            }
        }

        #endregion
    }
}
