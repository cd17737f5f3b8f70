/*
 * Relation field dropdown kinds: ListForm (0) and AutoComplete (1).
 */
namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public enum RelationFieldDropDownType
    {
        ListForm,
        AutoComplete
    } 
}
