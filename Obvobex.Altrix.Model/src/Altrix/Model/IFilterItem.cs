/*
 * Declares what one filter field exposes: a settable name, read-only from and to strings, a
 * multi-select flag, a lookup by name and a reset.
 */
namespace Obvobex.Altrix.Model
{
    public interface IFilterItem
    {
        string FieldName { get; set; }
        string FromValue { get; }
        string ToValue { get; }
        bool EsMultiSelect { get; set; }
        object GetValue(string name);
        void Clear();
    }
}
