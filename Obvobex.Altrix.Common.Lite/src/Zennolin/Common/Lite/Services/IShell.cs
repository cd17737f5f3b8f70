/*
 * Declares the main shell as an IEnvironment. It adds task panels by key, shows them by name,
 * hides them and shows context panels. It also sets status text, exposes the document, view and
 * message-box services, initializes UI elements from an IUIBuilderService, takes a write-only
 * VisualTheme and reports the active view.
 */
using Obvobex.Zennolin.Core.Services;
using System.Windows.Forms; 

namespace Obvobex.Zennolin.Common.Lite.Services
{
    /// <summary>
    /// UI element kinds, numbered from ToolbarManager (0) to ComboBoxTool (18).
    /// </summary>
    public enum UIElementType
    {
        ToolbarManager,
        ExplorerBar,
        TaskPanelManager,
        ExplorerMenuGroup,
        ExplorerGroup,
        ExplorerItem,
        TreeNode,
        TaskPanel,
        TaskPanelGroup,
        TaskPanelItem,
        Toolbar,
        Tool,
        WindowList,
        ToolbarList,
        LabelTool,
        TextTool,
        SegmentedStateTool,
        CheckTool,
        ComboBoxTool
    }

    /// <summary>
    /// Office2003 is 0 and Office2007 is 1; the value is set through IShell.VisualTheme.
    /// </summary>
    public enum VisualTheme
    {
        Office2003,
        Office2007
    }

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
