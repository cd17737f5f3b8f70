/*
 * Declares a per-field FieldBindingSecurity level, plus flags for applying it and for visible
 * authorization.
 */
namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public interface IFieldBindingSecurity
    {
        string FieldName { get; }
        FieldBindingSecurity Security { get; set; }
        bool ApplySecurity { get; set; }
        bool VisibleAuthorization { get; set; }
    }
}
