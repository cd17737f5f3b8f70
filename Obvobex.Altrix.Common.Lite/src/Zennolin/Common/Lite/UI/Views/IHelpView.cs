/*
 * Declares a settable HelpTopic string for a view.
 */
namespace Obvobex.Zennolin.Common.Lite.UI.Views
{
    public interface IHelpView
    {
        string HelpTopic { get; set; }
    }
}
