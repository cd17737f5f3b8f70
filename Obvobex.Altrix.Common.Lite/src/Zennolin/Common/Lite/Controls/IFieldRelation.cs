/*
 * Combines field binding and field settings with a related object, a related list, a
 * RelationBindingSource and a ShowCode toggle.
 */
namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public interface IFieldRelation : IFieldBinding, IFieldSettings
    {
        object RelatedObject { get; }
        object RelatedList { get; }
        RelationBindingSource BindingRelation { get;}
        void ShowCode(bool show);
    }
}
