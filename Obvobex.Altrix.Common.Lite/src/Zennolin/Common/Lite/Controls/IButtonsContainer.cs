/*
 * Declares left and right EditorButtonsCollection properties for editors with buttons on both
 * sides.
 */
using Infragistics.Win.UltraWinEditors;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public interface IButtonsContainer
    {
        EditorButtonsCollection ButtonsLeft { get; }
        EditorButtonsCollection ButtonsRight { get; }
    }
}
