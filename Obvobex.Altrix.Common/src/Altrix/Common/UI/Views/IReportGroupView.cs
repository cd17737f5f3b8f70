/*
 * Contract for a view that holds a group's reports and its selected report, and takes a write-only
 * filter view.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.UI.Views
{
    public interface IReportGroupView
    {
        string Group { get; set; }
        VList<ReportsView> Reports { get; set; }
        ReportsView SelectedReport { get; }
        IFilterView FilterView { set; }
    }
}
