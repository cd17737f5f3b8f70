/*
 * Relation field drop-down modes: ListForm or AutoComplete.
 */
namespace Obvobex.Altrix.Common.Controls
{
    public enum RelationFieldDropDownType
    {
        ListForm,
        AutoComplete
    }
}
