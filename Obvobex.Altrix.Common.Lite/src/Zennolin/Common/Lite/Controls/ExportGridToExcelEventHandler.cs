/*
 * Declares the handler delegate taking a sender and ExportGridToExcelEventArgs.
 */
using Infragistics.Win.UltraWinGrid;
using Obvobex.Zennolin.Core.Wrappers.ViewWrappers.Grid;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
	public delegate void ExportGridToExcelEventHandler(object sender, ExportGridToExcelEventArgs e);
}
