/*
 * Plain class without Table or Key attributes and not derived from BaseModel, describing one entry
 * in a menu listing. ItemType selects both the icon from Resources and the label from Strings. The
 * price is formatted with the pizzeria's currency symbol.
 */
using Minotra.Languages;
using Minotra.Properties;
using System.Drawing;

namespace Minotra.Models
{
    public class MenuItem
    {
        public int Id { get; set; }
        public string OrderNumber { get; set; }
        public Types ItemType { get; set; }
        public Image TypeIcon
        {
            get
            {
                // Any value outside the three enum members yields no icon.
                switch (ItemType)
                {
                    case Types.DRINK: return Resources.add_drink;
                    case Types.FOOD: return Resources.add_food;
                    case Types.INGREDIENT: return Resources.add_ingredient;
                    default: return null;
                }
            }
        }
        public string TypeFormated
        {
            get
            {
                switch (ItemType)
                {
                    case Types.DRINK: return Strings.LBL_DRINK;
                    case Types.FOOD: return Strings.LBL_FOOD;
                    case Types.INGREDIENT: return Strings.LBL_INGREDIENT;
                    default: return null;
                }
            }
        }
        public string Name { get; set; }
        public string Category { get; set; }
        public string Size { get; set; }
        public double Price { get; set; }
        public string PriceFormated
        {
            get
            {
                // Two decimals via #0.00, e.g. 7 becomes 7.00, followed by a space and the symbol.
                // Program.Pizzeria must be set before this is read.
                return Price.ToString("#0.00") + " " + Program.Pizzeria.Currency.Symbol;
            }
        }
        /// <summary>
        /// Members take the implicit values 0, 1 and 2 in declaration order, so reordering them
        /// changes their numbers.
        /// </summary>
        public enum Types
        {
            FOOD,
            DRINK,
            INGREDIENT
        }
    }
}
