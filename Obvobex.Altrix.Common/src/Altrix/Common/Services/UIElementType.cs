/*
 * Names UI element kinds as an enum whose values come from declaration order, so ToolbarManager is
 * 0 and ComboBoxTool is 18.
 */
namespace Obvobex.Altrix.Common.Services
{
    /// <summary>
    /// Kinds of UI element the builder can create.
    /// </summary>
    public enum UIElementType
    {
        /// <summary>
        /// Inserting or reordering members renumbers every member after that point.
        /// </summary>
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
        ComboBoxTool,
    }
}
