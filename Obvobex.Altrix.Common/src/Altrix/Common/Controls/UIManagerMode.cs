/*
 * UIManager modes: Default, None, Parent or Own.
 */
namespace Obvobex.Altrix.Common.Controls
{
    public enum UIManagerMode
    {
        Default,
        None,
        Parent,
        Own
    }
}
