/*
 * Extends IFilterViewBase with building a filter string from a SqlStringBuilder.
 */
using Obvobex.Zennolin.Data;
using Obvobex.Zennolin.Model;

namespace Obvobex.Zennolin.Common.Lite.UI.Views
{
    public interface IFilterView : IFilterViewBase
    {
        string GetFilter(SqlStringBuilder sb);
    }
}
