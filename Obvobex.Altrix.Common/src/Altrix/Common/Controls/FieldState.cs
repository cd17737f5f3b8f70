/*
 * Field enabled states, including EnabledOnAdding and AlwaysEnabled.
 */
namespace Obvobex.Altrix.Common.Controls
{
    public enum FieldState
    {
        Enabled,
        Disabled,
        EnabledOnAdding,
        AlwaysEnabled
    }
}
