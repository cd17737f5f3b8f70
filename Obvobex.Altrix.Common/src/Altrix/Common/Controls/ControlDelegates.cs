/*
 * Declares delegate types for custom tooltips, drop-down open and close, and grid export to Excel,
 * plus an internal FetchData that returns an object for a RelationBindingSource.
 */
namespace Obvobex.Altrix.Common.Controls
{
    using System;

    public delegate void DisplayCustomTooltipEventHandler(object sender, DisplayCustomTooltipEventArgs e);

    public delegate void DropDownClosedDelegate(object sender, EventArgs e);

    public delegate void DropDownDelegate(object sender, EventArgs e);

    public delegate void ExportGridToExcelEventHandler(object sender, ExportGridToExcelEventArgs e);

    internal delegate object FetchData(RelationBindingSource relation);
}
