/*
 * A filter view that builds its filter string using an SqlStringBuilder.
 */
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.UI.Views
{
    public interface IFilterView : IFilterViewBase
    {
        string GetFilter(SqlStringBuilder sb);
    }
}
