/*
 * Links a Drink to a Menu with its own order number, a required price and an optional Size. The
 * unmapped Name combines the drink and size names for display.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models
{
    [Table("MenuDrink")]
    public class MenuDrink : BaseModel
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        public string OrderNumber { get; set; }
        [Required]
        public int MenuId { get; set; }
        public virtual Menu Menu { get; set; }
        [Required]
        public int DrinkId { get; set; }
        public virtual Drink Drink { get; set; }
        public int? SizeId { get; set; }
        public virtual Size Size { get; set; }
        [Required]
        public double Price { get; set; }
        [NotMapped]
        public string Name
        {
            get
            {
                // With both loaded this gives e.g. "Cola (0.5 l)", and without a size just the
                // drink name. It returns null when Drink is not loaded, even if Size is.
                if (Drink != null && Size != null)
                    return Drink.Name + " (" + Size.Name + ")";
                else if (Drink != null)
                    return Drink.Name;
                return null;
            }
        }
    }
}
