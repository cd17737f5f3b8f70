/*
 * Builds menus, toolbars, explorer bar, task panel and navigation menu from a list of menu element
 * records. ApplyUIBuilder walks the records in order, filters them through the authorization
 * service and finds each record's parent by id among the objects already stored in the builder
 * service's UIElements. CreateUIElement then picks a creator by element type. Each created object
 * is attached to its parent, linked to its command and, when flagged Register, stored so later
 * records can use it as their parent. The static navigationType is shared by all calls.
 */
using Obvobex.Altrix.Common.Commands;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Common.Properties;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Collections;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using System;
using System.Windows.Forms;
using Resources = Obvobex.Altrix.Common.Properties.Resources;

namespace Obvobex.Altrix.Common.Services
{
	/// <summary>
	/// Extension site
	/// Añade las acciones de la aplicación. Establece las propiedades de visualización de los distintos controles.
	/// </summary>
	internal static class UIBuilderExtensionSite
	{
		/// <summary>
		/// Stays 0 until the first explorer or tree element is built; then it is fixed for the rest
		/// of the process at 1 (explorer bar) or 2 (navigation menu), depending on that first
		/// element's parent.
		/// </summary>
		private static int navigationType = 0;

		public static void ApplyUIBuilder(UIBuilderService builderService, VList<MenuUIElements> uiElements, IAuthorizationService authorizationService)
		{
			object obj = null;
			UltraToolbarsManager uiMainToolBar = null;
			// Entry 1 is taken as the toolbars manager and is kept only until toolbar 853 has been
			// created from it.
			if (builderService.UIElements.TryGetValue(1, out obj))
			{
				uiMainToolBar = obj as UltraToolbarsManager;
			}
			long currentUserId = authorizationService.IdCurrentUser;
			foreach (MenuUIElements current in uiElements)
				{
				bool hasIdCommandLink = current.IdCommandLink.HasValue && current.IdCommandLink.Value > 0;

				// Records with ParentIdUI 0 are never built here.
				if (current.ParentIdUI != 0)
				{
					if (hasIdCommandLink)
					{
						// An element linked to a command the current user may not execute is
						// skipped, and then its children find no parent.
						if (!authorizationService.CanExecute((long)current.IdCommandLink.Value, currentUserId, false))
						{
							continue;
						}
					}

					// On the first record whose parent is 853, that toolbar is created as the main
					// menu bar and registered; clearing uiMainToolBar makes this happen once per
					// call.
					if (uiMainToolBar != null && current.ParentIdUI == 853)
					{
						UltraToolbar toolBar = uiMainToolBar.Toolbars.AddToolbar("853");
						toolBar.IsMainMenuBar = true;
						builderService.UIElements.Add(853, toolBar);
						uiMainToolBar = null;
					}

					// The parent must already be registered, so a record has to come after its
					// parent in uiElements or it is silently skipped.
					if (builderService.UIElements.TryGetValue(current.ParentIdUI, out obj) && authorizationService.CanRead(3, (long)current.IdUI))
					{
						object obj2 = UIBuilderExtensionSite.CreateUIElement(builderService, current, obj);
						if (hasIdCommandLink)
						{
							// A failure to attach the command is logged and the element is kept,
							// so one bad CommandLink does not stop the rest of the build.
							try
							{
								AltrixApp.Commands.GetCommand<UICommand>(current.CommandLink).AddInstance(builderService, current, obj2);
							}
							catch (Exception ex)
							{
								AltrixApp.Logger.Error($"UIBuilderService, uielement(Id={current.IdUI}, gui={current.IdUI}, parent={current.ParentIdUI}, commandlink={current.CommandLink})", ex);
							}
						}

						if (current.Register)
						{
							builderService.UIElements.Add(current.IdUI, obj2);
						}
					}
				}
			}
		}

		private static object CreateUIElement(UIBuilderService builderService, MenuUIElements extensionSite, object parent)
		{
			// Explorer and tree types go to the explorer bar or the navigation menu according to
			// navigationType; every type without its own case becomes a toolbar tool.
			switch ((UIElementType)extensionSite.UIElementType)
			{
			case UIElementType.ExplorerMenuGroup:
			case UIElementType.ExplorerGroup:
			case UIElementType.ExplorerItem:
			case UIElementType.TreeNode:
			{
				if (navigationType == 0)
				{
					navigationType = (parent is UltraExplorerBar) ? 1 : 2;
				}

				if (1 ==  navigationType)
				{
					return CreateExplorerBarUIElement(builderService, extensionSite, parent);
				}
				return CreateNavigationMenuUIElement(builderService, extensionSite, parent);
			}
			case UIElementType.TaskPanel:
			case UIElementType.TaskPanelGroup:
			case UIElementType.TaskPanelItem:

				return CreateTaskPanel(builderService, extensionSite, parent);

			case UIElementType.Toolbar:

				return CreateToolbar(builderService, extensionSite, parent);
			}
			return CreateToolUIElement(builderService, extensionSite, parent);
		}

		private static object CreateToolbar(UIBuilderService builderService, MenuUIElements extensionSite, object parent)
		{
			UltraToolbar ultraToolbar = new UltraToolbar(extensionSite.IdUI.ToString());
			ultraToolbar.Text = extensionSite.Descripcion;

			UltraToolbarsManager ultraToolBarManager = parent as UltraToolbarsManager;
			// An IdResource of "Menu" makes this the main menu bar in column 0; every toolbar
			// created here docks in row 0.
			if (extensionSite.IdResource.Equals("Menu"))
			{
				ultraToolbar.IsMainMenuBar = true;
				ultraToolbar.DockedColumn = 0;
			}

			ultraToolbar.DockedRow = 0;
			ultraToolBarManager.Toolbars.AddRange(new UltraToolbar[]
			{
				ultraToolbar
			});

			ultraToolbar.Visible = extensionSite.Visible;
			ultraToolbar.Tag = extensionSite.IdResource;
			return ultraToolbar;
		}

		private static object CreateTaskPanel(UIBuilderService builderService, MenuUIElements extensionSite, object parent)
		{
			TaskPanelItem taskPanelItem = new TaskPanelItem(extensionSite);
			// Type 7 elements are returned unattached; all other task panel types are added to
			// their parent's Items.
			if (extensionSite.UIElementType != 7)
			{
				((TaskPanelItem)parent).Items.Add(taskPanelItem);
			}
			return taskPanelItem;
		}

		private static ToolBase CreateToolUIElement(UIBuilderService builderService, MenuUIElements extensionSite, object parent)
		{
			ToolBase toolBase = null;
			string text = extensionSite.IdUI.ToString();
			switch ((UIElementType)extensionSite.UIElementType)
			{
			case UIElementType.WindowList:
				toolBase = new MdiWindowListTool(text);
				break;
			case UIElementType.ToolbarList:
				toolBase = new PopupMenuTool(text);
				break;
			case UIElementType.LabelTool:
				toolBase = new LabelTool(text);
				break;
			case UIElementType.TextTool:
				toolBase = new TextBoxTool(text);
				break;
			case UIElementType.SegmentedStateTool:
				toolBase = new PopupMenuTool(text);
				((PopupMenuTool)toolBase).DropDownArrowStyle = DropDownArrowStyle.SegmentedStateButton;
				break;
			case UIElementType.CheckTool:
				toolBase = new StateButtonTool(text);
				((StateButtonTool)toolBase).MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayToolImage;
				break;
			case UIElementType.ComboBoxTool:
				toolBase = new ComboBoxTool(text);
				((ComboBoxTool)toolBase).AutoComplete = true;
				((ComboBoxTool)toolBase).DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
				break;
			default:
				// Registered elements can become parents, and the else branch below casts
				// non-toolbar parents to PopupMenuTool, so they are built as popups; the rest
				// become plain buttons.
				toolBase = ((!extensionSite.Register) ? (ToolBase)new ButtonTool(text) : new PopupMenuTool(text));
				break;
			}

			toolBase.SharedProps.Caption = extensionSite.Descripcion;
			toolBase.SharedProps.ToolTipText = extensionSite.Tooltip;
			toolBase.SharedProps.Tag = extensionSite.CommandName;
			toolBase.InstanceProps.IsFirstInGroup = extensionSite.BeginGroup;
			if (!string.IsNullOrEmpty(extensionSite.Shortcut))
			{
				// The text must name a Shortcut enum member; an unknown name makes Enum.Parse
				// throw outside the try in ApplyUIBuilder.
				toolBase.SharedProps.Shortcut = (Shortcut)Enum.Parse(typeof(Shortcut), extensionSite.Shortcut);
			}
			if (!string.IsNullOrEmpty(extensionSite.ImageName))
			{
				// An image with an empty caption shows only the image on toolbars; with no image
				// the tool shows image and text.
				if (extensionSite.Descripcion == string.Empty)
				{
					toolBase.SharedProps.DisplayStyle = ToolDisplayStyle.ImageOnlyOnToolbars;
				}

				toolBase.SharedProps.AppearancesSmall.Appearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
				toolBase.SharedProps.AppearancesSmall.Appearance.Image = builderService.ImageService.Get(extensionSite.ImageName);
			}
			else
			{
				toolBase.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
			}
			toolBase.SharedProps.Visible = extensionSite.Visible;

			toolBase.Tag = extensionSite.IdResource;
			UltraToolbar ultraToolbar = parent as UltraToolbar;
			ToolBase toolBase2;
			if (ultraToolbar != null)
			{
				// The manager's Tools holds one shared definition per key; a key already present
				// is not added again, and the toolbar only receives an instance by key.
				if (!ultraToolbar.ToolbarsManager.Tools.Exists(toolBase.Key))
				{
					ultraToolbar.ToolbarsManager.Tools.Add(toolBase);
				}
				toolBase2 = ultraToolbar.Tools.AddTool(toolBase.Key);
			}
			else
			{
				((ToolBase)parent).ToolbarsManager.Tools.Add(toolBase);
				toolBase2 = ((PopupMenuTool)parent).Tools.AddTool(toolBase.Key);
			}

			// The group separator is set on the instance just placed in the parent, the one that
			// is shown.
			if (extensionSite.BeginGroup)
			{
				toolBase2.InstanceProps.IsFirstInGroup = true;
			}

			// For element type 13, the popup gets one button per toolbar other than the main menu
			// bar, keyed IdUI + "/" + toolbar text and captioned with that text; only toolbars
			// present at this moment are listed.
			if (extensionSite.UIElementType == 13)
			{
				foreach (UltraToolbar current in toolBase.ToolbarsManager.Toolbars)
				{
					if (!current.IsMainMenuBar)
					{
						ButtonTool buttonTool = new ButtonTool(text + "/" + current.Text);
						buttonTool.SharedProps.Caption = current.Text;
						current.ToolbarsManager.Tools.Add(buttonTool);
						((PopupMenuTool)toolBase).Tools.AddTool(buttonTool.Key);
					}
				}
			}
			// The shared tool, not the parent's instance, is returned and may be registered.
			return toolBase;
		}

		private static object CreateExplorerBarUIElement(UIBuilderService builderService, MenuUIElements extensionSite, object parent)
		{
			UIElementType uIElementType = (UIElementType)extensionSite.UIElementType;
			// Each group gets a TreeCommand as its content; that control, not the group, is
			// registered and returned, so child records attach their nodes to it.
			if (uIElementType == UIElementType.ExplorerMenuGroup || uIElementType == UIElementType.ExplorerGroup)
			{
				UltraExplorerBarGroup ultraExplorerBarGroup = new UltraExplorerBarGroup(extensionSite.IdUI.ToString());
				if (!string.IsNullOrEmpty(extensionSite.ImageName))
				{
					ultraExplorerBarGroup.Settings.AppearancesSmall.HeaderAppearance.Image = Resources.ResourceManager.GetObject(extensionSite.ImageName);
				}

				if (extensionSite.UIElementType == 3)
				{
					ultraExplorerBarGroup.Settings.Style = (GroupStyle)6;
				}

				ultraExplorerBarGroup.Tag = extensionSite.IdResource;
				ultraExplorerBarGroup.Text = extensionSite.Descripcion;
				ultraExplorerBarGroup.ToolTipText = extensionSite.Tooltip;
				ultraExplorerBarGroup.Settings.NavigationPaneCollapsedGroupAreaText = ultraExplorerBarGroup.Text;

				((UltraExplorerBar)parent).Groups.Add(ultraExplorerBarGroup);
				TreeCommand treeCommand = new TreeCommand(builderService.ImageService);
				ultraExplorerBarGroup.Container.Controls.Add(treeCommand);
				ultraExplorerBarGroup.Visible = extensionSite.Visible;
				builderService.RegisterUIElement(extensionSite.IdUI, treeCommand);
				// Clearing Register keeps ApplyUIBuilder from also adding this element to
				// UIElements, because it was already registered through RegisterUIElement.
				extensionSite.Register = false;
				return treeCommand;
			}

			UltraTreeNode ultraTreeNode = new UltraTreeNode(extensionSite.IdUI.ToString());

			// A non-registered node with no image gets a default image name, written back onto the
			// record.
			if (string.IsNullOrEmpty(extensionSite.ImageName) && !extensionSite.Register)
			{
				extensionSite.ImageName = "VSObject_DialogID";
			}

			if (!string.IsNullOrEmpty(extensionSite.ImageName))
			{
				int index = builderService.ImageService.GetIndex(extensionSite.ImageName);
				ultraTreeNode.Override.NodeAppearance.Image = index;
				ultraTreeNode.Override.ExpandedNodeAppearance.Image = index;
			}

			ultraTreeNode.Text = extensionSite.Descripcion;
			ultraTreeNode.Visible = extensionSite.Visible;

			// Top-level nodes go into the group's TreeCommand, deeper ones into their parent node.
			if (parent is TreeCommand)
			{
				((TreeCommand)parent).Nodes.Add(ultraTreeNode);
			}
			else
			{
				((UltraTreeNode)parent).Nodes.Add(ultraTreeNode);
			}
			ultraTreeNode.Tag = extensionSite.IdResource;
			return ultraTreeNode;
		}

		private static object CreateNavigationMenuUIElement(UIBuilderService builderService, MenuUIElements extensionSite, object parent)
        {
            NavigationItem navigationItem = new NavigationItem();

            navigationItem.IdUI = extensionSite.IdUI;
            navigationItem.Key = extensionSite.IdResource;
            navigationItem.Text = extensionSite.Descripcion;
            navigationItem.ToolTip = extensionSite.Tooltip;
            navigationItem.CommandLink = extensionSite.CommandLink;
            navigationItem.CommandName = extensionSite.CommandName;
            navigationItem.ImageName = extensionSite.ImageName;

            // The item joins a parent item or, at top level, the NavigationMenu itself.
            if (parent is NavigationItem)
            {
                ((NavigationItem)parent).Items.Add(navigationItem);
            }
            else
            {
                ((NavigationMenu)parent).Items.Add(navigationItem);
            }
            return navigationItem;
        }
	}
}
