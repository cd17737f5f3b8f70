/*
 * Exposes left and right Infragistics editor button collections.
 */
using Infragistics.Win.UltraWinEditors;

namespace Obvobex.Altrix.Common.Controls
{
    public interface IButtonsContainer
    {
        EditorButtonsCollection ButtonsLeft { get; }
        EditorButtonsCollection ButtonsRight { get; }
    }
}
