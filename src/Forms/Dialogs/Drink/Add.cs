using Minotra.Languages;
using Models = Minotra.Models;

namespace Minotra.Forms.Dialogs.Drink
{
    /// <summary>
    /// Creates a drink with its substances.
    /// </summary>
    public class Add : Edit
    {
        public Add() : base(new Models.Drink(), Strings.LBL_NEW_DRINK) { }
    }
}
