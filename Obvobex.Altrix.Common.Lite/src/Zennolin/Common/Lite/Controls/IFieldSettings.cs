/*
 * Declares read-only access to a ControlFieldSettings instance.
 */
namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public interface IFieldSettings
    {
        ControlFieldSettings FieldSettings { get; }
    }
}
