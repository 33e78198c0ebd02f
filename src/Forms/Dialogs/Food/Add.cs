using Minotra.Languages;
using Models = Minotra.Models;

namespace Minotra.Forms.Dialogs.Food
{
    /// <summary>
    /// Creates a food with its ingredients and substances.
    /// </summary>
    public class Add : Edit
    {
        public Add() : base(new Models.Food(), Strings.LBL_NEW_FOOD) { }
    }
}
