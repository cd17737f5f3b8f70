/*
 * Field states Enabled, Disabled, EnabledOnAdding and AlwaysEnabled, numbered 0 to 3.
 */
namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public enum FieldState
    {
        Enabled,
        Disabled,
        EnabledOnAdding,
        AlwaysEnabled,
    }
}
