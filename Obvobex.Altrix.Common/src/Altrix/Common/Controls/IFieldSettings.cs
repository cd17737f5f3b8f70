/*
 * Exposes the ControlFieldSettings of a control.
 */
namespace Obvobex.Altrix.Common.Controls
{
    public interface IFieldSettings
    {
        ControlFieldSettings FieldSettings { get; }
    }
}
