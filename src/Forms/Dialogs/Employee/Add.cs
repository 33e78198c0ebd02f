using Minotra.Languages;
using System;

namespace Minotra.Forms.Dialogs.Employee
{
    /// <summary>
    /// The employee form for a new employee, entering today; Employee holds it once it is stored.
    /// </summary>
    public class Add : Edit
    {
        public Add() : base(Strings.LBL_NEW_EMPLOYEE, new Models.Employee { EntryDate = DateTime.Today })
        {
        }
    }
}
