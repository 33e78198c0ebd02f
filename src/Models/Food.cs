using System.Collections.Generic;
using System.Data.Entity;
using Minotra.Core.Error;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models
{
    /// <summary>
    /// Dish in one category, with its ingredients and substances.
    /// </summary>
    [Table("Food")]
    public class Food : BaseModel
    {
        #region Database Settings

        // Primärschlüssel
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        // Name des Essens.
        [Required, MaxLength(100)]
        public string Name { get; set; }

        // Die Kategorie, in der das Essen liegt. Hier wird nur der Schlüssel (Zahl) gespeichert.
        // Mit FK_Food_Category wird dann die angebundene Tabelle verlinkt/verknüpft/referenziert.
        [Required]
        public int CategoryId { get; set; }
        /// <summary>
        /// Virtual for lazy loading; the name getters below read it without a null check.
        /// </summary>
        public virtual Category Category { get; set; }

        // Die Zutaten des Essens/Produktes.
        public ICollection<FoodIngredient> Ingredients { get; set; }

        // Die Substanzen des Essens/Produktes.
        public ICollection<FoodSubstance> Substances { get; set; }
        #endregion

        #region Database Functions

        /// <summary>
        /// Dient nur zur Anzeige in der Datatable. 
        /// </summary>
        [NotMapped]
        public string CategoryName
        {
            get
            {
                // An empty category name gives null here, unlike NameWithCategory.
                if (string.IsNullOrEmpty(Category.Name))
                    return null;
                return Category.Name;
            }
        }
        /// <summary>
        /// Name mit Kategorie
        /// </summary>
        [NotMapped]
        public string NameWithCategory
        {
            get
            {
                // An empty category name still yields "Name ()", unlike
                // FoodIngredient.NameWithCategory, which drops the brackets.
                return Name + " (" + 
                    (!string.IsNullOrEmpty(Category.Name) ? Category.Name : "") + ")";
            }
        }
        #endregion
    }
}
