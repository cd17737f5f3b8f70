/*
 * Event data that hands an UltraGridExcelExporter to handlers and, through the inherited Cancel
 * flag, lets a handler ask for the export to be cancelled.
 */
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public class ExportGridToExcelEventArgs : CancelEventArgs
    {
        private UltraGridExcelExporter exporter;

        public ExportGridToExcelEventArgs(UltraGridExcelExporter exporter)
        {
            this.exporter = exporter;
        }

        public UltraGridExcelExporter Exporter
        {
            get { return this.exporter; }
        }
    }
}
