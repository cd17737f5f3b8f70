/*
 * Declares a report group view: a group name, its ReportsView list, the selected report, and a
 * write-only IFilterView.
 */
using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Core.Wrappers.ViewWrappers;
using Obvobex.Zennolin.Data;

namespace Obvobex.Zennolin.Common.Lite.UI.Views
{
    public interface IReportGroupView
    {
        string Group { get; set; }
        VList<ReportsView> Reports { get; set; }
        ReportsView SelectedReport { get; }
        IFilterView FilterView { set; }
    }
}
