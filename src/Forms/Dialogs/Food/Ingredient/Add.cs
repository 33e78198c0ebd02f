/*
 * Opens the ingredient edit dialog on a blank ingredient with the new-ingredient title.
 */
using Minotra.Languages;
using Models = Minotra.Models;

namespace Minotra.Forms.Dialogs.Food.Ingredient
{
    /// <summary>
    /// Creates an ingredient.
    /// </summary>
    public class Add : Edit
    {
        public Add() : base(new Models.Ingredient(), Strings.LBL_NEW_INGREDIENT) { }
    }
}
