/*
 * One line of an Order, mapped to the OrderItem table. ItemType decides which of five parallel
 * column groups (menu, food, drink, ingredient, service) holds the line's id, order number and
 * name. The names and order numbers are stored as text next to the nullable ids, and OrderNumber
 * and Title read only the group matching ItemType. Count, unit Price and TotalPrice are all
 * stored, and nothing here computes TotalPrice from the other two.
 */
using Minotra.Languages;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Minotra.Models
{
    [Table("OrderItem")]
    public class OrderItem : BaseModel
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        [Required]
        public int OrderId { get; set; }
        /// <summary>
        /// Required, and it selects which column group below is meaningful for this line.
        /// </summary>
        [Required]
        public ItemTypes ItemType { get; set; }
        public virtual Order Order { get; set; }
        /// <summary>
        /// Each group holds an id, a copied order number and a copied name. Only the group matching
        /// ItemType is read by OrderNumber and Title.
        /// </summary>
        public int? MenuId { get; set; }
        public string MenuOrderNumber { get; set; }
        public string Menu { get; set; }
        public int? MenuFoodId { get; set; }
        public string MenuFoodOrderNumber { get; set; }
        public string MenuFood { get; set; }
        public int? MenuDrinkId { get; set; }
        public string MenuDrinkOrderNumber { get; set; }
        public string MenuDrink { get; set; }
        public string MenuIngredientOrderNumber { get; set; }
        public int? MenuIngredientId { get; set; }
        public string MenuIngredient { get; set; }
        public string ServiceOrderNumber { get; set; }
        public int? ServiceId { get; set; }
        public string Service { get; set; }
        [Required]
        public int Count { get; set; }
        [Required]
        public double Price { get; set; }
        [Required]
        public double TotalPrice { get; set; }
        public string Info { get; set; }
        [NotMapped]
        public string PriceFormated
        {
            get
            {
                return Price.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
            }
        }
        [NotMapped]
        public string TotalPriceFormated
        {
            get
            {
                return TotalPrice.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
            }
        }
        [NotMapped]
        public string OrderNumber
        {
            get
            {
                // Reads only the group matching ItemType, so a DRINK line returns
                // MenuDrinkOrderNumber even if other groups are filled. It yields null for a value
                // outside the enum or when that group's number is null.
                if (ItemType == ItemTypes.MENU)
                    return MenuOrderNumber;
                else if (ItemType == ItemTypes.FOOD)
                    return MenuFoodOrderNumber;
                else if (ItemType == ItemTypes.DRINK)
                    return MenuDrinkOrderNumber;
                else if (ItemType == ItemTypes.INGREDIENT)
                    return MenuIngredientOrderNumber;
                else if (ItemType == ItemTypes.SERVICE)
                    return ServiceOrderNumber;

                return null;
            }
        }
        [NotMapped]
        public string Title
        {
            get
            {
                // Each branch also requires non-empty text, so an empty name in the matching group
                // gives null rather than falling back to another group.
                if (ItemType == ItemTypes.MENU && String.IsNullOrEmpty(Menu) == false)
                    return Menu;
                else if (ItemType == ItemTypes.FOOD && String.IsNullOrEmpty(MenuFood) == false)
                    return MenuFood;
                else if (ItemType == ItemTypes.DRINK && String.IsNullOrEmpty(MenuDrink) == false)
                    return MenuDrink;
                else if (ItemType == ItemTypes.INGREDIENT && String.IsNullOrEmpty(MenuIngredient) == false)
                    return MenuIngredient;
                else if (ItemType == ItemTypes.SERVICE && String.IsNullOrEmpty(Service) == false)
                    return Service;

                return null;
            }
        }
        /// <summary>
        /// Members take the implicit values MENU 0, FOOD 1, DRINK 2, INGREDIENT 3 and SERVICE 4 in
        /// declaration order, so reordering them changes the numbers behind ItemType.
        /// </summary>
        public enum ItemTypes
        {
            MENU,
            FOOD,
            DRINK,
            INGREDIENT,
            SERVICE
        }
    }
}
