/*
 * A bound field that also exposes its related object, related list and RelationBindingSource, plus
 * a ShowCode toggle.
 */
namespace Obvobex.Altrix.Common.Controls
{
    public interface IFieldRelation : IFieldBinding, IFieldSettings
    {
        object RelatedObject { get; }
        object RelatedList { get; }
        RelationBindingSource BindingRelation { get; }

        void ShowCode(bool show);
    }
}
