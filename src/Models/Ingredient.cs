/*
 * Maps an ingredient to the Ingredient table with a required name and category, and adds two
 * unstored display properties built from the category's name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models
{
    /// <summary>
    /// Ingredient in one category, used by foods and sold as an extra in menus.
    /// </summary>
    [Table("Ingredient")]
    public class Ingredient : BaseModel
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        [Required, MaxLength(100)]
        public string Name { get; set; }
        [Required]
        public int CategoryId { get; set; }
        public virtual Category Category { get; set; }
        [NotMapped]
        public string CategoryName
        {
            get
            {
                // Null both when no category is loaded and when its name is empty, so callers test
                // one value.
                if (Category == null || string.IsNullOrEmpty(Category.Name))
                    return null;
                return Category.Name;
            }
        }
        [NotMapped]
        public string NameWithCategory
        {
            get
            {
                // Example: Name "Salami" with category "Meat" gives "Salami (Meat)"; without a
                // category name it gives "Salami".
                if (string.IsNullOrEmpty(CategoryName))
                    return Name;
                return Name + " (" + CategoryName + ")";
            }
        }
    }
}
