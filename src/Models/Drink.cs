/*
 * Entity for the Drink table: a required name and category key with its Category navigation, a
 * collection of DrinkSubstance rows, and unmapped name strings built from the category.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models {
    [Table("Drink")]
    public class Drink : BaseModel {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        [Required, MaxLength(100)]
        public string Name { get; set; }

        [Required]
        public int CategoryId { get; set; }
        public virtual Category Category { get; set; }

        public ICollection<DrinkSubstance> Substances { get; set; }

        #region NOT MAPPED
        [NotMapped]
        public string CategoryName {
            get {
                if (string.IsNullOrEmpty(Category.Name)) return null;
                return Category.Name;
            }
        }
        #endregion

        [NotMapped]
        public string NameWithCategory {
            // The category name goes in parentheses, and an empty one still leaves "()": Name
            // "Cola" with an empty category name gives "Cola ()".
            get {
                return Name + " (" + (!string.IsNullOrEmpty(Category.Name) ? Category.Name : "") + ")";
            }
        }
    }
}
