using Obvobex.Zennolin.Model;

namespace Obvobex.Zennolin.Common.Lite.UI.Presenters
{
    /// <summary>
    /// View contract for the report-group page. Setting Group is expected to refill Reports;
    /// SelectedReport is null when no report is selected.
    /// </summary>
    public interface IReportGroupView
    {
        /// <summary>
        /// Gets and sets the selected report group
        /// </summary>
        string Group { get; set; }

        /// <summary>
        /// Gets and sets the list of reports in the group
        /// </summary>
        VList<ReportsView> Reports { get; set; }

        /// <summary>
        /// Gets the report selected by the user
        /// </summary>
        ReportsView SelectedReport { get; }
     }
}
