using Obvobex.Zennolin.Data;
using Obvobex.Zennolin.Model;

namespace Obvobex.Zennolin.Common.UI.Views
{
    /// <summary>
    /// Filter view that writes its condition through an SQL string builder.
    /// </summary>
    public interface IFilterView : IFilterViewBase
    {
        string GetFilter(SqlStringBuilder sb);
    }
}
