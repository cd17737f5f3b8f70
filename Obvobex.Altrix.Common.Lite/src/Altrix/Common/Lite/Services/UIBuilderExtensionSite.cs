/*
 * Builds Windows Forms menus, toolbars, explorer-bar trees, task panels and navigation menus from
 * a flat list of menu element records. ApplyUIBuilder walks the records in list order and drops
 * those the current user may not see or whose parent is not yet placed. It passes each remaining
 * record to CreateUIElement, which chooses a factory method by element type; each factory attaches
 * the new object to its parent and returns it. Parents are looked up in the builder service's
 * UIElements map, so a record can only hang under an element registered earlier in the list. The
 * static navigationType, fixed by the first navigation element, decides how every later one is
 * built.
 */
using System;
using System.Windows.Forms;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Common.Lite.Commands;
using Obvobex.Altrix.Common.Lite.Controls;
using Obvobex.Altrix.Common.Lite.Properties;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

namespace Obvobex.Altrix.Common.Lite.Services
{
    static class UIBuilderExtensionSite
    {
        #region Public Methods
        /// <summary>
        /// Because parents are found only in UIElements, a parent record must come before its
        /// children; a child whose parent key is absent is skipped without any message. Command
        /// records must also pass CanExecute for the current user, and every record must pass
        /// CanRead.
        /// </summary>
        public static void ApplyUIBuilder(UIBuilderService builderService, VList<MenuUIElements> uiElements, IAuthorizationService authorizationService)
        {
            object oParent = null;
            UltraToolbarsManager toolbarManager = null;
            // Key 1, when present and holding a toolbars manager, gives the manager that the main
            // menu bar is created on further down.
            if (builderService.UIElements.TryGetValue(1, out oParent))
                toolbarManager = oParent as UltraToolbarsManager;

            long idUser = authorizationService.IdCurrentUser;
            bool esComando;
            Obvobex.Altrix.Core.Collections.CommandsCollection comandos = Obvobex.Altrix.Core.AltrixApp.Commands;
            foreach (MenuUIElements mu in uiElements)
            {
                // A record counts as a command only when IdCommandLink has a positive value; null
                // or zero marks a plain container or tool.
                esComando = mu.IdCommandLink.HasValue && mu.IdCommandLink.Value > 0;
                // Records with ParentIdUI 0 have nothing to attach to. CanExecute is asked only
                // for command records, because of the short-circuit on esComando.
                if (mu.ParentIdUI == 0 || (esComando && !authorizationService.CanExecute(mu.IdCommandLink.Value, idUser, false)))
                    continue;

                // The first record whose parent is 853 creates a toolbar keyed "853", marks it as
                // the main menu bar and registers it under 853. Clearing toolbarManager afterwards
                // makes this happen at most once per call.
                if (toolbarManager != null && mu.ParentIdUI == 853)
                {
                    UltraToolbar barraMenu = toolbarManager.Toolbars.AddToolbar("853");
                    barraMenu.IsMainMenuBar = true;
                    builderService.UIElements.Add(853, barraMenu);
                    toolbarManager = null;
                }

                // From here on, oParent holds this record's parent object, which the factory
                // methods cast to the type they expect.
                if (!builderService.UIElements.TryGetValue(mu.ParentIdUI, out oParent)) continue;
                if (!authorizationService.CanRead(3, mu.IdUI)) continue;

                // Explorer groups register their own tree control and clear Register, so the
                // registration at the end of the loop does not add them a second time.
                object oCreated = CreateUIElement(builderService, mu, oParent);
                if (esComando)
                    try
                    {
                        // The command is looked up by its CommandLink name and bound to the new
                        // element. Any exception is logged and the loop goes on, so the element
                        // stays in the UI and can still be registered.
                        comandos.GetCommand<UICommand>(mu.CommandLink).AddInstance(builderService, mu, oCreated);
                    }
                    catch (Exception ex)
                    {
                        AltrixApp.Logger.Error(string.Format("UIBuilderService, uielement(Id={0}, gui={1}, parent={2}, commandlink={3})",
                                                        mu.IdUI, mu.IdUI, mu.ParentIdUI, mu.CommandLink), ex);
                    }
                // Only registered records can serve as parents for records later in the list.
                if (mu.Register)
                    builderService.UIElements.Add(mu.IdUI, oCreated);
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Navigation groups, items and tree nodes share one decision, made by the first of them.
        /// If that element's parent is an UltraExplorerBar, navigationType becomes 1, and every
        /// later navigation element goes to CreateExplorerBarUIElement whatever its own parent is.
        /// Otherwise it becomes 2 and they all become navigation menu items.
        /// </summary>
        private static object CreateUIElement(UIBuilderService builderService, MenuUIElements extensionSite, object parent)
        {
            switch ((UIElementType)extensionSite.UIElementType)
            {
                case UIElementType.ExplorerMenuGroup:
                case UIElementType.ExplorerGroup:
                case UIElementType.ExplorerItem:
                case UIElementType.TreeNode:
                    if (navigationType == 0)
                        navigationType = parent is UltraExplorerBar ? 1 : 2;

                    if (navigationType == 1)
                        return CreateExplorerBarUIElement(builderService, extensionSite, parent);

                    return CreateNavigationMenuUIElement(builderService, extensionSite, parent);
                case UIElementType.TaskPanel:
                case UIElementType.TaskPanelGroup:
                case UIElementType.TaskPanelItem:
                    return CreateTaskPanel(builderService, extensionSite, parent);
                case UIElementType.Toolbar:
                    return CreateToolbar(builderService, extensionSite, parent);
                default:
                    return CreateToolUIElement(builderService, extensionSite, parent);
            }
        }
        /// <summary>
        /// The parent is expected to be the toolbars manager. Every toolbar docks in row 0, and an
        /// IdResource of "Menu" also makes it the main menu bar in column 0. Visibility is set
        /// after the toolbar joins the manager's collection.
        /// </summary>
        private static object CreateToolbar(UIBuilderService builderService, MenuUIElements extensionSite, object parent)
        {
            UltraToolbar toolbar = new UltraToolbar(extensionSite.IdUI.ToString());
            toolbar.Text = extensionSite.Descripcion;
            UltraToolbarsManager UIParent = parent as UltraToolbarsManager;
            if (extensionSite.IdResource.Equals("Menu"))
            {
                toolbar.IsMainMenuBar = true;
                toolbar.DockedColumn = 0;
            }
            toolbar.DockedRow = 0;
            UIParent.Toolbars.AddRange(new UltraToolbar[] { toolbar });
            toolbar.Visible = extensionSite.Visible;
            toolbar.Tag = extensionSite.IdResource;

            return toolbar;
        }
        /// <summary>
        /// A TaskPanel record is a root and is not attached to anything. Groups and items are added
        /// to the parent's Items, so their parent must be a TaskPanelItem.
        /// </summary>
        private static object CreateTaskPanel(UIBuilderService builderService, MenuUIElements extensionSite, object parent)
        {
            TaskPanelItem taskPanelItem = new TaskPanelItem(extensionSite);
            if (extensionSite.UIElementType != (int)UIElementType.TaskPanel)
                ((TaskPanelItem)parent).Items.Add(taskPanelItem);

            return taskPanelItem;
        }
        /// <summary>
        /// With no special type, a registered record becomes a PopupMenuTool, so later records can
        /// hang under it, and any other record becomes a ButtonTool.
        /// </summary>
        private static ToolBase CreateToolUIElement(UIBuilderService builderService, MenuUIElements extensionSite, object parent)
        {
            ToolBase uiElement = null;
            string keyTool = extensionSite.IdUI.ToString();

            switch ((UIElementType)extensionSite.UIElementType)
            {
                case UIElementType.WindowList:
                    uiElement = new MdiWindowListTool(keyTool);
                    break;
                case UIElementType.ToolbarList:
                    uiElement = new PopupMenuTool(keyTool);
                    break;
                case UIElementType.LabelTool:
                    uiElement = new LabelTool(keyTool);
                    break;
                case UIElementType.TextTool:
                    uiElement = new TextBoxTool(keyTool);
                    break;
                case UIElementType.SegmentedStateTool:
                    uiElement = new PopupMenuTool(keyTool);
                    ((PopupMenuTool)uiElement).DropDownArrowStyle = DropDownArrowStyle.SegmentedStateButton;
                    break;
                case UIElementType.CheckTool:
                    uiElement = new StateButtonTool(keyTool);
                    ((StateButtonTool)uiElement).MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayToolImage;
                    break;
                case UIElementType.ComboBoxTool:
                    uiElement = new ComboBoxTool(keyTool);
                    ((ComboBoxTool)uiElement).AutoComplete = true;
                    ((ComboBoxTool)uiElement).DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
                    break;
                default:
                    uiElement = (extensionSite.Register) ? new PopupMenuTool(keyTool) : (ToolBase)new ButtonTool(keyTool);
                    break;
            }

            uiElement.SharedProps.Caption = extensionSite.Descripcion;
            uiElement.SharedProps.ToolTipText = extensionSite.Tooltip;
            uiElement.SharedProps.Tag = extensionSite.CommandName;
            uiElement.InstanceProps.IsFirstInGroup = extensionSite.BeginGroup;

            // The text must name a member of the Shortcut enum, such as "CtrlS". Enum.Parse throws
            // on any other text, and nothing here catches that.
            if (!string.IsNullOrEmpty(extensionSite.Shortcut))
                uiElement.SharedProps.Shortcut = (Shortcut)Enum.Parse(typeof(Shortcut), extensionSite.Shortcut);

            // An image with an empty description shows only the image. An image with text keeps
            // the default display style, and no image at all forces text only.
            if (!string.IsNullOrEmpty(extensionSite.ImageName))
            {
                if (extensionSite.Descripcion == string.Empty)
                    uiElement.SharedProps.DisplayStyle = ToolDisplayStyle.ImageOnly;
                uiElement.SharedProps.AppearancesSmall.Appearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
                uiElement.SharedProps.AppearancesSmall.Appearance.Image = builderService.ImageService.Get(extensionSite.ImageName);
            }
            else
                uiElement.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            uiElement.SharedProps.Visible = extensionSite.Visible;
            uiElement.Tag = extensionSite.IdResource;
            
            // Under a toolbar, the shared tool is added to the manager only once per key, and then
            // an instance is placed on the bar. Any other parent must be a PopupMenuTool, and
            // there the tool is added to the manager without that check.
            UltraToolbar barraToolbar = parent as UltraToolbar;
            ToolBase toolInstance;
            if (barraToolbar != null)
            {
                if (!barraToolbar.ToolbarsManager.Tools.Exists(uiElement.Key))
                    barraToolbar.ToolbarsManager.Tools.Add(uiElement);
                toolInstance = barraToolbar.Tools.AddTool(uiElement.Key);
            }
            else
            {
                ((PopupMenuTool)parent).ToolbarsManager.Tools.Add(uiElement);
                toolInstance = ((PopupMenuTool)parent).Tools.AddTool(uiElement.Key);
            }
            // The group separator has to be set on the instance that sits in the parent's
            // collection, not only on the shared tool.
            if (extensionSite.BeginGroup)
                toolInstance.InstanceProps.IsFirstInGroup = true;

            // For a toolbar list, one button is made for each toolbar that exists at this moment,
            // except the main menu bar. The key joins IdUI and the toolbar text; for example, IdUI
            // 40 and a toolbar "Standard" give "40/Standard".
            if (extensionSite.UIElementType == (int)UIElementType.ToolbarList)
                foreach (UltraToolbar toolBarra in uiElement.ToolbarsManager.Toolbars)
                    if (!toolBarra.IsMainMenuBar)
                    {
                        ButtonTool boton = new ButtonTool(keyTool + "/" + toolBarra.Text);
                        boton.SharedProps.Caption = toolBarra.Text;
                        toolBarra.ToolbarsManager.Tools.Add(boton);
                        ((PopupMenuTool)uiElement).Tools.AddTool(boton.Key);
                    }
            // The shared tool is returned, not the placed instance, so command binding and
            // registration in ApplyUIBuilder work on the shared tool.
            return uiElement;
        }

        /// <summary>
        /// Groups read their header image from the project resources, while tree nodes take an
        /// index from ImageService.
        /// </summary>
        private static object CreateExplorerBarUIElement(UIBuilderService builderService, MenuUIElements extensionSite, object parent)
        {
            UIElementType type = (UIElementType)extensionSite.UIElementType;
            switch (type)
            {
                case UIElementType.ExplorerMenuGroup:
                case UIElementType.ExplorerGroup: //ExplorerBarGroup
                    UltraExplorerBarGroup bar = new UltraExplorerBarGroup(extensionSite.IdUI.ToString());
                    if (!string.IsNullOrEmpty(extensionSite.ImageName))
                        bar.Settings.AppearancesSmall.HeaderAppearance.Image = Resources.ResourceManager.GetObject(extensionSite.ImageName);

                    if (extensionSite.UIElementType == (int)UIElementType.ExplorerMenuGroup)
                        bar.Settings.Style = GroupStyle.NavigationPaneExpandedGroup;
                    bar.Tag = extensionSite.IdResource;
                    bar.Text = extensionSite.Descripcion;
                    bar.ToolTipText = extensionSite.Tooltip;
                    bar.Settings.NavigationPaneCollapsedGroupAreaText = bar.Text;
                    ((UltraExplorerBar)parent).Groups.Add(bar);

                    // The group hosts a TreeCommand control. That control, not the group, is
                    // registered and returned, so child items attach to the tree.
                    TreeCommand treeCommand = new TreeCommand(builderService.ImageService);
                    bar.Container.Controls.Add(treeCommand);
                    bar.Visible = extensionSite.Visible;

                    builderService.RegisterUIElement(extensionSite.IdUI, treeCommand);
                    // Setting Register to false on the record stops ApplyUIBuilder from
                    // registering the same IdUI again.
                    extensionSite.Register = false;

                    return treeCommand;
                case UIElementType.ExplorerItem:// ExplorerBarItem
                case UIElementType.TreeNode:
                default:
                    UltraTreeNode node = new UltraTreeNode(extensionSite.IdUI.ToString());
                    // An unregistered node with no image, which is a leaf, gets a default image
                    // name written back onto the record. Registered nodes, which act as
                    // containers, get an image only when one is named.
                    if (string.IsNullOrEmpty(extensionSite.ImageName) && !extensionSite.Register)
                        extensionSite.ImageName = "VSObject_DialogID";
                    if (!string.IsNullOrEmpty(extensionSite.ImageName))
                    {
                        // The same index is used for the expanded appearance, so the icon does not
                        // change when the node opens.
                        int index = builderService.ImageService.GetIndex(extensionSite.ImageName);
                        node.Override.NodeAppearance.Image = index;
                        node.Override.ExpandedNodeAppearance.Image = index;
                    }

                    node.Text = extensionSite.Descripcion;
                    node.Visible = extensionSite.Visible;
                    // The parent is either the group's TreeCommand or an earlier registered tree
                    // node.
                    if (parent is TreeCommand)
                        ((TreeCommand)parent).Nodes.Add(node);
                    else
                        ((UltraTreeNode)parent).Nodes.Add(node);
                    node.Tag = extensionSite.IdResource;
                    return node;
            }
        }

        /// <summary>
        /// Record fields are copied as they are; the image name is passed on unresolved, and
        /// visibility is not applied here.
        /// </summary>
        private static object CreateNavigationMenuUIElement(UIBuilderService builderService, MenuUIElements extensionSite, object parent)
        {
            NavigationItem item = new NavigationItem();
            item.IdUI = extensionSite.IdUI;
            item.Key = extensionSite.IdResource;
            item.Text = extensionSite.Descripcion;
            item.ToolTip = extensionSite.Tooltip;
            item.CommandLink = extensionSite.CommandLink;
            item.CommandName = extensionSite.CommandName;
            item.ImageName = extensionSite.ImageName;

            if (parent is NavigationItem)
                ((NavigationItem)parent).Items.Add(item);
            else
                ((NavigationMenu)parent).Items.Add(item);

            return item;
        }
        #endregion

        /// <summary>
        /// 0 means not yet decided, 1 means explorer bar and 2 means navigation menu. Nothing here
        /// resets it, so the first decision holds for all later calls.
        /// </summary>
        static int navigationType = 0;
    }
}
