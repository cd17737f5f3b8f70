/*
 * Declares the Day to Month ViewType values, the NavigationItemEventHandler delegate and the
 * NavigatorButtons flags. Each button has its own bit, and the bits combine into the Navigator,
 * Edit and All groups.
 */
using System;
using System.Windows.Forms;
using Obvobex.Altrix.Common.UI;

namespace Obvobex.Altrix.Common.Controls
{
    public enum ViewType
    {
        Day,
        WorkWeek,
        Week,
        Month
    }

    public delegate void NavigationItemEventHandler(object sender, NavigationItemEventArgs e);

    [Flags]
    public enum NavigatorButtons
    {
        None = 0,
        First = 1,
        Previous = 2,
        Position = 4,
        Next = 8,
        Last = 16,
        Add = 32,
        Delete = 64,
        Save = 128,
        Cancel = 256,
        Filter = 512,
        Refresh = 1024,
        Excel = 2048,
        PrintTable = 4096,
        Pdf = 8192,
        Find = 16384,
        Close = 32768,

        /// <summary>
        /// Navigator is 31, covering First through Last; Edit is 480, covering Add, Delete, Save
        /// and Cancel.
        /// </summary>
        Navigator = First | Previous | Position | Next | Last,
        Edit = Add | Delete | Save | Cancel,
        /// <summary>
        /// All is 16383, bits 1 through 8192, so it does not include Find or Close.
        /// </summary>
        All = Navigator | Edit | Filter | Refresh | Excel | PrintTable | Pdf,
    }
}
