/*
 * Contract for the main shell, extending IEnvironment. It hosts task panels, status text, the
 * active view and the visual theme, and exposes the document, view and message box services.
 * InitializeUIElements receives the IUIBuilderService to use.
 */
namespace Obvobex.Altrix.Common.Services
{
    using System.Windows.Forms;
    using Obvobex.Altrix.Core.Services;
    using Obvobex.Altrix.Model;

    public interface IShell : IEnvironment
    {
        void AddTaskPanel(string key, string resourceTextKey, Control control);
        void ShowTaskPanel(string taskPanelName);
        void HideTaskPanel();
        void ShowContextTaskPanel(string contextPanelName);
        void StatusText(string statusText);

        IDocumentsService Documents { get; }
        IViewsService Views { get; }
        IMessageBoxService MessageBox { get; }

        void InitializeUIElements(IUIBuilderService builderService);
        VisualTheme VisualTheme { set; }

        Control ActiveView { get; }
    }
}
