/*
 * Shows a hierarchy of entity objects as a tree and keeps it consistent with the lists that hold
 * those entities and with the business model that stores them. A node's entity is read from the
 * bound ListObject when IsBindingList is set, and from the node's Tag otherwise. Add, delete,
 * move, indent and copy first change the backing IList collections through GetList and
 * GetParentList. UpdateNodeProperties then writes parent id, depth, path and position back into
 * the entities, and Model saves or deletes them. An optional EntityView is synchronised both ways,
 * with two flags stopping each side from echoing the other's changes. Data loading runs through
 * SelectMethod and waits until EndInit; checkboxes, search marking, drag and drop, printing and a
 * context menu are built on the same node helpers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Obvobex.Altrix.Common.Lite.Controls.Design;
using Obvobex.Altrix.Common.Lite.Parameters;
using System.Drawing;
using System.Diagnostics;
using Obvobex.Altrix.Common.Lite.Services;
using System.ComponentModel;
using Obvobex.Altrix.Common.Lite.Utilities;
using System.Drawing.Printing;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Common.Core.Utilities;
using Obvobex.Altrix.Common.Lite.Properties;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    /// <summary>
    /// Implements ISupportInitialize so that properties applied during designer initialisation,
    /// such as SelectMethod, do not load data until EndInit.
    /// </summary>
    public class DataTree : UltraTree, ISupportInitialize
    {
        /// <summary>
        /// Created on demand by the Data setter, the Entity setter in design mode, or both. In
        /// design mode LoadData writes straight into it.
        /// </summary>
        private BindingSource bindingSource;
        private IImageService imageService;
        /// <summary>
        /// Optional form view kept in step with the tree. It is wired up only when the view raises
        /// Load.
        /// </summary>
        private EntityView view;
        private string textExpression;
        private string imageExpression;
        private Type entityType;
        private IEntityServiceModel model;
        private string selectMethod;
        private UIManager uiManager;
        private string contextMenuGUI;
        /// <summary>
        /// Chooses where a node's entity lives: ListObject when true, Tag when false. It also turns
        /// on saving after label edits and node updates, and changes what CancelEdit removes.
        /// </summary>
        private bool isBindingList = false;
        /// <summary>
        /// Holds the property names used to read and write id, parent id, depth, path, position and
        /// child collection on each entity. The NodeMapper getter creates it on first use.
        /// </summary>
        private NodeMapperInfo nodeMapper;
        private DataTreeDropHightLightFilter dragDropDrawFilter;
        /// <summary>
        /// Nodes marked by the last highlight search. Each one keeps its earlier appearance in
        /// Override.Tag until ClearFind restores it.
        /// </summary>
        private List<UltraTreeNode> findNodes;
        private bool convertToHierarchy;
        private string keyExpression;
        private string searchField;
        /// <summary>
        /// True between BeginInit and EndInit. While it is set, LoadData does nothing.
        /// </summary>
        private bool initializing = false;
        /// <summary>
        /// Set while the tree follows the view, so activating a node does not push the change back
        /// to the view.
        /// </summary>
        private bool disableSyncView = false;
        /// <summary>
        /// Set while the tree pushes its active node to the view, so the view's CurrentChanged does
        /// not move the tree again.
        /// </summary>
        private bool disableSyncTree = false;
        private bool showCheckBox;
        private bool checkedOnly;
        /// <summary>
        /// Null until set. The first time ShowCheckBox is switched on it defaults to true, which
        /// gives tri-state boxes.
        /// </summary>
        private bool? recursiveCheck = null;
        /// <summary>
        /// True only during the synchronous view.AddNew call made by the AddNext command. In that
        /// case view_AfterAddNew inserts below the active node instead of inside it.
        /// </summary>
        private bool addNextFromView;
        public event UIToolClickEventHandler ContextMenuClick;

        /// <summary>
        /// Takes the shared image list from the image service when one is registered. It then sets
        /// single selection, in-place editing and drag behaviour, and installs the drop highlight
        /// filter as the draw filter.
        /// </summary>
        public DataTree()
        {
            imageService = AltrixApp.Services.Get<IImageService>();
            if (imageService != null) this.ImageList = imageService.ImageList;

            Override.SelectionType = SelectType.Single;
            ColumnSettings.HeaderStyle = HeaderStyle.XPThemed;
            Override.CellClickAction = CellClickAction.EditCell;
            Override.ShowExpansionIndicator = ShowExpansionIndicator.CheckOnDisplay;
            AllowAutoDragScrolling = true;
            AllowKeyboardSearch = true;
            // Delay in milliseconds before a hovered node expands during a drag.
            AutoDragExpandDelay = 200;
            Override.AllowAutoDragExpand = AllowAutoDragExpand.ExpandOnDragHoverWhenExpansionIndicatorVisible;
            AllowDrop = true;
            HideSelection = false;
            ColumnSettings.TabNavigation = TabNavigation.NextControl;
            // The filter draws the drop position and tells the tree when to repaint. Its edge band
            // is recalculated for each hovered node.
            dragDropDrawFilter = new DataTreeDropHightLightFilter();
            dragDropDrawFilter.Invalidate += new EventHandler(DragDropDrawFilterInvalidate);
            dragDropDrawFilter.QueryStateAllowedForNode +=new DataTreeDropHightLightFilter.QueryStateAllowedForNodeEventHandler(DragDropDrawFilterQueryStateAllowedForNode);
            this.DrawFilter = dragDropDrawFilter;
        }

        #region Check

        [DefaultValue(false)]
        [System.ComponentModel.Description("Specifies if a CheckBox appears with the nodes")]
        public bool ShowCheckBox
        {
            get { return showCheckBox; }
            set
            {
                if (showCheckBox == value) return;
                showCheckBox = value;
                // Example: when RecursiveCheck was never set, turning checkboxes on makes it true,
                // so the style becomes CheckBoxTriState. If RecursiveCheck was set to false
                // beforehand, the style is a plain CheckBox.
                if (showCheckBox && !recursiveCheck.HasValue) recursiveCheck = true;
                // NodeStyle is picked only here. Changing RecursiveCheck later does not change the
                // style until ShowCheckBox itself changes.
                Override.NodeStyle = showCheckBox ? recursiveCheck.Value ? NodeStyle.CheckBoxTriState : NodeStyle.CheckBox : NodeStyle.Default; 
            }
        }
        [DefaultValue(false)]
        [System.ComponentModel.Description("When ShowCheckBox is true, specifies that only checked nodes will be returned as a checked list")]
        public bool CheckedOnly
        {
            get { return checkedOnly; }
            set { checkedOnly = value; }
        }
        [System.ComponentModel.Description("When ShowCheckBox is true, specifies if it should check recursively all children")]
        public bool RecursiveCheck
        {
            // Reports false while the value is unset, even though enabling ShowCheckBox will then
            // default it to true.
            get { return recursiveCheck.GetValueOrDefault(false); }
            set { recursiveCheck = value; }
        }

        [DefaultValue(null)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public NodeMapperInfo NodeMapper
        {
            get
            {
                if (nodeMapper == null) nodeMapper = new NodeMapperInfo();
                return nodeMapper;
            }
            set { nodeMapper = value; }
        }

        public bool IsBindingList
        {
            get { return isBindingList; }
            set
            {
                isBindingList = value;
                if (isBindingList)
                {
                    // Only in the designer and only with an Entity type does this reload and
                    // rebind. Clearing DataSource first makes the assignment of bindingSource a
                    // real change.
                    if (this.DesignMode && entityType != null)
                    {
                        LoadData();
                        this.DataSource = null;
                        this.DataSource = bindingSource;
                    }
                }
            }
        }

        /// <summary>
        /// Walks the container's controls recursively to find bound field controls whose FieldName
        /// matches a tree column. From each one it copies edit permission, format, alignment,
        /// wrapping and the embeddable editor onto that column.
        /// </summary>
        public void SetEditors(Control container, TreeColumnsCollection columns)
        {
            IFieldBinding field;
            foreach (Control c in container.Controls)
            {
                field = c as IFieldBinding;
                // A control with no binding, an empty field name or no matching column is searched
                // for nested controls instead. ChildForm controls are skipped, so their fields do
                // not configure this tree's columns.
                if (field != null && !string.IsNullOrEmpty(field.FieldName) && columns.Exists(field.FieldName))
                {
                    UltraTreeNodeColumn column = columns[field.FieldName];
                    if (column != null)
                    {
                        if (field.State == FieldState.Disabled) column.AllowCellEdit = AllowCellEdit.Disabled;
                        TextField textField = field as TextField;
                        if (textField != null)
                        {
                            // The format comes from the first data binding only.
                            if (textField.DataBindings.Count > 0) column.Format = textField.DataBindings[0].FormatString;
                            column.CellAppearance.TextHAlign = textField.Appearance.TextHAlign;
                            if (textField.Multiline) column.CellWrapText = DefaultableBoolean.True;
                        }
                        if (c is IProvidesEmbeddableEditor) column.EditorControl = c;
                        // Set for every matched column.
                        column.Nullable = Infragistics.Win.UltraWinTree.Nullable.Nothing;
                        // Date fields are centred even when the text field copy above set a
                        // different alignment, because this runs afterwards.
                        if (c is DateTimeField) column.CellAppearance.TextHAlign = HAlign.Center;
                    }
                }
                else if (c.HasChildren && !(c is ChildForm)) SetEditors(c, columns);
            }
        }

        protected override void OnAfterActivate(NodeEventArgs e)
        {
            // Activation, cell activation and selection all call SyncronizeView, so the view's
            // current record follows whichever of these changes first.
            base.OnAfterActivate(e);
            SyncronizeView(e.TreeNode);
        }
        protected override void OnAfterCellActivate(EventArgs e)
        {
            base.OnAfterCellActivate(e);
            SyncronizeView(this.ActiveNode);
        }
        protected override void OnAfterSelect(SelectEventArgs e)
        {
            base.OnAfterSelect(e);
            if (e.NewSelections.Count > 0) SyncronizeView(e.NewSelections[0]);
        }
        protected override void OnBeforeCheck(BeforeCheckEventArgs e)
        {
            base.OnBeforeCheck(e);
            // In tri-state mode a click can ask for Indeterminate. That request is turned into a
            // plain toggle: Unchecked becomes Checked and anything else becomes Unchecked.
            // Indeterminate is therefore only set by the parent propagation code.
            if (e.NewValue == CheckState.Indeterminate)
                if (e.TreeNode.CheckedState == CheckState.Unchecked) e.NewValue = CheckState.Checked;
                else e.NewValue = CheckState.Unchecked;
        }
        protected override void OnAfterCheck(NodeEventArgs e)
        {
            base.OnAfterCheck(e);
            try
            {
                // Check events are switched off while parents and children are updated, so each
                // assignment does not re-enter OnAfterCheck or run the Indeterminate conversion.
                // The finally block turns them back on even if propagation throws.
                this.EventManager.SetEnabled(TreeEventIds.AfterCheck, false);
                this.EventManager.SetEnabled(TreeEventIds.BeforeCheck, false);
                SetParentCheckedState(e.TreeNode);
                SetChildsCheckedState(e.TreeNode);
            }
            finally
            {
                this.EventManager.SetEnabled(TreeEventIds.BeforeCheck, true);
                this.EventManager.SetEnabled(TreeEventIds.AfterCheck, true);
            }
        }
        /// <summary>
        /// Recomputes the parent's state from the node just changed and walks up to the root.
        /// Example: a Checked parent with three children, one of which becomes Unchecked, turns
        /// Indeterminate. With one child only, the parent copies the child's state.
        /// </summary>
        private void SetParentCheckedState(UltraTreeNode node)
        {
            if (!recursiveCheck.GetValueOrDefault(false)) return;
            if (node.Parent == null) return;
            // ParentNodesCollection is the collection that contains the node, so its count is the
            // node plus its siblings.
            if (node.Parent.CheckedState != CheckState.Indeterminate)
                if (node.Parent.CheckedState != node.CheckedState && node.ParentNodesCollection.Count > 1)
                    node.Parent.CheckedState = CheckState.Indeterminate;
                else node.Parent.CheckedState = node.CheckedState;
            else
            {
                // The parent is already Indeterminate, so every sibling is scanned. Only when all
                // siblings match the node does the parent take their common state.
                bool indeterminate = false;
                foreach (UltraTreeNode pNode in node.ParentNodesCollection)
                    if (pNode.CheckedState != node.CheckedState)
                    {
                        indeterminate = true;
                        break;
                    }

                if (indeterminate) node.Parent.CheckedState = CheckState.Indeterminate;
                else node.Parent.CheckedState = node.CheckedState;
            }
            // Recursion continues with the grandparent, so the whole ancestor chain gets
            // re-evaluated after a single click.
            SetParentCheckedState(node.Parent);
        }
        /// <summary>
        /// Pushes the node's state down to every descendant, depth first. Like the parent update,
        /// it does nothing unless RecursiveCheck is in effect.
        /// </summary>
        private void SetChildsCheckedState(UltraTreeNode node)
        {
            if (!recursiveCheck.GetValueOrDefault(false)) return;
            foreach (UltraTreeNode cNode in node.Nodes)
            {
                cNode.CheckedState = node.CheckedState;
                SetChildsCheckedState(cNode);
            }
        }
        #endregion

        [Browsable(false)]
        public IImageService ImageService
        {
            get { return imageService;}
        }

        [System.ComponentModel.DefaultValue(null)]
        public string ContextMenuGUI
        {
            get { return contextMenuGUI; }
            // Outside the designer, a value such as "12,Tree" is split at the comma. The first
            // part goes through Convert.ToInt32 and the second part is the name passed to
            // SetContextMenu.
            set
            {
                contextMenuGUI = value;
                if (!this.DesignMode && value != null && value.IndexOf(",") >= 0)
                {
                    // Text after a second comma is ignored. A first part that is not numeric makes
                    // Convert.ToInt32 throw.
                    string[] gui = value.Split(',');
                    uiManager = this.SetContextMenu(Convert.ToInt32(gui[0]), gui[1]);
                    // Each assignment that contains a comma creates a manager and subscribes this
                    // handler to it.
                    uiManager.ToolClicked += new UIToolClickEventHandler(OnContextMenuClick);
                }
            }
        }

        public UIManager UIManager
        {
            get { return uiManager; }
        }

        /// <summary>
        /// Runs the built-in menu commands against the active node.
        /// </summary>
        private void OnContextMenuClick(object sender, UIToolClickEventArgs e)
        {
            // External ContextMenuClick subscribers run first and can set Handled to stop the
            // built-in handling below.
            if (ContextMenuClick != null) ContextMenuClick(sender, e);
            // When a view is attached, Add and AddNext go through the view. The node is then
            // created in view_AfterAddNew from the object the view made.
            if (!e.Handled)
                switch (e.Name)
                {
                    case "Add":
                        if (view != null) view.AddNew();
                        else AddNew(ActiveNode, DoActionNodeEnum.OnNode, true);
                        break;
                    case "AddNext":
                        if (view != null)
                        {
                            addNextFromView = true;
                            view.AddNew();
                        }
                        else AddNew(ActiveNode, DoActionNodeEnum.BelowNode, true);
                        break;
                    case "Delete":
                        Delete(); break;
                    case "Copy":
                        // Copy only remembers the node. Paste copies that subtree under the active
                        // node and saves every new node.
                        copia = ActiveNode; break;
                    case "Paste":
                        if (copia != null && ActiveNode != null)
                            CopyNode(copia, ActiveNode, true);
                        break;
                    case "IndentLeft":
                        IndentLeft(); break;
                    case "IndentRight":
                        IndentRight(); break;
                    case "Rename":
                        Rename(); break;
                    case "MoveUp":
                        MoveUp(ActiveNode); break;
                    case "MoveDown":
                        MoveDown(ActiveNode); break;
                    case "Search":
                        Search();
                        break;
                    case "View":
                        ToggleViewStyle();
                        break;
                    case "Expand":
                        if (ActiveNode != null) ActiveNode.ExpandAll();
                        break;
                    case "Collapse":
                        if (ActiveNode != null) ActiveNode.CollapseAll();
                        break;
                }

            // Cleared after every command, so the flag never outlives the view.AddNew call it was
            // set for.
            addNextFromView = false;
        }

        /// <summary>
        /// Node remembered by the Copy command. It stays until the next Copy.
        /// </summary>
        UltraTreeNode copia = null;

        /// <summary>
        /// A right click moves activation and selection to the node under the pointer, so context
        /// menu commands act on the node that was clicked.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Right)
            {
                UltraTreeNode node = GetNodeFromPoint(e.X, e.Y);
                if (node != null && ActiveNode != node)
                {
                    // The old active node is deselected first, because the tree uses single
                    // selection.
                    if (ActiveNode != null && ActiveNode.Selected) ActiveNode.Selected = false;
                    ActiveNode = node;
                    node.Selected = true;
                }
            }
        }

        /// <summary>
        /// Switches between the label-only Standard view and the column view.
        /// </summary>
        public void ToggleViewStyle()
        {
            if (ViewStyle == ViewStyle.Standard) ViewStyle = ViewStyle.OutlookExpress;
            else
            {
                // Any cell edit in progress is ended before the tree leaves the column view.
                if (ActiveCell != null && ActiveCell.IsInEditMode) ActiveCell.EndEdit(true);
                ViewStyle = ViewStyle.Standard;
            }
        }

        #region Node manipulation

        [Browsable(false)]
        public EntityBase Current
        {
            // Null when no node is active or when the node's object is not an EntityBase.
            get { return ActiveNode == null ? null : GetNodeInfo(ActiveNode) as EntityBase; }
        }

        [Browsable(false)]
        public IList List
        {
            get { return GetList(ActiveNode); }
        }

        /// <summary>
        /// With a null node this returns the root list, which is DataSource as an IList. Otherwise
        /// it returns the node entity's child collection, read through the mapper's
        /// CollectionProperty.
        /// </summary>
        [Browsable(false)]
        public IList GetList(UltraTreeNode node)
        {
            if (node == null) return this.DataSource as IList;
            else return GetNodeInfo(node).GetPropertyValue(nodeMapper.CollectionProperty) as IList;
        }

        /// <summary>
        /// Returns the list that holds the node itself: the root list for a root node, or the
        /// parent entity's child collection otherwise.
        /// </summary>
        [Browsable(false)]
        public IList GetParentList(UltraTreeNode node)
        {
            if (node == null || node.Parent == null) return this.DataSource as IList;
            else return GetNodeInfo(node.Parent).GetPropertyValue(nodeMapper.CollectionProperty) as IList;
        }

        public UltraTreeNode AddNew()
        {
            return AddNew(DoActionNodeEnum.OnNode);
        }

        public UltraTreeNode AddNew(DoActionNodeEnum nodeAction)
        {
            return AddNew(ActiveNode, nodeAction);
        }

        public UltraTreeNode AddNew(UltraTreeNode node)
        {
            return AddNew(node, DoActionNodeEnum.OnNode);
        }

        public UltraTreeNode AddNew(UltraTreeNode node, DoActionNodeEnum nodeAction)
        {
            return AddNew(node, nodeAction, false);
        }

        /// <summary>
        /// With a view attached, the view creates the new object. Otherwise the model does, through
        /// Add.
        /// </summary>
        public UltraTreeNode AddNew(UltraTreeNode node, DoActionNodeEnum nodeAction, bool beginEdit)
        {
            // The object is created before it is inserted, so InternalAdd decides where it goes.
            object newValue = (view != null) ? view.CreateNew() : this.Model.Add();
            return AddNew(node, nodeAction, beginEdit, newValue);
        }
        /// <summary>
        /// After insertion, beginEdit starts editing the new node. In Standard view that is a label
        /// edit; in column view it is the first column of the node's resolved column set, if it has
        /// one.
        /// </summary>
        public UltraTreeNode AddNew(UltraTreeNode node, DoActionNodeEnum nodeAction, bool beginEdit, object value)
        {
            UltraTreeNode nuevo = InternalAdd(node, nodeAction, value);
            // Skipped when the insert returned no node.
            if(beginEdit && nuevo != null)
                if (this.ViewStyle == ViewStyle.Standard)
                {
                    Override.UseEditor = DefaultableBoolean.True;
                    ActiveNode = nuevo;
                    nuevo.BeginEdit();
                }
                else
                {
                    ActiveNode = nuevo;
                    if (ActiveNode.DisplayColumnSetResolved != null && ActiveNode.DisplayColumnSetResolved.Columns.Count > 0)
                        ActiveNode.BeginCellEdit(ActiveNode.DisplayColumnSetResolved.Columns[0]);
                }

            return nuevo;
        }

        /// <summary>
        /// Inserts value into the backing list and returns the tree node created for it. Node
        /// properties are refreshed in memory but not saved.
        /// </summary>
        private UltraTreeNode InternalAdd(UltraTreeNode node, DoActionNodeEnum nodeAction, object value)
        {
            UltraTreeNode nuevo = null;
            // Starts from the node's position among its siblings, or -1 when there is no node.
            int index = (node != null) ? node.ListIndex : -1;
            TreeNodesCollection nodes = null;
            switch (nodeAction)
            {
                case DoActionNodeEnum.OnNode:
                    if (node != null) node.Expanded = true;
                    // OnNode appends to the node's children, and the list's Add returns the new
                    // index. Expanding first makes the new child visible.
                    index = GetList(node).Add(value);
                    nodes = (node == null) ? this.Nodes : node.Nodes;
                    break;
                case DoActionNodeEnum.BelowNode:
                    // BelowNode example: a node at index 2 gets the new item at index 3 of the
                    // same parent list. With no node, the index -1 becomes 0.
                    index++;
                    GetParentList(node).Insert(index, value);
                    nodes = (node == null || node.Parent == null) ? this.Nodes : node.Parent.Nodes;
                    break;
                case DoActionNodeEnum.AboveNode:
                    // Clamped at 0: the new item takes the node's index, so a node at index 3
                    // gets it at 3 and the node itself moves down one.
                    index = Math.Max(index, 0);
                    GetParentList(node).Insert(index, value);
                    nodes = (node == null || node.Parent == null) ? this.Nodes : node.Parent.Nodes;
                    break;
            }

            // The new node is read back from the tree collection at the index the item was given
            // in the list. The tree's collection is expected to mirror that list's order. When the
            // collection is empty, null is returned.
            if (nodes.Count > 0)
            {
                nuevo = nodes[index];
                UpdateNodeProperties(nuevo);
            }

            return nuevo;
        }
        
        public void Delete()
        {
            // Asks for confirmation through the message box service, then deletes the active node
            // and its subtree.
            if (AltrixApp.Services.Get<IMessageBoxService>().Show(Resources.msg_q_WantRemoveNode, 
                Resources.msg_t_Warning, MessageBoxButtons.YesNo) == DialogResult.Yes) 
                Delete(this.ActiveNode);
        }

        /// <summary>
        /// Deletes the node's entity and all descendant entities from the model, then takes the
        /// node's entity out of its parent list. It returns false when the node has no object.
        /// </summary>
        public bool Delete(UltraTreeNode node)
        {
            IList list = GetParentList(node);
            object value = GetNodeInfo(node);
            if (value == null) return false;
            // Objects are collected in pre-order and then reversed, so children are deleted before
            // parents. Example: A, A1, A2 becomes A2, A1, A.
            List<object> objects = GetObjectsFromNode(node);
            objects.Reverse();
            foreach (object o in objects)
            {
                Model.DeleteEntity(o);
                // With a view attached, each object is also taken out of the view's binding
                // source.
                if (view != null) view.BindingSource.Remove(o);
            }
            // Only the top object is removed from a list. Its descendants are held inside its own
            // child collection.
            list.Remove(value);
            return true;
        }

        /// <summary>
        /// Deletes entities from the model only, children before parents. Lists, the view and the
        /// tree nodes are not touched.
        /// </summary>
        public void InternalDelete(TreeNodesCollection nodes)
        {
            foreach (UltraTreeNode node in nodes)
                InternalDelete(node);
        }

        public void InternalDelete(UltraTreeNode node)
        {
            this.InternalDelete(node.Nodes);
            object value = GetNodeInfo(node);
            if (value != null) Model.DeleteEntity(value);
        }

        public void Rename()
        {
            this.Rename(this.ActiveNode);
        }

        public void Rename(UltraTreeNode node)
        {
            if (node != null)
            {
                if (ViewStyle == ViewStyle.Standard)
                {
                    if (Override.UseEditor != DefaultableBoolean.True) Override.UseEditor = DefaultableBoolean.True;
                    node.BeginEdit();
                }
                else if (this.ActiveCell != null) this.ActiveCell.BeginEdit();
            }
        }

        /// <summary>
        /// Flattens every node's object in pre-order into a typed list. That list is what the view
        /// receives as its List.
        /// </summary>
        public IList GetAllObjects()
        {
            IList lista = CreateEmptyList();
            foreach (UltraTreeNode node in GetNodes())
                lista.Add(GetNodeInfo(node));
            return lista;
        }

        protected virtual IList CreateEmptyList()
        {
            // Requires Entity to be set: MakeGenericType throws on a null type argument.
            Type genericType = typeof(TList<>);
            Type dataType = genericType.MakeGenericType(entityType);
            return Activator.CreateInstance(dataType) as IList;
        }
        
        /// <summary>
        /// Returns the node's own object first, then the objects of its descendants, depth first.
        /// </summary>
        public List<object> GetObjectsFromNode(UltraTreeNode node)
        {
            List<object> objects = new List<object>();
            foreach (UltraTreeNode n in GetNodes(node))
                objects.Add(GetNodeInfo(n));
            return objects;
        }

        public bool Save()
        {
            return Save(ActiveNode);
        }

        public bool Save(UltraTreeNode node)
        {
            return Save(node, false);
        }

        /// <summary>
        /// Returns false for a null node or object, or when any model save fails. The failure flag
        /// is reset at the start of each call.
        /// </summary>
        public bool Save(UltraTreeNode node, bool recursive)
        {
            if (node == null) return false;
            object value = GetNodeInfo(node);
            if (value == null) return false;
            saveFailed = false;
            if (recursive)
            {
                // Recursive mode first recomputes parent id, path, depth and position for the
                // whole subtree. It then saves the objects in pre-order, so each parent is stored
                // before its children.
                List<object> nodes = GetObjectsFromNode(node);
                foreach (UltraTreeNode i in GetNodes(node))
                    UpdateNodeProperties(i);

                foreach (object n in nodes)
                    InternalSave(n);
            }
            else
            {
                UpdateNodeProperties(node);
                InternalSave(value);
            }

            return !saveFailed;
        }

        /// <summary>
        /// Shared between Save and InternalSave. It records whether any save failed since Save last
        /// reset it.
        /// </summary>
        private bool saveFailed;

        /// <summary>
        /// A failed save is traced, not rethrown, and reported to the caller through the result of
        /// Save.
        /// </summary>
        private void InternalSave(object value)
        {
            // Without a model nothing is stored, and the save still counts as a success.
            if (this.Model == null) return;
            EntityBase entity = value as EntityBase;
            try
            {
                // Entity events are suppressed during the model save. The finally block restores
                // them even when the save fails.
                if (entity != null) entity.SuppressEntityEvents = true;
                Model.SaveEntity(value);
            }
            catch (Exception e)
            {
                Trace.Write(e);
                saveFailed = true;
            }
            finally
            {
                if (entity != null) entity.SuppressEntityEvents = false;
            }
        }

        /// <summary>
        /// Writes the node's place in the tree into its entity. Example: node B with id 9 is the
        /// second child of root A with id 5. It gets parent id 5, path "\5\9\", position 1 and
        /// depth equal to its Level.
        /// </summary>
        public void UpdateNodeProperties(UltraTreeNode node)
        {
            if (node == null) return;
            object value = GetNodeInfo(node);
            if (value == null) return;
            EntityBase entity = value as EntityBase;
            // Events are suppressed so these property writes do not raise entity events. Any
            // exception is logged, and events are switched back on after the try.
            if (entity != null) entity.SuppressEntityEvents = true;
            try
            {
                object nodeId = null;
                UltraTreeNode parentNode = node.Parent as UltraTreeNode;
                // Root nodes get a null parent id.
                if (parentNode != null) nodeId = GetNodeInfo(parentNode).GetPropertyValue(NodeMapper.IdPropertyName);
                else nodeId = null;
                value.SetPropertyValue(NodeMapper.IdParentPropertyName, nodeId);
                value.SetPropertyValue(NodeMapper.DepthPropertyName, node.Level);
                nodeId = GetNodePath(node);
                value.SetPropertyValue(NodeMapper.PathPropertyName, nodeId);
                // An unbound node reports a negative ListIndex. Its position is then taken from
                // its index in the parent list.
                int position = node.ListIndex;
                if (position < 0) position = GetParentList(node).IndexOf(value);
                value.SetPropertyValue(NodeMapper.PositionPropertyName, position);
            }
            catch (Exception exc)
            {
                AltrixApp.Logger.Error(exc.Message, exc);
            }

            if (entity != null) entity.SuppressEntityEvents = false;
        }

        /// <summary>
        /// Builds the path from the root down, with a separator before each id and after the last
        /// one. Example: ids 5 then 9 give "\5\9\". A node with a null id adds an empty segment.
        /// </summary>
        private string GetNodePath(UltraTreeNode node)
        {
            // The recursion ends above the root and contributes the leading separator.
            if (node == null) return "\\";
            else
            {
                object value = GetNodeInfo(node).GetPropertyValue(NodeMapper.IdPropertyName);
                return GetNodePath(node.Parent as UltraTreeNode) + ((value == null) ? "" : value.ToString()) + "\\";
            }
        }

        /// <summary>
        /// Makes the active node a child of the node shown just above it. With a data source,
        /// MoveNode appends it to that node's children.
        /// </summary>
        public void IndentRight()
        {
            UltraTreeNode source = this.ActiveNode;
            UltraTreeNode dest = (source == null) ? null : source.PrevVisibleNode;
            if (source == null || dest == null) return;
            if (this.DataSource != null) MoveNode(source, dest, DoActionNodeEnum.OnNode);
            else source.Reposition(source, NodePosition.First);
        }

        /// <summary>
        /// With a data source, the active node is moved just above the node shown before it, in
        /// that node's list. For a first child that node is its parent, so it lands just before the
        /// former parent in the grandparent's list.
        /// </summary>
        public void IndentLeft()
        {
            UltraTreeNode source = this.ActiveNode;
            UltraTreeNode dest = (source == null) ? null : source.PrevVisibleNode;
            if (source == null || dest == null) return;
            if (this.DataSource != null) MoveNode(source, dest, DoActionNodeEnum.AboveNode);
            else this.ActiveNode.Reposition(this.ActiveNode.PrevVisibleNode, NodePosition.Next);
        }

        public void MoveNode(UltraTreeNode source, UltraTreeNode dest)
        {
            MoveNode(source, dest, DoActionNodeEnum.OnNode);
        }

        /// <summary>
        /// Moves a node either by reordering within its list or by re-parenting it. The moved node
        /// becomes active afterwards. Moving a node onto itself does nothing.
        /// </summary>
        public void MoveNode(UltraTreeNode source, UltraTreeNode dest, DoActionNodeEnum nodeAction)
        {
            if (source == dest) return;
            UltraTreeNode newNode = null;
            IList sourceList = GetParentList(source);
            object sourceValue = GetNodeInfo(source);
            EntityBase sourceEntity = sourceValue as EntityBase;
            // Only above or below moves inside the same list take the reorder path. OnNode always
            // takes the re-parenting path, even within one list.
            if (sourceList == GetParentList(dest) && nodeAction != DoActionNodeEnum.OnNode)
            {
                object destValue = GetNodeInfo(dest);
                
                int sourceIndex = sourceList.IndexOf(sourceValue);
                int destIndex = sourceList.IndexOf(destValue);
                // The view grid's active row is cleared before the list changes.
                if (this.view != null && this.view.Grid != null) this.view.Grid.ActiveRow = null;
                sourceList.RemoveAt(sourceIndex);
                // The moved entity's state is reset to Unchanged after it leaves its list.
                if (sourceEntity != null) sourceEntity.EntityState = EntityState.Unchanged;
                // Removing the source shifts later items up. Example: in [A,B,C,D], moving A below
                // C gives source 0 and destination 2. After removal the destination is 1,
                // BelowNode makes it 2, and the result is [B,C,A,D].
                if (sourceIndex < destIndex) destIndex--;
                if (nodeAction == DoActionNodeEnum.BelowNode) destIndex++;
                TreeNodesCollection nodos = (dest.Parent == null) ? this.Nodes : dest.Parent.Nodes;
                sourceList.Insert(destIndex, sourceValue);

                // Every node in the sibling list is saved, so all siblings store their new
                // positions.
                foreach (UltraTreeNode node in nodos)
                    Save(node, false);

                newNode = nodos[destIndex];
            }
            else
            {
                // For a re-parenting move, the object is first inserted at the destination and its
                // whole subtree is saved with the new parent id, path and depth. Only then is it
                // removed from its old list.
                newNode = InternalAdd(dest, nodeAction, sourceValue);
                Save(newNode, true);
                if (this.view != null && this.view.Grid != null) this.view.Grid.ActiveRow = null;
                sourceList.Remove(sourceValue);
                if (sourceEntity != null) sourceEntity.EntityState = EntityState.Unchanged;
            }

            ActiveNode = newNode;
        }

        /// <summary>
        /// Swaps the node with the node visible just above it, but only when both are at the same
        /// level. If the previous sibling is expanded, the visible node above is one of its
        /// descendants, and nothing moves.
        /// </summary>
        public void MoveUp(UltraTreeNode node)
        {
            if (node == null) return;
            UltraTreeNode nodoPrev = node.PrevVisibleNode;
            if (nodoPrev == null || nodoPrev.Level != node.Level) return;
            MoveNode(node, nodoPrev, DoActionNodeEnum.AboveNode);
        }

        /// <summary>
        /// The mirror of MoveUp. When the node itself is expanded, the next visible node is its
        /// first child, which is one level deeper, so nothing moves.
        /// </summary>
        public void MoveDown(UltraTreeNode node)
        {
            if (node == null) return;
            UltraTreeNode nodoNext = node.NextVisibleNode;
            if (nodoNext == null || nodoNext.Level != node.Level) return;
            MoveNode(node, nodoNext, DoActionNodeEnum.BelowNode);  
        }

        #region CopyNodeX
        public UltraTreeNode CopyNode(UltraTreeNode origen, UltraTreeNode destino)
        {
            return CopyNode(origen, destino, false);
        }

        public UltraTreeNode CopyNode(UltraTreeNode origen, UltraTreeNode destino, bool save)
        {
            return CopyNode(origen, destino, save, DoActionNodeEnum.OnNode);
        }

        /// <summary>
        /// Copies the origin subtree to the destination. With save set, it stores every new node.
        /// When a view is attached it reloads the view's list. Any exception is shown in a message
        /// box and null is returned.
        /// </summary>
        public UltraTreeNode CopyNode(UltraTreeNode origen, UltraTreeNode destino, bool save, DoActionNodeEnum nodeAction)
        {
            try
            {
                UltraTreeNode nodoNuevo = InternalCopyNode(origen, destino, nodeAction);
                if (save)
                {
                    foreach (UltraTreeNode nd in GetNodes(nodoNuevo))
                        Save(nd);
                }
                if (view != null) view.List = GetAllObjects();
                return nodoNuevo;
            }
            catch (Exception ex)
            {
                AltrixApp.Services.Get<IMessageBoxService>().Show(ex);
            }
            return null;
        }

        /// <summary>
        /// Recursively creates a new object for each node and copies the origin's values into it.
        /// Copying a node onto itself returns it unchanged.
        /// </summary>
        public UltraTreeNode InternalCopyNode(UltraTreeNode origen, UltraTreeNode destino, DoActionNodeEnum nodeAction)
        {
            if (origen == destino) return origen;
            UltraTreeNode nodoNuevo = AddNew(destino, nodeAction);
            object valueNew = GetNodeInfo(nodoNuevo);
            // The new object's own id is read before the values are copied and written back
            // afterwards. The copy therefore keeps its fresh id instead of the origin's id.
            object id = valueNew.GetPropertyValue(NodeMapper.IdPropertyName);
            GetNodeInfo(origen).CopyEntityValues(valueNew);
            valueNew.SetPropertyValue(NodeMapper.IdPropertyName, id);
            // Nodes created during this copy are marked with AllowPaste False, and such children
            // are skipped below. Example: when A is pasted into its child A1, copying A1's
            // children does not copy the freshly added copy again.
            nodoNuevo.Override.AllowPaste = DefaultableBoolean.False;
            foreach (UltraTreeNode nodo in origen.Nodes)
                if (nodo.Override.AllowPaste != DefaultableBoolean.False)
                    InternalCopyNode(nodo, nodoNuevo, DoActionNodeEnum.OnNode);
            // The mark is removed once all of the node's children have been copied.
            nodoNuevo.Override.AllowPaste = DefaultableBoolean.Default;
            return nodoNuevo;
        } 
        #endregion

        /// <summary>
        /// Abandons the active entity without touching the model. When bound, it is removed from
        /// its parent list; otherwise the tree node is removed.
        /// </summary>
        public void CancelEdit()
        {
            if (Current == null) return;
            if (isBindingList)
                GetParentList(ActiveNode).Remove(Current);
            else
                ActiveNode.Remove();
        }

        #endregion

        #region DataBind de DataView

        /// <summary>
        /// The getter returns the BindingSource, not the value assigned to it.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(null)]
        public object Data
        {
            get { return bindingSource; }
            set
            {
                // The binding source is created by the Entity setter in design mode, or here when
                // it does not exist yet.
                if (bindingSource == null) bindingSource = new BindingSource();
                bindingSource.DataSource = value;
            }
        }

        [DefaultValue(null)]
        [Category("Object node mapping")]
        public string TextExpression
        {
            get { return textExpression; }
            set { textExpression = value; }
        }

        [DefaultValue(null)]
        [Category("Object node mapping")]
        public string ImageExpression
        {
            get { return imageExpression; }
            set { imageExpression = value; }
        }

        [DefaultValue(null)]
        [Category("Object node mapping")]
        public string KeyExpression
        {
            get { return keyExpression; }
            set { keyExpression = value; }
        }

        [DefaultValue(false)]
        public bool ConvertToHierarchy
        {
            get { return convertToHierarchy; }
            set { convertToHierarchy = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Infragistics.Win.Appearance FindNodesAppearance
        {
            // On first access this creates a shared appearance named FindNodes with a light blue
            // background and stores it in Appearances. Later reads return that stored appearance,
            // so edits to it last.
            get
            {
                if (!this.Appearances.Exists("FindNodes"))
                {
                    Infragistics.Win.Appearance app = this.Appearances.Add("FindNodes");
                    app.BackColor = Color.LightBlue;
                    return app;
                }
                else return this.Appearances["FindNodes"];
            }
        }

        [Browsable(false)]
        public List<UltraTreeNode> FindNodes
        {
            get
            {
                if (findNodes == null) findNodes = new List<UltraTreeNode>();
                return findNodes;
            }
        }

        /// <summary>
        /// Enumerate de nodes in this tree
        /// </summary>
        /// <returns>UltraTreeNode enumerable collection</returns>
        public IEnumerable<UltraTreeNode> GetNodes()
        {
            return GetNodes(null as UltraTreeNode);
        }

        /// <summary>
        /// Enumerate a parent node and all its descendant nodes
        /// </summary>
        /// <param name="node">Parent node</param>
        /// <returns>UltraTreeNode enumerable collection</returns>
        public IEnumerable<UltraTreeNode> GetNodes(UltraTreeNode node)
        {
            TreeNodesCollection nodes = (node == null) ? this.Nodes : node.Nodes;
            // For the null case no node is yielded, so the walk starts directly at the root nodes.
            if (node != null) yield return node;
            foreach (UltraTreeNode n in nodes)
            {
                foreach (UltraTreeNode child in GetNodes(n))
                    yield return child;
            }
        }

        /// <summary>
        /// Returns an empty list when checkboxes are hidden. With checkedOnly, only Checked nodes
        /// are returned; otherwise Indeterminate nodes are included too.
        /// </summary>
        public List<T> GetCheckedList<T>(bool checkedOnly)
        {
            List<T> lst = new List<T>();
            // Each node's ListObject is cast to T, so this expects bound data of that type.
            if (ShowCheckBox)
            {
                foreach (UltraTreeNode node in GetNodes())
                    if ((checkedOnly && node.CheckedState == CheckState.Checked)
                        || (!checkedOnly && node.CheckedState != CheckState.Unchecked))
                        lst.Add(((T)node.ListObject));
            }
            return lst;
        }

        public List<T> GetCheckedList<T>() { return GetCheckedList<T>(this.CheckedOnly); }

        /// <summary>
        /// Returns the ListObject of each selected node. When nothing is selected, it falls back to
        /// the active node, if there is one.
        /// </summary>
        public List<T> GetSelectedList<T>()
        {
            List<T> lst = new List<T>();
            foreach (UltraTreeNode node in SelectedNodes)
                lst.Add((T)node.ListObject);
            if (lst.Count == 0 && this.ActiveNode != null) lst.Add((T)this.ActiveNode.ListObject);
            return lst;
        }
        
        /// <summary>
        /// Puts back the appearance that AddToFindList saved in Override.Tag, or resets the
        /// appearance when nothing was saved. It then empties the marked list and clears the
        /// selection.
        /// </summary>
        public void ClearFind()
        {
            foreach (UltraTreeNode node in FindNodes)
                if (node.Override.Tag is AppearanceBase)
                {
                    node.Override.NodeAppearance = (AppearanceBase)node.Override.Tag;
                    node.Override.Tag = null;
                }
                else
                    node.Override.ResetNodeAppearance();
            FindNodes.Clear();
            this.SelectedNodes.Clear();
        }

        /// <summary>
        /// Only Checked nodes are cleared. Indeterminate boxes are left as they are.
        /// </summary>
        public void ClearChecked()
        {
            if (ShowCheckBox)
            {
                foreach (UltraTreeNode node in GetNodes())
                    if (node.CheckedState == CheckState.Checked) node.CheckedState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Returns the first node in pre-order whose object is the same reference as the value or
        /// equal to it, or null.
        /// </summary>
        public UltraTreeNode Find(object value)
        {
            if (this.Nodes.Count == 0 || value == null) return null;
            foreach (UltraTreeNode node in GetNodes())
                if (CompareNodeInfo(node, value))
                    return node;
            return null;
        }

        /// <summary>
        /// Does nothing when the active node already holds the data. Otherwise it clears search
        /// marks and selection, then activates, selects and scrolls to the matching node.
        /// </summary>
        public void FindNodesFromData(object data)
        {
            if (CompareNodeInfo(data)) return;
            ClearFind();
            UltraTreeNode node = Find(data);
            if (node != null)
            {
                ActiveNode = node;
                node.Selected = true;
                node.BringIntoView();
            }
        }

        /// <summary>
        /// Asks for a value and marks the nodes whose search field contains it. FindNodes list 
        /// is erased before the search. 
        /// </summary>
        public virtual void Search()
        {
            // The prompt text comes from the resource service: one resource supplies the title and
            // the SearchField name supplies the label. The entered value is matched by
            // containment, ignoring case.
            string codigo = null;
            IResourcesService rs = AltrixApp.Services.Get<IResourcesService>();
            if (AltrixApp.Services.Get<IModalDialogService>().InputBox(rs.GetString("Buscar"),
                            string.Format("{0}:", rs.GetString(SearchField)), out codigo))
            {
                Cursor.Current = Cursors.WaitCursor;
                Find(SearchField, codigo);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Uncheck a node
        /// </summary>
        public void UnCheck(UltraTreeNode node)
        {
            if (ShowCheckBox) node.CheckedState = CheckState.Unchecked;
        }

        /// <summary>
        /// Check a node
        /// </summary>
        /// <param name="node"></param>
        public void Check(UltraTreeNode node)
        {
            if (ShowCheckBox) node.CheckedState = CheckState.Checked;
        }

        /// <summary>
        /// Check all nodes thant contains the property's value specified
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        public void Check(string propertyName, object value)
        {
            Check(propertyName, value, false);
        }
        /// <summary>
        /// Check all nodes thant contains the property's value specified
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <param name="wholeValue"></param>
        public void Check(string propertyName, object value, bool wholeValue)
        {
            Find(propertyName, value, false, wholeValue, true);
        }
        /// <summary>
        /// Finds all nodes thant contains the property's value specified
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        public void Find(string propertyName, object value)
        {
            Find(propertyName, value, false);
        }

        /// <summary>
        /// Finds all nodes thant contains the property's value specified
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <param name="select"></param>
        public void Find(string propertyName, object value, bool select)
        {
            Find(propertyName, value, select, false);
        }
        /// <summary>
        /// Finds all nodes that contains the property's value specified
        /// </summary>
        /// <param name="propertyName">property that will be use for look for values</param>
        /// <param name="value">Value that will be searched on the nodes</param>
        /// <param name="select">true will mark as selected the nodes founded; otherwise false</param>
        /// <param name="wholeValue">true will use string.Equals; otherwise string.Contains</param>
        public void Find(string propertyName, object value, bool select, bool wholeValue)
        {
            if (this.Nodes.Count == 0 || value == null) return;
            ClearFind();
            Find(propertyName, value, select, wholeValue, false);
        }

        private void Find(string propertyName, object value, bool select, bool wholeValue, bool check)
        {
            // Several property names can be given, separated by ';'. Each one is tested on its
            // own, so a match on any of them marks the node.
            string[] properties = propertyName.Split(';');
            foreach (UltraTreeNode node in GetNodes())
            {
                foreach (string property in properties)
                {
                    Find(node, property, value, select, wholeValue, check);
                }
            }
        }

        private void Find(UltraTreeNode node, string propertyName, object value, bool select, bool wholeValue, bool check)
        {
            // An empty search text and a null property value never match.
            if (node == null || value == null) return;
            string valor = value.ToString();
            if (valor == string.Empty) return;
            object nodeValue = GetNodeInfo(node).GetPropertyValue(propertyName);
            // The first test below is reference equality on objects, so equal boxed numbers fall
            // through to the text comparison. Example: searching "ab" marks "CABLE" when
            // wholeValue is false, but needs "AB" exactly, ignoring case, when it is true.
            if (nodeValue == null) return;

            //Si tiene el mismo valor que el que se quiere buscar o
            //Si la busqueda es total y coincide exactamente el valor o
            //Si no es total y contiene el valor 
            if (nodeValue == value || (!wholeValue && nodeValue.ToString().IndexOf(valor, 
                StringComparison.InvariantCultureIgnoreCase) >= 0) || 
                (wholeValue && nodeValue.ToString().Equals(valor, 
                    StringComparison.InvariantCultureIgnoreCase)))
            {
                AddToFindList(node, select, check);
            }
        }

        /// <summary>
        /// Checks (or selects, when there are no check boxes) all the nodes that meets the conditions defined by the specified predicate<T>
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="match"></param>
        /// <param name="clear"></param>
        public void Check<T>(Predicate<T> match, bool clear)
        {
            if (this.Nodes.Count == 0) return;
            if (clear) ClearChecked();
            Find<T>(match, !ShowCheckBox, ShowCheckBox);
        }

        /// <summary>
        /// Marks all the nodes that meet the conditions of the predicate specified
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="match">Expresión de comparación que se usará para buscar los objetos</param>
        /// <param name="select">Select the nodes</param>
        public void Find<T>(Predicate<T> match, bool select)
        {
            if (this.Nodes.Count == 0) return;
            ClearFind();
            Find<T>(match, select, false);
        }

        /// <summary>
        /// Selects all the nodes that meets the conditions defined by the specified predicate<T>
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="match"></param>
        /// <param name="select">Select the nodes</param>
        /// <param name="check">Check the nodes</param>
        private void Find<T>(Predicate<T> match, bool select, bool check)
        {
            foreach (UltraTreeNode node in GetNodes())
            {
                // GetNodeInfo<T> casts each node's object to T. A node holding another type makes
                // the cast throw.
                if (match(GetNodeInfo<T>(node)))
                    AddToFindList(node, select, check);
            }
        }

        /// <summary>
        /// Adds a node to the found nodes list
        /// </summary>
        public void AddToFindList(UltraTreeNode node, bool select)
        {
            AddToFindList(node, select, false);
        }

        /// <summary>
        /// Select takes priority, then check, and check applies only when checkboxes are shown.
        /// Otherwise the node is highlighted, and only highlighted nodes enter FindNodes.
        /// </summary>
        private void AddToFindList(UltraTreeNode node, bool select, bool check)
        {
            // Every match is scrolled into view, whichever mode applies.
            node.BringIntoView();
            if (select)
            {
                ActiveNode = node;
                node.Selected = true;
            }
            else if (check && ShowCheckBox) node.CheckedState = CheckState.Checked;
            else
            {
                // The current appearance is saved before it is replaced, so ClearFind can put it
                // back.
                node.Override.Tag = node.Override.NodeAppearance;
                node.Override.NodeAppearance = FindNodesAppearance;
                FindNodes.Add(node);
            }
        }
        #endregion

        #region Data

        [TypeConverter(typeof(EntitiesTypeConverter))]
        public Type Entity
        {
            get { return entityType; }
            set
            {
                entityType = value;
                // In the designer the binding source is given the type itself so columns can be
                // designed. At run time the type only drives Model and CreateEmptyList.
                if (this.DesignMode)
                {
                    if (bindingSource == null) bindingSource = new BindingSource();
                    bindingSource.DataSource = entityType;
                    if (isBindingList) this.DataSource = bindingSource;
                }
            }
        }

        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IEntityServiceModel Model
        {
            get
            {
                // Resolved on first use from the entity type's Name, then cached. An assigned
                // model takes precedence, and without an Entity the value stays null.
                if (model == null && Entity != null)
                    model = BusinessServiceLocator.GetService(Entity.Name);
                return model;
            }
            set { model = value; }
        }

        [System.ComponentModel.Description("Specifies the business method used to fetch data"),
        DefaultValue((string)null)]
        public string SelectMethod
        {
            get { return selectMethod; }
            set
            {
                // Assigning a method loads data immediately, unless initialisation or design mode
                // holds LoadData back.
                selectMethod = value;
                LoadData();
            }
        }

        [System.ComponentModel.Description("Specifies the default entity field for searching"),
        DefaultValue((string)null)]
        public string SearchField
        {
            // Defaults to the mapper's id property when no search field is set.
            get { return searchField ?? NodeMapper.IdPropertyName; }
            set { searchField = value; }
        }

        public virtual void LoadData()
        {
            // Loads only at run time, outside BeginInit and EndInit, and only when a select method
            // is set.
            if (!initializing && !this.DesignMode && !string.IsNullOrEmpty(selectMethod))
            {
                object ds;
                // With a view attached, the method expression is parsed against the view's current
                // record. Otherwise it is parsed without context.
                if(View == null) ds = this.Model.ParseAndInvokeMethod(selectMethod.ParseExpressionText());
                else ds = this.Model.ParseAndInvokeMethod(selectMethod.ParseExpressionText(View.Current));
                LoadData(ds, convertToHierarchy);
            }
        }

        public void LoadData(object datasource, bool convertToHierarchy)
        {
            // A flat list is rebuilt into nested collections using the mapper's id, parent id,
            // collection and position properties.
            if (convertToHierarchy && datasource is IList)
                datasource = HierarchyBuilder.BuildFromData((IList)datasource, nodeMapper.IdPropertyName, nodeMapper.IdParentPropertyName, nodeMapper.CollectionProperty, nodeMapper.PositionPropertyName);
            LoadData(datasource);
        }

        public virtual void LoadData(object datasource)
        {
            // In the designer only the binding source is refreshed, so bindingSource must already
            // exist.
            if (this.DesignMode)
            {
                bindingSource.DataSource = datasource;
            }
            else
            {
                SetDataBinding(datasource, this.DataMember);
                // After binding, the view's field controls configure the columns of the first
                // column set.
                if (view != null && this.ColumnSettings.ColumnSets.Count > 0)
                    SetEditors(view, this.ColumnSettings.ColumnSets[0].Columns);
            }
        }

        [DefaultValue(null)]
        public EntityView View
        {
            get { return view; }
            set
            {
                view = value;
                if (view != null)
                {
                    // Only Load is subscribed here. The other view events are wired in view_Load.
                    view.Load += new EventHandler(view_Load);
                }
            }
        }

        private void view_Load(object sender, System.EventArgs e)
        {
            // Gives the view every object in the tree as its list before it starts raising events.
            view.List = GetAllObjects();
            view.AfterAddNew += new EventHandler(view_AfterAddNew);
            view.BeforeSave += new System.ComponentModel.CancelEventHandler(view_BeforeSave);
            view.CurrentChanged += new EntityEventHandler(view_CurrentChanged);
            view.BeforeDelete += new System.ComponentModel.CancelEventHandler(view_BeforeDelete);
            view.BeforeCancel += new CancelEntityEventHandler(view_BeforeCancel);
        }

        private void view_AfterAddNew(object sender, System.EventArgs e)
        {
            if (view.Value != null)
            {
                // The view's new object is inserted relative to the active node, inside it or
                // below it depending on addNextFromView, and the new node becomes active.
                ActiveNode = InternalAdd(ActiveNode, addNextFromView? DoActionNodeEnum.BelowNode: DoActionNodeEnum.OnNode, view.Value);
            }
        }

        /// <summary>
        /// The tree performs the delete for the view's current record. That means the model, the
        /// view's binding source and the parent list.
        /// </summary>
        private void view_BeforeDelete(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Delete(Find(view.Current));
            // The view's own delete is cancelled, so it does not delete the record a second time.
            e.Cancel = true;
        }

        private void view_CurrentChanged(object sender, EntityEventArgs e)
        {
            if (!disableSyncTree)
            {
                // Following the view activates a node, which would call SyncronizeView. The flag
                // stops that call from moving the view again.
                disableSyncView = true;
                FindNodesFromData(e.Data);
                disableSyncView = false;
            }
        }
        
        private void view_BeforeSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Before the view saves its current record, the tree's position data is refreshed, but
            // only if that record is the active node's object.
            if (CompareNodeInfo(view.Current))
                UpdateNodeProperties(this.ActiveNode);
        }

        private void view_BeforeCancel(object sender, CancelEntityEventArgs e)
        {
            // A new entity that is cancelled while another node is active is taken out of the
            // tree's list. The active entity is left in place.
            if (e.Entity != null && e.Entity.IsNew && e.Entity != this.Current)
            {
                UltraTreeNode node = Find(e.Data);
                if (node != null) GetParentList(node).Remove(e.Data);
            }
        }

        public void SyncronizeView() { SyncronizeView(ActiveNode); }

        /// <summary>
        /// Moves the view to the node's object. disableSyncTree keeps view_CurrentChanged from
        /// searching the tree in return.
        /// </summary>
        private void SyncronizeView(UltraTreeNode node)
        {
            if (disableSyncView || view == null || node == null) return;
            disableSyncTree = true;
            view.Find(GetNodeInfo(node));
            disableSyncTree = false;
        }

        #endregion

        #region Events

        protected override void OnAfterLabelEdit(NodeEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            // Bound trees save each label edit straight to the model.
            if (isBindingList)
                Save(e.TreeNode);
        }

        protected override void OnAfterNodeUpdate(NodeEventArgs e)
        {
            base.OnAfterNodeUpdate(e);
            if (isBindingList)
                Save(e.TreeNode);
        }
        
        #endregion

        #region Print

        public void Print()
        {
            Print(true);
        }

        public void Print(bool preview)
        {
            Print(preview, string.Empty);
        }

        /// <summary>
        /// Printing is handed to the print helper, with or without preview, under the given title.
        /// </summary>
        public void Print(bool preview, string title)
        {
            TreePrintHelper printHelper = new TreePrintHelper();
            if (preview) printHelper.PrintPreviewTree(this, title);
            else printHelper.PrintTree(this, title);
        }

        #endregion

        #region DragDrop

        protected override void OnSelectionDragStart()
        {
            base.OnSelectionDragStart();
            // The active node itself is the drag data, which lets a drop in this tree move it.
            if (ActiveNode != null)
                DoDragDrop(ActiveNode, DragDropEffects.Copy | DragDropEffects.Move);
        }

        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            base.OnDragDrop(drgevent);
            // The drop position and target are read before the highlight is cleared, because
            // clearing resets them.
            DoActionNodeEnum actionNode = dragDropDrawFilter.DropLinePosition;
            UltraTreeNode tnDragDropHighlight = dragDropDrawFilter.DropHightLightNode;
            dragDropDrawFilter.ClearDropHighlight();
            if (tnDragDropHighlight == null) return;

            // Only the data in the first reported format is used.
            string[] formats = drgevent.Data.GetFormats();
            object data = drgevent.Data.GetData(formats[0]);
            if (data == null) return;

            UltraTreeNode n = data as UltraTreeNode;
            // Only tree nodes are moved. Any other dropped data is ignored here.
            if (n != null) MoveNode(n, tnDragDropHighlight, actionNode);
        }

        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            base.OnDragEnter(drgevent);
            // Entering with a tree node offers Move and with an entity offers Link. OnDragOver
            // then sets Copy whenever the pointer is over a node.
            if (drgevent.Data.GetDataPresent(typeof(UltraTreeNode))) drgevent.Effect = DragDropEffects.Move;
          else if (drgevent.Data.GetDataPresent(typeof(IEntity))) drgevent.Effect = DragDropEffects.Link;
            else drgevent.Effect = DragDropEffects.None;
        }

        protected override void OnDragOver(DragEventArgs drgevent)
        {
            base.OnDragOver(drgevent);
            Point dragOverPoint = this.PointToClient(new Point(drgevent.X, drgevent.Y));
            UltraTreeNode node = this.GetNodeFromPoint(dragOverPoint);

            // Outside any node the drop is refused and the highlight is removed.
            if (node == null)
            {
                drgevent.Effect = DragDropEffects.None;
                dragDropDrawFilter.ClearDropHighlight();
            }
            else
            {
                dragDropDrawFilter.SetDropHighlightNode(node, dragOverPoint);
                drgevent.Effect = DragDropEffects.Copy;
            }
        }

        protected override void OnDragLeave(EventArgs e)
        {
            base.OnDragLeave(e);
            dragDropDrawFilter.ClearDropHighlight();
        }

        private void DragDropDrawFilterInvalidate(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        private void DragDropDrawFilterQueryStateAllowedForNode(object sender, DataTreeDropHightLightFilter.QueryStateAllowedForNodeEventArgs e)
        {
            // The filter's edge band is a third of the hovered node's height, for example 6 pixels
            // for an 18-pixel node.
            dragDropDrawFilter.EdgeSensitivity = e.Node.Bounds.Height / 3;
        }

        protected override void OnQueryContinueDrag(QueryContinueDragEventArgs qcdevent)
        {
            base.OnQueryContinueDrag(qcdevent);
            // Pressing Escape cancels the drag and removes the drop highlight.
            if (qcdevent.EscapePressed)
            {
                qcdevent.Action = DragAction.Cancel;
                dragDropDrawFilter.ClearDropHighlight();
            }
        }

        /// <summary>
        /// Walks up the ancestors and returns true at the first selected one.
        /// </summary>
        private bool IsAnyParentSelected(UltraTreeNode Node)
        {
            UltraTreeNode oParent;
            bool retVal = false;
            oParent = Node.Parent;
            while (!(oParent == null))
            {
                if (oParent.Selected)
                {
                    retVal = true;
                    break;
                }
                oParent = oParent.Parent;
            }
            return retVal;
        }

        #endregion
        
        private void SetNodeImage(UltraTreeNode node)
        {
            if (this.DesignMode) return;
            // The image key is the result of imageExpression evaluated on the node's object.
            // SetNodeImage then looks that key up in the service's images.
            if (!string.IsNullOrEmpty(imageExpression))
            {
                object value = GetNodeInfo(node);
                string filterIndex = value.GetFilterExpression(imageExpression);
                SetNodeImage(node, filterIndex);
            }
        }

        public void SetNodeImage(UltraTreeNode node, string image)
        {
            if (DesignMode) return;

            // A key that is not found clears the node's image.
            int index = imageService.Images.IndexOfKey(image);
            if (index >= 0) node.Override.NodeAppearance.Image = index;
            else node.Override.NodeAppearance.Image = null;
        }

        private void SetNodeText(UltraTreeNode node)
        {
            // Text is set only for unbound nodes outside the designer. Bound nodes keep the text
            // from their binding.
            if (this.DataSource != null || this.DesignMode) return;

            object value = GetNodeInfo(node);
            // keyExpression wins over textExpression, which wins over ToString. With a key, the
            // evaluated text is used as a resource key and its resource string is shown.
            if (!string.IsNullOrEmpty(keyExpression))
                node.Text = GetNodeKey(value, keyExpression);
            else if (!string.IsNullOrEmpty(textExpression))
                node.Text = GetNodeText(value, textExpression);
            else if (value != null)
                node.Text = value.ToString();
        }

        private string GetNodeText(object value, string text)
        {
            return value.GetFilterExpression(text);
        }

        private string GetNodeKey(object value, string key)
        {
            string nodeKey = GetNodeText(value, key);
            return AltrixApp.Services.Get<IResourcesService>().GetString(nodeKey);
        }

        protected override void OnInitializeDataNode(InitializeDataNodeEventArgs e)
        {
            // Tag, text and image are set before the event goes to the base.
            UpdateNode(e.Node);
            base.OnInitializeDataNode(e);
        }

        public void UpdateNode(UltraTreeNode treeNode)
        {
            UpdateNode(GetNodeInfo(treeNode), treeNode);
        }

        public void UpdateNode(object dataNode, UltraTreeNode treeNode)
        {
            // Storing the object in Tag is what lets unbound lookups in GetNodeInfo find it.
            treeNode.Tag = dataNode;
            SetNodeText(treeNode);
            SetNodeImage(treeNode);
        }

        public object GetNodeInfo(UltraTreeNode treeNode)
        {
            // Returns null for a null node. Otherwise it reads ListObject or Tag according to
            // IsBindingList.
            if (treeNode == null) return null;
            else return this.isBindingList ? treeNode.ListObject : treeNode.Tag;
        }

        public T GetNodeInfo<T>(UltraTreeNode treeNode)
        {
            return (T)GetNodeInfo(treeNode);
        }

        private bool CompareNodeInfo(UltraTreeNode treeNode, object data)
        {
            object value = GetNodeInfo(treeNode);
            // Matches on the same reference, or on Equals when the node holds an object.
            return value == data || (value != null && value.Equals(data));
        }

        private bool CompareNodeInfo(object data)
        {
            return CompareNodeInfo(ActiveNode, data);
        }
        
        public void BeginInit()
        {
            // Holds back LoadData while the designer applies properties in any order.
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;

            // Loads once, after all initial properties are in place.
            LoadData();
        }
    }
}
