/*
 * Views that carry a settable help topic string.
 */
namespace Obvobex.Altrix.Common.UI.Views
{
    public interface IHelpView
    {
        string HelpTopic { get; set; }
    }
}
