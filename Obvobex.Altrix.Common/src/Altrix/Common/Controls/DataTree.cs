/*
 * Binds a hierarchy of entity objects into an Infragistics tree and writes each node's place in
 * that hierarchy (parent id, depth, path, position) back into its entity through the property
 * names in NodeMapper, then saves through the entity service model. Data arrives through
 * SelectMethod or LoadData, can be turned from a flat list into a tree by HierarchyBuilder, and is
 * bound with SetDataBinding; OnInitializeDataNode then sets each node's Tag, text and image. Add,
 * move, copy and delete change the bound ILists first and rely on data binding to create or drop
 * the nodes, then refresh node properties and save. isBindingList decides whether a node's object
 * is read from Tag or ListObject. An optional EntityView is kept in step in both directions, with
 * two flags that stop the loop. BeginInit/EndInit hold back loading until designer code has set
 * every property.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using Infragistics.Win.UltraWinTree;

using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Common.Properties;
using Obvobex.Altrix.Common;
using Obvobex.Altrix.Model.Utilities;
using System.ComponentModel;
using Obvobex.Altrix.Common.Utilities;
using Obvobex.Altrix.Common.Core.Utilities;
using Obvobex.Altrix.Core.Events;

namespace Obvobex.Altrix.Common.Controls
{
  /// <summary>
  /// ISupportInitialize lets designer code wrap its property assignments in BeginInit/EndInit, so
  /// the SelectMethod setter does not load data until EndInit.
  /// </summary>
  public class DataTree : UltraTree, ISupportInitialize
  {
    #region Vars

    /// <summary>
    /// Holds the value given to Data; in design mode it carries the entity Type and becomes the
    /// tree's DataSource so columns can be shown.
    /// </summary>
    private BindingSource bindingSource;
    private IImageService imageService;

    /// <summary>
    /// Optional companion view; when set, new items come from it and the current item is kept in
    /// step with the active node.
    /// </summary>
    private EntityView view;

    private string textExpression;
    private string imageExpression;
    /// <summary>
    /// Used to resolve Model by the type's name and to close TList&lt;&gt; in CreateEmptyList.
    /// </summary>
    private Type entityType;
    /// <summary>
    /// Resolved lazily in the Model getter and cached after the first lookup.
    /// </summary>
    private IEntityServiceModel model;
    /// <summary>
    /// Expression parsed by EntityDataUtil and invoked on Model to fetch the data in LoadData().
    /// </summary>
    private string selectMethod;
    private UIManager uiManager;
    private string contextMenuGUI;
    /// <summary>
    /// Selects where GetNodeInfo reads a node's object (ListObject when true, Tag when false); it
    /// also turns on saving after label edits and node updates, and changes how CancelEdit removes
    /// a node.
    /// </summary>
    private bool isBindingList = false;
    private NodeMapperInfo nodeMapper;

    /// <summary>
    /// Tracks the node under the pointer and the drop line position during a drag; OnDragDrop reads
    /// both from it.
    /// </summary>
    private DataTreeDropHightLightFilter dragDropDrawFilter;

    private bool checkedOnly;
    /// <summary>
    /// Node remembered by the "Copy" menu command; "Paste" copies it at paste time, so it reads
    /// that node's values as they are then, not as they were when copied.
    /// </summary>
    private UltraTreeNode copia;

    #endregion

    #region Contructor

    public DataTree()
      : base()
    {
      //Allow Obvobex IOC Services
      imageService = AltrixApp.Services.Get<IImageService>();
      // The image service may not be registered; the ImageList is then left unassigned.
      if (imageService != null)
      {
        this.ImageList = imageService.ImageList;
      }

      // configure the UltraTree to allow multiple node selections
      this.Override.SelectionType = SelectType.ExtendedAutoDrag;

      // configure the UltraTree to edit a node's text when 
      // the node is first clicked
      this.ColumnSettings.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
      // A single click on a node's cell starts editing it.
      this.Override.CellClickAction = CellClickAction.EditCell;

      // Show tree expansion indicators
      this.Override.ShowExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;

      //Drag & Drop
      this.AllowAutoDragScrolling = true;
      this.AllowKeyboardSearch = true;
      // During a drag, hovering over a node that shows an expansion indicator expands it after
      // this delay.
      this.AutoDragExpandDelay = 200;
      this.Override.AllowAutoDragExpand = AllowAutoDragExpand.ExpandOnDragHoverWhenExpansionIndicatorVisible;

      this.AllowDrop = true;

      //Seleccion always visible
      this.HideSelection = false;

      //Seleccionar el nodo actual oprimiendo "Tab"
      this.ColumnSettings.TabNavigation = TabNavigation.ActivateCell;

      // The draw filter asks the tree to repaint and to size its drop regions through these two
      // events, which Dispose unhooks again.
      dragDropDrawFilter = new DataTreeDropHightLightFilter();
      this.dragDropDrawFilter.Invalidate += new EventHandler(DragDropDrawFilterInvalidate);
      this.dragDropDrawFilter.QueryStateAllowedForNode += new Obvobex.Altrix.Common.Controls.DataTreeDropHightLightFilter.QueryStateAllowedForNodeEventHandler(this.DragDropDrawFilterQueryStateAllowedForNode);
      this.DrawFilter = dragDropDrawFilter;
    }
    #endregion

    #region UltraTree Properties

    private bool showCheckBox;
    /// <summary>
    /// Specifies if CheckBox appears with the nodes
    /// </summary>
    [DefaultValue(false)]
    [Description("Specifies if a CheckBox appears with the nodes")]
    public bool ShowCheckBox
    {
      get { return showCheckBox; }
      set
      {
        // Changing to the same value does nothing, so NodeStyle is only recomputed on a real
        // change.
        if (showCheckBox == value) return;
        showCheckBox = value;
        // When RecursiveCheck was never set, turning checkboxes on defaults it to true and so
        // picks tri-state boxes; an explicit false yields plain boxes.
        if (showCheckBox && recursiveCheck == null) recursiveCheck = true;

        // RecursiveCheck is read only here, so it must be set before ShowCheckBox for it to choose
        // the node style.
        this.Override.NodeStyle = showCheckBox ? (recursiveCheck.Value ? NodeStyle.CheckBoxTriState : NodeStyle.CheckBox) : NodeStyle.Default;
      }
    }

    /// <summary>
    /// When ShowCheckBox is true, specifies that only checked nodes will be returned as a checked list
    /// </summary>
    [DefaultValue(false)]
    [Description("When ShowCheckBox is true, specifies that only checked nodes will be returned as a checked list")]
    public bool CheckedOnly
    {
      get { return checkedOnly; }
      set { checkedOnly = value; }
    }

    /// <summary>
    /// Nullable so "never set" differs from false; the getter reports unset as false and
    /// ShowCheckBox turns unset into true.
    /// </summary>
    private bool? recursiveCheck;
    /// <summary>
    /// When ShowCheckBox is true, specifies if it should check recursively all children
    /// </summary>
    [Description("When ShowCheckBox is true, specifies if it should check recursively all children")]
    public bool RecursiveCheck
    {
      get { return recursiveCheck ?? false; }
      set { recursiveCheck = value; }
    }

    /// <summary>
    /// Specifies the names of the properties that contains the requested values to bind the UltraTree with an "Entity" datasource
    /// </summary>    
    [DefaultValue(null)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public NodeMapperInfo NodeMapper
    {
      get
      {
        // Created on first read so the designer can expand an empty mapper; GetList, GetParentList
        // and LoadData(object, bool) read the field directly.
        if (nodeMapper == null)
        {
          nodeMapper = new NodeMapperInfo();
        }
        return nodeMapper;
      }
      set
      {
        nodeMapper = value;
      }
    }
    
    /// <summary>
    /// Use when datasource is of type BindingList<Entity>
    /// </summary>
    public bool IsBindingList
    {
      get
      {
        return isBindingList;
      }
      set
      {
        isBindingList = value;
        // In design mode, switching to binding-list mode reloads and resets DataSource to null
        // before reassigning it, forcing the tree to rebind to bindingSource.
        if (isBindingList && DesignMode && entityType != null)
        {
          LoadData();
          this.DataSource = null;
          this.DataSource = bindingSource;
        }
      }
    }
    #endregion

    #region Overrides

    /// <summary>
    /// Walks the controls of container and its nested containers, and for each IFieldBinding whose
    /// FieldName names a column, copies its edit state, format, alignment, wrapping and editor onto
    /// that column; containers that are ChildForms are not entered. LoadData calls it with the view
    /// and the first column set.
    /// </summary>
    public void SetEditors(System.Windows.Forms.Control container, Infragistics.Win.UltraWinTree.TreeColumnsCollection columns)
    {
      IFieldBinding columnProvider;
      foreach (System.Windows.Forms.Control c in container.Controls)
      {
        columnProvider = c as IFieldBinding;
        // Exists is checked before the indexer so controls bound to fields without a column are
        // skipped; such controls are also not searched for children.
        if (columnProvider != null && !string.IsNullOrEmpty(columnProvider.FieldName) && columns.Exists(columnProvider.FieldName))
        {
          UltraTreeNodeColumn column = columns[columnProvider.FieldName];
          if (column != null)
          {
            if (columnProvider.State == FieldState.Disabled)
            {
              column.AllowCellEdit = AllowCellEdit.Disabled;
            }
            TextField textField = columnProvider as TextField;
            if (textField != null)
            {
              if (textField.DataBindings.Count > 0)
              {
                // Only the first data binding's format string is used for the column.
                column.Format = textField.DataBindings[0].FormatString;
              }

              column.CellAppearance.TextHAlign = textField.Appearance.TextHAlign;

              if (textField.Multiline)
              {
                column.CellWrapText = Infragistics.Win.DefaultableBoolean.True;
              }
            }

            // Controls that can act as embeddable editors are used directly as the column's cell
            // editor.
            if (c is Infragistics.Win.IProvidesEmbeddableEditor)
            {
              column.EditorControl = c;
            }
            column.Nullable = Infragistics.Win.UltraWinTree.Nullable.Nothing;

            // Date fields are centred after the text field alignment, so this wins for date
            // controls.
            if (c is DateTimeField)
            {
              column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            }
          }
        }
        else if (c.HasChildren && !(c is ChildForm))
        {
          // Controls without a usable field binding are searched for bound children one level
          // deeper.
          SetEditors(c, columns);
        }
      }
    }

    protected override void OnAfterActivate(NodeEventArgs e)
    {
      base.OnAfterActivate(e);
      // Activating a node pushes its object to the view, unless the tree is itself following the
      // view.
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
      // With several new selections only the first is pushed to the view.
      if (e.NewSelections.Count > 0)
      {
        SyncronizeView(e.NewSelections[0]);
      }
    }

    /// <summary>
    /// Turns the tri-state click cycle into a two-state toggle: a click that would make a node
    /// Indeterminate makes an Unchecked node Checked and any other node Unchecked, so Indeterminate
    /// is only reached through SetParentCheckedState.
    /// </summary>
    protected override void OnBeforeCheck(BeforeCheckEventArgs e)
    {
      base.OnBeforeCheck(e);

      // Make this a 2-state tree by converting an
      // Indeterminate CheckState into a Checked or Unchecked
      // CheckState based on the current CheckState of the node(s).
      if (e.NewValue == CheckState.Indeterminate)
      {
        // Top-level nodes never have CheckState Unchecked
        // Therefore, convert this state to Checked
        if (e.TreeNode.CheckedState == CheckState.Unchecked)
        {
          e.NewValue = CheckState.Checked;
        }
        // For all nodes the is not at the root level, convert the
        // indeterminate state to unchecked.
        else
        {
          e.NewValue = CheckState.Unchecked;
        }
      }
    }

    /// <summary>
    /// Propagates a check change up to ancestors and then down to descendants; the BeforeCheck and
    /// AfterCheck events are switched off while doing so, since setting CheckedState on related
    /// nodes would re-enter these handlers, and finally turns them back on even if propagation
    /// throws.
    /// </summary>
    protected override void OnAfterCheck(NodeEventArgs e)
    {
      base.OnAfterCheck(e);
      try
      {
        // Prevent the AfterCheck event from firing while we 
        // are processing this AfterCheck event
        this.EventManager.SetEnabled(TreeEventIds.AfterCheck, false);

        // Prevent the BeforeCheck event from firing as we update the
        // CheckState for the related and parent nodes
        this.EventManager.SetEnabled(TreeEventIds.BeforeCheck, false);
        // Both calls return at once unless RecursiveCheck is true.
        SetParentCheckedState(e.TreeNode);
        SetChildsCheckedState(e.TreeNode);
      }
      finally
      {
        // Remember to re-enable the events
        this.EventManager.SetEnabled(TreeEventIds.BeforeCheck, true);
        this.EventManager.SetEnabled(TreeEventIds.AfterCheck, true);
      }
    }

    /// <summary>
    /// Recomputes the parent's state from the node and its siblings, then repeats for the parent,
    /// up to the root. Example: a Checked parent with three Checked children; one child is
    /// unchecked, states differ and there is more than one child, so the parent becomes
    /// Indeterminate. Later, when the other two are unchecked too, the parent is Indeterminate, no
    /// sibling differs, so the parent becomes Unchecked.
    /// </summary>
    private void SetParentCheckedState(UltraTreeNode node)
    {
      if (!recursiveCheck.GetValueOrDefault(false))
        return;
      // When a node has no parent it is at the
      //root level and there are no more recursive checks to make
      if (node.Parent == null) return;

      // If the parent node currently has an Indeterminate CheckState
      // then we just need to insure that the new node's CheckState
      // matches. The value of the parent is always Indeterminate
      // if there exists child nodes with differing states
      if (node.Parent.CheckedState != CheckState.Indeterminate)
      {
        // If the parent and node check states do not match and the
        // parent has more than one child, the the new state of
        // the parent will be Indeterminate.

        // If the node is the only child of the parent, then the
        // parent can assume the same check state of the node.
        if (node.Parent.CheckedState != node.CheckedState && node.ParentNodesCollection.Count > 1)
        {
          node.Parent.CheckedState = CheckState.Indeterminate;
        }
        else
        {
          node.Parent.CheckedState = node.CheckedState;
        }
      }
      else // has an Indeterminate state
      {
        bool differentNode = false;
        // ParentNodesCollection is the collection the node itself belongs to, so the node is
        // compared with itself and its siblings.
        foreach (UltraTreeNode n in node.ParentNodesCollection)
        {
          if (n.CheckedState != node.CheckedState)
          {
            // indicate that not all children are checked
            differentNode = true;
            break;
          }
        }

        if (differentNode)
        {
          node.Parent.CheckedState = CheckState.Indeterminate;
        }
        else
        {
          node.Parent.CheckedState = node.CheckedState;
        }
      }

      // Call this same function using the parent node
      // to process the parent's parent
      SetParentCheckedState(node.Parent);
    }

    /// <summary>
    /// Copies the node's state onto each descendant, depth first; an Indeterminate node passes
    /// Indeterminate down.
    /// </summary>
    private void SetChildsCheckedState(UltraTreeNode node)
    {
      if (!recursiveCheck.GetValueOrDefault(false))
        return;
      foreach (UltraTreeNode child in node.Nodes)
      {
        child.CheckedState = node.CheckedState;
        SetChildsCheckedState(child);
      }
    }
    #endregion

    [Browsable(false)]
    public IImageService ImageService
    {
      get { return imageService; }
    }

    #region UIManager API

    /// <summary>
    /// Format "number,name": the first part is converted with Convert.ToInt32 (a FormatException if
    /// it is not a number) and both parts create the context menu. Values without a comma, null, or
    /// assignments in design mode only store the string.
    /// </summary>
    [DefaultValue(null)]
    public string ContextMenuGUI
    {
      get { return contextMenuGUI; }
      set
      {
        contextMenuGUI = value;
        if (!DesignMode && value != null && value.IndexOf(",") >= 0)
        {
          string[] Menu = value.Split(',');
          uiManager = UIManager.SetContextMenu(this, Convert.ToInt32(Menu[0]), Menu[1]);
          // Menu clicks are routed through OnContextMenuClick, which Dispose unhooks.
          uiManager.ToolClicked += new UIToolClickEventHandler(this.OnContextMenuClick);
        }
      }
    }

    public UIManager UIManager
    {
      get { return this.uiManager; }
    }

    public event UIToolClickEventHandler ContextMenuClick;
    /// <summary>
    /// External ContextMenuClick handlers run first and can set Handled to stop the built-in
    /// command for that click.
    /// </summary>
    private void OnContextMenuClick(object sender, UIToolClickEventArgs e)
    {
      if (ContextMenuClick != null)
      {
        ContextMenuClick(sender, e);
      }
      if (!e.Handled)
      {
        switch (e.Name)
        {
          case "Add":
            if (view != null)
            {
              // With a view, the view creates the item and view_AfterAddNew inserts it as a child
              // of the active node.
              view.AddNew();
            }
            else
            {
              AddNew(this.ActiveNode, DoActionNodeEnum.OnNode, true);
            }
            break;
          case "AddNext":
            if (view != null)
            {
              // Tells view_AfterAddNew to insert below the active node instead of as its child;
              // the flag is cleared at the end of each click.
              addNextFromView = true;
              view.AddNew();
            }
            else
            {
              AddNew(this.ActiveNode, DoActionNodeEnum.BelowNode, true);
            }
            break;
          case "Delete":
            Delete();
            break;
          case "Copy":
            // Only the node reference is kept; nothing is copied until "Paste".
            copia = this.ActiveNode;
            break;
          case "Paste":
            if (copia != null && this.ActiveNode != null)
            {
              CopyNode(copia, this.ActiveNode, true);
            }
            break;
          case "IndentLeft":
            IndentLeft();
            break;
          case "IndentRight":
            IndentRight();
            break;
          case "Rename":
            Rename();
            break;
          case "MoveUp":
            MoveUp(this.ActiveNode);
            break;
          case "MoveDown":
            MoveDown(this.ActiveNode);
            break;
          case "Search":
            Search();
            break;
          case "View":
            this.ToggleViewStyle();
            break;
          case "Expand":
            if (this.ActiveNode != null)
            {
              this.ActiveNode.ExpandAll();
            }
            break;
          case "Collapse":
            if (this.ActiveNode != null)
            {
              this.ActiveNode.CollapseAll();
            }
            break;
        }
      }

      // Reset after each click, handled or not, so a later AddNew from the view itself inserts as
      // a child.
      addNextFromView = false;
    }

    protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
    {
      base.OnMouseDown(e);

      // A right click activates and selects the node under the pointer before the context menu
      // opens, deselecting the previously active node.
      if (e.Button == System.Windows.Forms.MouseButtons.Right)
      {
        UltraTreeNode selectedNode = GetNodeFromPoint(e.X, e.Y);

        if (selectedNode != null && ActiveNode != selectedNode)
        {
          if (ActiveNode != null && ActiveNode.Selected)
          {
            ActiveNode.Selected = false;
          }
          ActiveNode = selectedNode;
          selectedNode.Selected = true;
        }
      }
    }
    #endregion

    #region Methods

    /// <summary>
    /// Flips between Standard and OutlookExpress; any other style goes to Standard. A cell still in
    /// edit mode is ended first when leaving the column layout.
    /// </summary>
    public void ToggleViewStyle()
    {
      if (ViewStyle == ViewStyle.Standard)
      {
        ViewStyle = ViewStyle.OutlookExpress;
      }
      else
      {
        //Cierra la celda que está en edición
        if (ActiveCell !=null && ActiveCell.IsInEditMode)
        {
          ActiveCell.EndEdit(true);
        }
        ViewStyle = ViewStyle.Standard;
      }
    }

    [Browsable(false)]
    public Obvobex.Altrix.Model.EntityBase Current
    {
      // Null when there is no active node or its object is not an EntityBase.
      get
      {
        if (this.ActiveNode == null) return null;
        return GetNodeInfo(this.ActiveNode) as Obvobex.Altrix.Model.EntityBase;
      }
    }

    [Browsable(false)]
    public System.Collections.IList List
    {
      get { return GetList(this.ActiveNode); }
    }

    /// <summary>
    /// Returns the child list of a node, read through NodeMapper.CollectionProperty; for a null
    /// node it returns the root list, which is DataSource as an IList (null if DataSource is not
    /// one).
    /// </summary>
    [Browsable(false)]
    public System.Collections.IList GetList(UltraTreeNode node)
    {
      if (node == null) return this.DataSource as System.Collections.IList;
      return EntityUtil.GetPropertyValue(GetNodeInfo(node), nodeMapper.CollectionProperty) as System.Collections.IList;
    }

    /// <summary>
    /// Returns the list that holds the node: its parent's child list, or the root list for a root
    /// node or null.
    /// </summary>
    [Browsable(false)]
    public System.Collections.IList GetParentList(UltraTreeNode node)
    {
      if (node == null || node.Parent == null)
      {
        return this.DataSource as System.Collections.IList;
      }
      return EntityUtil.GetPropertyValue(GetNodeInfo(node.Parent), nodeMapper.CollectionProperty) as System.Collections.IList;
    }

    public UltraTreeNode AddNew()
    {
      return AddNew(DoActionNodeEnum.OnNode);
    }

    public UltraTreeNode AddNew(DoActionNodeEnum nodeAction)
    {
      return AddNew(this.ActiveNode, nodeAction);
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
    /// The new object comes from the view when one is set, otherwise from Model.Add; it is then
    /// inserted into the backing list by the overload below.
    /// </summary>
    public UltraTreeNode AddNew(UltraTreeNode node, DoActionNodeEnum nodeAction, bool beginEdit)
    {
      object newItem;
      if (view != null)
      {
        newItem = view.CreateNew();
      }
      else
      {
        //NOT VIEW ASSIGNED

        newItem = this.Model.Add();
      }
      return AddNew(node, nodeAction, beginEdit, newItem);
    }

    /// <summary>
    /// Add a new to the node at specified action node
    /// </summary>
    /// <param name="node">Node to apply the action</param>
    /// <param name="nodeAction">Action to add the new node</param>
    /// <param name="beginEdit">If true start Edit of the new Node</param>
    /// <param name="value">Object containing information for the node</param>
    public UltraTreeNode AddNew(UltraTreeNode node, DoActionNodeEnum nodeAction, bool beginEdit, object value)
    {
      // Returns null when data binding produced no node for the inserted value; editing is then
      // skipped.
      UltraTreeNode newNode = InternalAdd(node, nodeAction, value);

      if (beginEdit && newNode != null)
      {
        // Standard view edits the node's label; the column layout instead starts editing the first
        // column of the node's column set, if it has one.
        if (ViewStyle == ViewStyle.Standard)
        {
          //Force Editor to be shown
          this.Override.UseEditor = Infragistics.Win.DefaultableBoolean.True;
          this.ActiveNode = newNode;
          newNode.BeginEdit();
        }
        else
        {
          this.ActiveNode = newNode;
          if (this.ActiveNode.DisplayColumnSetResolved != null && this.ActiveNode.DisplayColumnSetResolved.Columns.Count > 0)
          {
            this.ActiveNode.BeginCellEdit(this.ActiveNode.DisplayColumnSetResolved.Columns[0]);
          }
        }
      }
      return newNode;
    }

    /// <summary>
    /// Inserts value into the backing list rather than creating a node; data binding then builds
    /// the node, which is fetched by index from the matching nodes collection and has its hierarchy
    /// fields written. A null node means the root level.
    /// </summary>
    private UltraTreeNode InternalAdd(UltraTreeNode node, DoActionNodeEnum nodeAction, object value)
    {
      UltraTreeNode newNode = null;

      // A null node gives index -1, so BelowNode inserts at 0 and AboveNode at 0 too.
      int index = (node != null) ? node.ListIndex : -1;
      TreeNodesCollection nodes = null;


      //ADD ELEMENT FROM OBJECTS
      switch (nodeAction)
      {
        case DoActionNodeEnum.OnNode:
          if (node != null)
          {
            //Expand current node
            node.Expanded = true;
          }
          // IList.Add returns the position the item got, which is then used to fetch the node.
          index = (GetList(node)).Add(value);

          nodes = (node == null) ? this.Nodes : node.Nodes;
          break;
        case DoActionNodeEnum.BelowNode:
          // Example: node at ListIndex 2 inserts at 3, directly after it in the parent list.
          index = index + 1;
          (GetParentList(node)).Insert(index, value);

          nodes = (node == null || node.Parent == null) ? this.Nodes : node.Parent.Nodes;
          break;
        case DoActionNodeEnum.AboveNode:
          // AboveNode inserts at the node's own index, clamped at 0. Example: node at index 3
          // inserts at 3, node at index 0 inserts at 0.
          index = Math.Max(index, 0);
          (GetParentList(node)).Insert(index, value);

          nodes = (node == null || node.Parent == null) ? this.Nodes : node.Parent.Nodes;
          break;
      }

      //ADD NODE
      if (nodes.Count > 0)
      {
        newNode = nodes[index];

        // Writes parent id, depth, path and position into the new object.
        UpdateNodeProperties(newNode);
      }

      return newNode;
    }

    public void Delete()
    {
      // Asks for confirmation through the message box service before deleting the active node.
      if (AltrixApp.Services.Get<IMessageBoxService>().Show(Resources.msg_q_WantRemoveNode, Resources.msg_t_Warning, MessageBoxButtons.YesNo) == DialogResult.Yes)
      {
        Delete(this.ActiveNode);
      }
    }

    /// <summary>
    /// Deletes the node's object and those of all its descendants through the model and the view,
    /// then removes the node's object from its parent list so the binding drops the node. Returns
    /// false when the node has no object.
    /// </summary>
    public bool Delete(UltraTreeNode node)
    {
      System.Collections.IList collection = GetParentList(node);

      object value = GetNodeInfo(node);
      if (value == null) return false;

      // The pre-order list is reversed so descendants go before their ancestors. Example: A with
      // child B and grandchild C gives A, B, C, deleted as C, B, A.
      List<object> list = GetObjectsFromNode(node);
      list.Reverse();
      foreach (object current in list)
      {
        Model.DeleteEntity(current);
        if (view != null)
        {
          view.BindingSource.Remove(current);
        }
      }
      collection.Remove(value);

      return true;
    }

    /// <summary>
    /// Deletes entities through the model only, children before parents; the bound lists and the
    /// nodes are left unchanged.
    /// </summary>
    public void InternalDelete(TreeNodesCollection nodes)
    {
      foreach (UltraTreeNode current in nodes)
      {
        InternalDelete(current);
      }
    }

    public void InternalDelete(UltraTreeNode node)
    {
      InternalDelete(node.Nodes);

      object value = GetNodeInfo(node);
      if (value != null)
      {
        Model.DeleteEntity(value);
      }
    }

    public void Rename()
    {
      Rename(this.ActiveNode);
    }

    public void Rename(UltraTreeNode node)
    {
      if (node != null)
      {
        // Standard view edits the label after forcing the editor on; the column layout edits the
        // active cell, if any.
        if (this.ViewStyle == ViewStyle.Standard)
        {
          //Force Editor to be shown
          if (this.Override.UseEditor != Infragistics.Win.DefaultableBoolean.True)
          {
            this.Override.UseEditor = Infragistics.Win.DefaultableBoolean.True;
          }
          node.BeginEdit();
        }
        else
        {
          if (this.ActiveCell != null)
          {
            this.ActiveCell.BeginEdit();
          }
        }
      }
    }

    /// <summary>
    /// Collects the objects of all nodes in pre-order into a TList of the entity type; the view is
    /// given this list.
    /// </summary>
    public System.Collections.IList GetAllObjects()
    {
      System.Collections.IList list = CreateEmptyList();
      foreach (UltraTreeNode node in GetNodes())
      {
        list.Add(GetNodeInfo(node));
      }
      return list;
    }

    /// <summary>
    /// Creates a list of entities
    /// </summary>
    /// <returns></returns>
    protected virtual System.Collections.IList CreateEmptyList()
    {
      // Needs Entity to be set, since TList<> is closed over entityType; virtual so a subclass can
      // choose another list.
      Type type = typeof(TList<>);
      Type typeEntityList = type.MakeGenericType(entityType);

      return Activator.CreateInstance(typeEntityList) as System.Collections.IList;
    }

    /// <summary>
    /// Objects of the node and all its descendants in pre-order, the node's own first.
    /// </summary>
    public List<object> GetObjectsFromNode(UltraTreeNode node)
    {
      List<object> list = new List<object>();
      foreach (UltraTreeNode current in GetNodes(node))
      {
        list.Add(GetNodeInfo(current));
      }
      return list;
    }
    #endregion

    #region Save Methods
    public bool Save()
    {
      return Save(ActiveNode);
    }

    public bool Save(UltraTreeNode node)
    {
      return Save(node, false);
    }

    /// <summary>
    /// Returns false for a null node or a node without an object. In recursive mode all hierarchy
    /// fields of the subtree are written before any object is saved, so each save already sees its
    /// final parent, depth, path and position.
    /// </summary>
    public bool Save(UltraTreeNode node, bool recursive)
    {
      if (node == null) return false;
      object value = GetNodeInfo(node);
      if (value == null) return false;

      saveFailed = false;
      if (recursive)
      {
        List<object> list = GetObjectsFromNode(node);
        foreach (UltraTreeNode current in GetNodes(node))
        {
          UpdateNodeProperties(current);
        }
        foreach (object current in list)
        {
          InternalSave(current);
        }
      }
      else
      {
        UpdateNodeProperties(node);
        InternalSave(value);
      }

      // False when any InternalSave in this call threw.
      return !saveFailed;
    }
    #endregion

    /// <summary>
    /// Reset at the start of each Save call and set by InternalSave on any exception.
    /// </summary>
    private bool saveFailed;

    /// <summary>
    /// Does nothing when no model resolves, in which case Save still reports success.
    /// </summary>
    private void InternalSave(object value)
    {
      if (this.Model == null) return;

      EntityBase entity = value as EntityBase;

      try
      {
        if (entity != null)
        {
          // Entity events are off during the save and always restored in finally; save errors are
          // traced and reported to the caller through the result of Save.
          entity.SuppressEntityEvents = true;
        }

        // Exceptions are written to the trace, not rethrown; the caller sees them only through
        // Save's result.
        Model.SaveEntity(value);
      }
      catch (Exception e)
      {
        System.Diagnostics.Trace.Write(e);
        saveFailed = true;
      }
      finally
      {
        if (entity != null)
        {
          entity.SuppressEntityEvents = false;
        }
      }
    }

    #region Node API

    /// <summary>
    /// Writes the node's place in the tree into its object through the NodeMapper property names:
    /// parent id (null at root level), depth from node.Level, path from GetNodePath and position in
    /// the parent list. Entity events are suppressed while writing; errors are logged and
    /// swallowed, so the suppression is still cleared afterwards.
    /// </summary>
    public void UpdateNodeProperties(UltraTreeNode node)
    {
      if (node == null) return;

      object value = GetNodeInfo(node);
      if (value == null) return;

      EntityBase entity = value as EntityBase;
      if (entity != null)
      {
        entity.SuppressEntityEvents = true;
      }

      try
      {
        object idParent;
        UltraTreeNode parentNode = node.Parent;
        if (parentNode != null)
        {
          idParent = EntityUtil.GetPropertyValue(GetNodeInfo(parentNode), NodeMapper.IdPropertyName);
        }
        else
        {
          idParent = null;
        }
        EntityUtil.SetPropertyValue(value, NodeMapper.IdParentPropertyName, idParent);

        EntityUtil.SetPropertyValue(value, NodeMapper.DepthPropertyName, node.Level);


        // idParent is reused here to hold the path string.
        idParent = GetNodePath(node);
        EntityUtil.SetPropertyValue(value, NodeMapper.PathPropertyName, idParent);

        int listIndex = node.ListIndex;
        // A negative ListIndex falls back to the object's index in the parent list.
        if (listIndex < 0)
        {
          listIndex = GetParentList(node).IndexOf(value);
        }

        EntityUtil.SetPropertyValue(value, NodeMapper.PositionPropertyName, listIndex);
      }
      catch (Exception e)
      {
        AltrixApp.Logger.Error(e.Message, e);
      }

      if (entity != null)
      {
        entity.SuppressEntityEvents = false;
      }
    }

    /// <summary>
    /// Builds the path from the root down, each id followed by a backslash. Example: a node with id
    /// 7 under a root node with id 3 gives "\" + "3\" + "7\" = "\3\7\". A null id adds just a
    /// backslash.
    /// </summary>
    private string GetNodePath(UltraTreeNode node)
    {
      if (node == null)
      {
        return "\\";
      }

      object id = EntityUtil.GetPropertyValue(GetNodeInfo(node), NodeMapper.IdPropertyName);
      return GetNodePath(node.Parent) + ((id == null) ? "" : id.ToString()) + "\\";
    }

    /// <summary>
    /// Makes the active node the last child of the node shown directly above it, which may be a
    /// deeper descendant of the previous sibling. Nothing happens for the first visible node.
    /// Unbound trees call Reposition directly.
    /// </summary>
    public void IndentRight()
    {
      UltraTreeNode nodeActual = this.ActiveNode;
      UltraTreeNode nodoAnterior = (nodeActual != null) ? nodeActual.PrevVisibleNode : null;
      if (nodeActual == null || nodoAnterior == null)
      {
        return;
      }

      if (this.DataSource != null)
      {
        MoveNode(nodeActual, nodoAnterior, DoActionNodeEnum.OnNode);
      }
      else
      {
        //Solo=Texto
        nodeActual.Reposition(nodeActual, NodePosition.First);
      }
    }

    /// <summary>
    /// Moves the active node above the node shown directly above it. Example: B is the first child
    /// of A; the node above B is A, so B is inserted into A's list at A's index and becomes A's
    /// previous sibling.
    /// </summary>
    public void IndentLeft()
    {
      UltraTreeNode nodeActual = this.ActiveNode;
      UltraTreeNode nodoAnterior = (nodeActual != null) ? nodeActual.PrevVisibleNode : null;
      if (nodeActual == null || nodoAnterior == null )
      {
        return;
      }

      if (this.DataSource != null)
      {
        MoveNode(nodeActual, nodoAnterior, DoActionNodeEnum.AboveNode);
      }
      else
      {
        //Solo=Texto
        this.ActiveNode.Reposition(this.ActiveNode.PrevVisibleNode, NodePosition.Next);
      }

    }

    /// <summary>
    /// Moving onto a node makes the source its child.
    /// </summary>
    public void MoveNode(UltraTreeNode source, UltraTreeNode dest)
    {
      MoveNode(source, dest, DoActionNodeEnum.OnNode);
    }

    /// <summary>
    /// Move a node respect to other node
    /// </summary>
    /// <param name="source">Node to move</param>
    /// <param name="dest">Node to apply move action</param>
    /// <param name="nodeAction">Action to apply</param>
    public void MoveNode(UltraTreeNode source, UltraTreeNode dest, DoActionNodeEnum nodeAction)
    {
      //Ignore when node is itself
      if (source == dest) return;

      UltraTreeNode newNode = null;
      System.Collections.IList parentCollection = GetParentList(source);
      object value = GetNodeInfo(source);

      EntityBase entity = value as EntityBase;

      // Lists are compared by reference, so both nodes must share one parent list.
      if (parentCollection == GetParentList(dest) && nodeAction != DoActionNodeEnum.OnNode)
      {
        object destValue = GetNodeInfo(dest);
        //IS SAME PARENT : REORDEN FIRST
        int indexOrigen = parentCollection.IndexOf(value);
        int indexDest = parentCollection.IndexOf(destValue);

        // The view's grid loses its active row so no cell edit blocks the list change.
        if (view != null && view.Grid != null)
        {
          //Remove All edit cell values to allow move nodes
          view.Grid.ActiveRow = null;
        }
        parentCollection.RemoveAt(indexOrigen);
        if (entity != null)
        {
          //No applicable to delete, prevent
          entity.EntityState = EntityState.Unchanged;
        }

        // Removing the source shifts later items down by one. Example: list [a,b,c,d], move a
        // BelowNode c: origin 0, dest 2; after removal dest becomes 1 (c), BelowNode adds 1,
        // giving [b,c,a,d].
        if (indexOrigen < indexDest) indexDest = indexDest - 1;
        if (nodeAction == DoActionNodeEnum.BelowNode) indexDest = indexDest + 1;

        TreeNodesCollection allNodes = (dest.Parent == null) ? this.Nodes : dest.Parent.Nodes;

        // The value goes back into the same list at the computed index.
        parentCollection.Insert(indexDest, value);

        //Change Position Property to properties nodes 
        foreach (UltraTreeNode node in allNodes)
        {
          // Every sibling gets its position stored again, so those whose index shifted keep
          // their new order.
          Save(node, false);
        }


        // The moved node is picked by its new index among the destination's siblings.
        newNode = allNodes[indexDest];
      }
      else
      {
        //**MOVER NODO EN NUEVA COLECCION ADD OR INSERT EN COLECTION AT POSITION
        newNode = InternalAdd(dest, nodeAction, value);
        Save(newNode, true);

        if (view != null && view.Grid != null)
        {
          //Remove All edit cell values to allow move nodes
          view.Grid.ActiveRow = null;
        }
        // The old list still holds the value until here, so for a moment it sits in both lists.
        parentCollection.Remove(value);
        if (entity != null)
        {
          //No applicable to delete, prevent
          entity.EntityState = EntityState.Unchanged;
        }
      }


      // The moved node becomes active; it is null if binding produced no node.
      this.ActiveNode = newNode;
    }

    public void MoveUp(UltraTreeNode node)
    {
      if (node == null) return;

      // Only a previous node on the same level can be a sibling: a first child sees its parent
      // above it, and an expanded previous sibling shows a deeper descendant, so both cases do
      // nothing.
      UltraTreeNode nodeAnterior = node.PrevVisibleNode;
      if (nodeAnterior == null || nodeAnterior.Level != node.Level) return;

      MoveNode(node, nodeAnterior, DoActionNodeEnum.AboveNode);
    }

    public void MoveDown(UltraTreeNode node)
    {
      if (node == null) return;

      // Same rule downward: the next node must be on the same level, so a node with its children
      // expanded cannot move down.
      UltraTreeNode nodeSiguiente = node.NextVisibleNode;
      if (nodeSiguiente == null || nodeSiguiente.Level != node.Level) return;

      MoveNode(node, nodeSiguiente, DoActionNodeEnum.BelowNode);
    }

    public UltraTreeNode CopyNode(UltraTreeNode origen, UltraTreeNode destino)
    {
      return CopyNode(origen, destino, false);
    }

    public UltraTreeNode CopyNode(UltraTreeNode origen, UltraTreeNode destino, bool save)
    {
      return CopyNode(origen, destino, save, DoActionNodeEnum.OnNode);
    }

    /// <summary>
    /// Errors are shown through the message box service and give null. With save, each node of the
    /// new subtree is saved separately; the view's list is then rebuilt from the whole tree.
    /// </summary>
    public UltraTreeNode CopyNode(UltraTreeNode origen, UltraTreeNode destino, bool save, DoActionNodeEnum nodeAction)
    {
      try
      {
        UltraTreeNode node = InternalCopyNode(origen, destino, nodeAction);
        if (save)
        {
          foreach (UltraTreeNode nodo in GetNodes(node))
          {
            Save(nodo);
          }
        }

        if (view != null)
        {
          view.List = GetAllObjects();
        }

        return node;
      }
      catch (Exception e)
      {
        AltrixApp.Services.Get<IMessageBoxService>().Show(e);
      }

      return null;
    }

    /// <summary>
    /// Creates a new object through AddNew under or beside destino, copies the source's values into
    /// it but keeps the new object's id, and repeats for each child.
    /// </summary>
    public UltraTreeNode InternalCopyNode(UltraTreeNode origen, UltraTreeNode destino, DoActionNodeEnum nodeAction)
    {
      if (origen == destino) return origen;

      UltraTreeNode node = AddNew(destino, nodeAction);

      object value = GetNodeInfo(node);

      object id = EntityUtil.GetPropertyValue(value, NodeMapper.IdPropertyName);

      EntityUtil.CopyEntityValues(GetNodeInfo(origen), value);
      EntityUtil.SetPropertyValue(value, NodeMapper.IdPropertyName, id);

      // Marks the new node so the loop below skips it. Example: pasting A onto its child B adds N
      // under B; copying B then walks B's children, which now include N, and N is skipped instead
      // of being copied again and again.
      node.Override.AllowPaste = Infragistics.Win.DefaultableBoolean.False;
      //DATA BOUND
      foreach (UltraTreeNode currentNode in origen.Nodes)
      {
        if (currentNode.Override.AllowPaste != Infragistics.Win.DefaultableBoolean.False)
        {
          InternalCopyNode(currentNode, node, DoActionNodeEnum.OnNode);
        }
      }
      // The mark is removed once the children are copied.
      node.Override.AllowPaste = Infragistics.Win.DefaultableBoolean.Default;

      return node;
    }

    /// <summary>
    /// Does nothing without a current entity. In binding-list mode the object is removed from its
    /// parent list and the binding drops the node; otherwise the node is removed from the tree.
    /// </summary>
    public void CancelEdit()
    {
      if (Current == null) return;
      //Solo = Texto
      if (isBindingList)
      {
        GetParentList(this.ActiveNode).Remove(Current);
      }
      else
      {
        this.ActiveNode.Remove();
      }
    }

    #endregion

    #region Data Members

    [Browsable(false)]
    [DefaultValue(null)]
    public object Data
    {
      // Gives the BindingSource itself, not the value stored in it.
      get
      {
        return bindingSource;
      }
      set
      {
        // Only wraps the value; binding the tree happens through LoadData or DataSource.
        if (bindingSource == null)
        {
          bindingSource = new BindingSource();
        }
        bindingSource.DataSource = value;
      }
    }

    /// <summary>
    /// Specifies the source for the text to display on the nodes
    /// </summary>
    [DefaultValue(null)]
    [Category("Object node mapping")]
    public string TextExpression
    {
      get { return textExpression; }
      set { textExpression = value; }
    }

    /// <summary>
    /// Specifies the source for the image to display on the nodes
    /// </summary>
    [DefaultValue(null)]
    [Category("Object node mapping")]
    public string ImageExpression
    {
      get { return imageExpression; }
      set { imageExpression = value; }
    }

    /// <summary>
    /// The text evaluated from this expression is used as a resource key, and the translated string
    /// becomes the node text; it takes priority over TextExpression.
    /// </summary>
    private string keyExpression;

    /// <summary>
    /// Specifies the source for the text to display on the nodes with translated local
    /// </summary>
    [DefaultValue(null)]
    [Category("Object node mapping")]
    public string KeyExpression
    {
      get { return this.keyExpression; }
      set { this.keyExpression = value; }
    }

    /// <summary>
    /// When true, LoadData() turns a flat list into a hierarchy before binding.
    /// </summary>
    private bool convertToHierarchy;
    [DefaultValue(false)]
    public bool ConvertToHierarchy
    {
      get { return convertToHierarchy; }
      set { convertToHierarchy = value; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public Infragistics.Win.Appearance FindNodesAppearance
    {
      get
      {
        // Created with a light blue back colour on first read and reused afterwards, so changes to
        // it affect all highlighted nodes.
        if (!this.Appearances.Exists("FindNodes"))
        {
          Infragistics.Win.Appearance appearance = this.Appearances.Add("FindNodes");
          appearance.BackColor = System.Drawing.Color.LightBlue;

          return appearance;
        }
        else
        {
          return this.Appearances["FindNodes"];
        }
      }
    }

    /// <summary>
    /// Nodes highlighted by the last search; ClearFind restores their appearance from Override.Tag.
    /// </summary>
    private List<UltraTreeNode> findNodes;
    [Browsable(false)]
    public List<UltraTreeNode> FindNodes
    {
      get
      {
        if (findNodes == null)
        {
          findNodes = new List<UltraTreeNode>();
        }
        return findNodes;
      }
    }
    #endregion

    #region Node Collections
    public IEnumerable<UltraTreeNode> GetNodes()
    {
      return GetNodes(null);
    }

    /// <summary>
    /// Lazy pre-order walk: with a node it yields that node and then its descendants; with null it
    /// yields each root node and its descendants. Example: A with children B and C gives A, B, C.
    /// </summary>
    public IEnumerable<UltraTreeNode> GetNodes(UltraTreeNode node)
    {
      TreeNodesCollection nodes;
      if (node == null)
      {
        nodes = this.Nodes;
      }
      else
      {
        nodes = node.Nodes;
        yield return node;
      }

      foreach (UltraTreeNode nodeChild in nodes)
      {
        foreach (UltraTreeNode current in GetNodes(nodeChild))
        {
          yield return current;
        }
      }
      yield break;
    }

    /// <summary>
    /// Empty when checkboxes are hidden. checkedOnly true takes only Checked nodes; false also
    /// takes Indeterminate ones. Each ListObject is cast to T.
    /// </summary>
    public List<T> GetCheckedList<T>(bool checkedOnly)
    {
      List<T> list = new List<T>();
      if (this.ShowCheckBox)
      {
        foreach (UltraTreeNode current in GetNodes())
        {
          if ((checkedOnly && current.CheckedState == CheckState.Checked) || (!checkedOnly && current.CheckedState != CheckState.Unchecked))
          {
            list.Add((T)current.ListObject);
          }
        }
      }

      return list;
    }

    public List<T> GetCheckedList<T>()
    {
      return GetCheckedList<T>(this.CheckedOnly);
    }

    /// <summary>
    /// Falls back to the active node when nothing is selected.
    /// </summary>
    public List<T> GetSelectedList<T>()
    {
      List<T> list = new List<T>();

      foreach (UltraTreeNode node in SelectedNodes)
      {
        list.Add((T)node.ListObject);
      }

      //Add active node
      if (list.Count == 0 && ActiveNode != null)
      {
        list.Add((T)ActiveNode.ListObject);
      }

      return list;
    }

    /// <summary>
    /// Puts back the appearance that AddToFindList stored in Override.Tag, or resets it when none
    /// was stored, then clears the highlight list and the selection.
    /// </summary>
    public void ClearFind()
    {
      foreach (UltraTreeNode node in FindNodes)
      {
        if (node.Override.Tag is Infragistics.Win.AppearanceBase)
        {
          node.Override.NodeAppearance = (Infragistics.Win.AppearanceBase)node.Override.Tag;
          node.Override.Tag = null;
        }
        else
        {
          node.Override.ResetNodeAppearance();
        }
      }
      FindNodes.Clear();
      SelectedNodes.Clear();
    }

    /// <summary>
    /// Only nodes in the Checked state are unchecked; Indeterminate ones are left as they are.
    /// </summary>
    public void ClearChecked()
    {
      if (this.ShowCheckBox)
      {
        foreach (UltraTreeNode node in GetNodes())
        {
          if (node.CheckedState == CheckState.Checked)
          {
            node.CheckedState = CheckState.Unchecked;
          }
        }
      }
    }

    #endregion

    #region Find Methods

    /// <summary>
    /// Returns the first node in pre-order whose object is the same reference as value or Equals
    /// it.
    /// </summary>
    public UltraTreeNode Find(object value)
    {
      if (Nodes.Count == 0 || value == null) return null;

      foreach (UltraTreeNode node in GetNodes())
      {
        if (CompareNodeInfo(node, value))
        {
          return node;
        }
      }
      return null;
    }

    public void FindNodesFromData(object data)
    {
      // When the active node already holds the data, nothing changes; this also holds when both
      // are null.
      if (CompareNodeInfo(data)) return;
      ClearFind();

      UltraTreeNode treeNode = Find(data);

      if (treeNode != null)
      {
        //Select, currently Search not affects controls selection (ON TOOLBAR CONTROL)
        this.ActiveNode = treeNode;
        treeNode.Selected = true;
        treeNode.BringIntoView();
      }
    }

    /// <summary>
    /// Find Method based on user input
    /// </summary>
    public virtual void Search()
    {
      // Prompts with the resource text for the search field as label; on OK it highlights nodes
      // whose SearchField contains the input, without selecting them.
      string sValueText = null;
      IResourcesService resourcesService = AltrixApp.Services.Get<IResourcesService>();
      if (AltrixApp.Services.Get<IModalDialogService>().InputBox(resourcesService.GetString("Buscar"), string.Format("{0}:", resourcesService.GetString(SearchField)), out sValueText))
      {
        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

        Find(SearchField, sValueText);

        System.Windows.Forms.Cursor.Current = Cursors.Default;
      }
    }

    public void UnCheck(UltraTreeNode node)
    {
      if (this.ShowCheckBox)
      {
        node.CheckedState = CheckState.Unchecked;
      }
    }

    public void Check(UltraTreeNode node)
    {
      if (this.ShowCheckBox)
      {
        node.CheckedState = CheckState.Checked;
      }
    }

    public void Check(string propertyName, object value)
    {
      Check(propertyName, value, false);
    }

    /// <summary>
    /// Uses check mode without ClearFind, so earlier highlights remain.
    /// </summary>
    public void Check(string propertyName, object value, bool wholeValue)
    {
      Find(propertyName, value, false, wholeValue, true);
    }

    public void Find(string propertyName, object value)
    {
      Find(propertyName, value, false);
    }

    public void Find(string propertyName, object value, bool select)
    {
      Find(propertyName, value, select, false);
    }

    /// <summary>
    /// Clears earlier highlights first; returns at once on an empty tree or a null value.
    /// </summary>
    public void Find(string propertyName, object value, bool select, bool wholeValue)
    {
      if (Nodes.Count == 0 || value == null) return;
      ClearFind();

      Find(propertyName, value, select, wholeValue, false);
    }

    void Find(string propertyName, object value, bool select, bool wholeValue, bool check)
    {
      // propertyName may name several properties separated by ';', such as "A;B"; each node is
      // tested against each property in turn.
      string[] propertyList = propertyName.Split(';');
      foreach (UltraTreeNode node in GetNodes())
      {
        foreach (string property in propertyList)
        {
          Find(node, property, value, select, wholeValue, check);
        }
      }
    }

    /// <summary>
    /// A match is the same reference, or, compared case-insensitively with the invariant culture, a
    /// substring (when wholeValue is false) or an equal string (when true). Example: "ab" matches a
    /// property value of "CAB" only when wholeValue is false. An empty search text or a null
    /// property never matches.
    /// </summary>
    private void Find(UltraTreeNode node, string propertyName, object value, bool select, bool wholeValue, bool check)
    {
      if (node == null || value == null) return;

      string text = value.ToString();
      if (text == string.Empty) return;

      object property = EntityUtil.GetPropertyValue(GetNodeInfo(node), propertyName);
      if (property == null) return;

      if (property == value ||
        (!wholeValue && property.ToString().IndexOf(text, StringComparison.InvariantCultureIgnoreCase) >= 0) ||
        (wholeValue && property.ToString().Equals(text, StringComparison.InvariantCultureIgnoreCase)))
      {
        AddToFindList(node, select, check);
      }
    }

    /// <summary>
    /// With checkboxes shown, matching nodes are checked; without them they are selected. clear
    /// unchecks previously Checked nodes first.
    /// </summary>
    public void Check<T>(Predicate<T> match, bool clear)
    {
      if (Nodes.Count == 0) return;

      if (clear) ClearChecked();
      Find(match, !this.ShowCheckBox, this.ShowCheckBox);
    }

    public void Find<T>(Predicate<T> match, bool select)
    {
      if (Nodes.Count == 0) return;
      ClearFind();
      Find<T>(match, select, false);
    }

    void Find<T>(Predicate<T> match, bool select, bool check)
    {
      foreach (UltraTreeNode node in GetNodes())
      {
        // GetNodeInfo<T> casts, so a node whose object is not a T throws.
        if (match(GetNodeInfo<T>(node)))
        {
          AddToFindList(node, select, check);
        }
      }
    }

    public void AddToFindList(UltraTreeNode node, bool select)
    {
      AddToFindList(node, select, false);
    }

    /// <summary>
    /// The node is brought into view and then handled in one of three ways, in this order: selected
    /// and made active, checked (only when requested and checkboxes are shown), or highlighted with
    /// FindNodesAppearance. A check request with hidden checkboxes falls through to highlighting.
    /// </summary>
    void AddToFindList(UltraTreeNode node, bool select, bool check)
    {
      //Show node, expand parents and bring into view
      node.BringIntoView();

      if (select)
      {
        this.ActiveNode = node;
        node.Selected = true;//Search not affects controls selection (ON TOOLBAR CONTROL)
      }
      else if (check && this.ShowCheckBox)
      {
        node.CheckedState = CheckState.Checked;
      }
      else
      {
        // The current appearance is stored in Override.Tag so ClearFind can put it back.
        node.Override.Tag = node.Override.NodeAppearance;
        node.Override.NodeAppearance = this.FindNodesAppearance;
        FindNodes.Add(node);
      }
    }
    #endregion

    [TypeConverter(typeof(EntitiesTypeConverter))]
    public Type Entity
    {
      get
      {
        return entityType;
      }
      // Outside design mode only the type is stored; in design mode it also becomes the
      // bindingSource's data so the designer sees its columns.
      set
      {
        entityType = value;
        if (DesignMode)
        {
          if (bindingSource == null)
          {
            bindingSource = new BindingSource();
          }
          bindingSource.DataSource = entityType;
          if (isBindingList)
          {
            this.DataSource = bindingSource;
          }
        }
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IEntityServiceModel Model
    {
      get
      {
        // Looked up by the entity type's name through BusinessServiceLocator and cached; stays
        // null while Entity is null.
        if (model == null && Entity != null)
        {
          model = BusinessServiceLocator.GetService(Entity.Name);
        }
        return model;
      }
      set
      {
        model = value;
      }
    }

    /// <summary>
    /// Specifies the business method used to fetch data
    /// </summary>
    [DefaultValue(null)]
    [Description("Specifies the business method used to fetch data")]
    public string SelectMethod
    {
      get
      {
        return selectMethod;
      }
      set
      {
        selectMethod = value;
        // Loads at once, unless inside BeginInit/EndInit, in design mode, or with an empty value.
        LoadData();
      }
    }

    private string searchField;
    /// <summary>
    /// Specifies the default entity field for searching
    /// </summary>
    [DefaultValue(null)]
    [Description("Specifies the default entity field for searching")]
    public string SearchField
    {
      get
      {
        // Defaults to the id property of the node mapper.
        return (this.searchField) ?? (NodeMapper.IdPropertyName);
      }
      set
      {
        this.searchField = value;
      }
    }

    /// <summary>
    /// True between BeginInit and EndInit; LoadData() does nothing while it is set.
    /// </summary>
    bool initializing;
    public virtual void LoadData()
    {
      if (initializing || DesignMode || string.IsNullOrEmpty(selectMethod)) return;

      object data;
      if (this.View == null)
      {
        // Without a view the parsed expression is invoked on Model as is; with a view,
        // view.Current is passed as the argument.
        data = EntityUtil.ParseAndInvokeMethod(this.Model, EntityDataUtil.ParseExpressionText(selectMethod));
      }
      else
      {
        data = EntityUtil.ParseAndInvokeMethod(this.Model, EntityDataUtil.ParseExpressionText(selectMethod, new object[] { this.View.Current }));
      }

      LoadData(data, convertToHierarchy);
    }

    /// <summary>
    /// Builds the hierarchy from a flat IList by matching ids to parent ids and filling the
    /// collection property, using the position property name; non-list data is bound unchanged.
    /// </summary>
    public void LoadData(object datasource, bool convertToHierarchy)
    {
      if (convertToHierarchy && datasource is System.Collections.IList)
      {
        datasource = HierarchyBuilder.BuildFromData((System.Collections.IList)datasource,
          nodeMapper.IdPropertyName,nodeMapper.IdParentPropertyName,
          nodeMapper.CollectionProperty, nodeMapper.PositionPropertyName);
      }
      LoadData(datasource);
    }

    public virtual void LoadData(object datasource)
    {
      if (DesignMode)
      {
        // In design mode the data only goes into bindingSource.
        bindingSource.DataSource = datasource;
      }
      else
      {
        base.SetDataBinding(datasource, this.DataMember);
        // After binding, editors from the view's controls are applied to the first column set, if
        // there is one.
        if (this.view != null && this.ColumnSettings.ColumnSets.Count > 0)
        {
          SetEditors(this.view, this.ColumnSettings.ColumnSets[0].Columns);
        }
      }
    }

    #region EntityView

    [DefaultValue(null)]
    public EntityView View
    {
      get { return view; }
      set
      {
        view = value;
        if (view != null)
        {
          // Only Load is hooked here; the other view events are hooked in view_Load.
          view.Load += new EventHandler(view_Load);
        }
      }
    }

    void view_Load(object sender, EventArgs e)
    {
      // The view gets a flat list of all tree objects, built in pre-order.
      view.List = GetAllObjects();

      view.AfterAddNew += new EventHandler(view_AfterAddNew);

      view.BeforeSave += new System.ComponentModel.CancelEventHandler(view_BeforeSave);

      view.CurrentChanged += new EntityEventHandler(view_CurrentChanged);

      view.BeforeDelete += new System.ComponentModel.CancelEventHandler(view_BeforeDelete);

      view.BeforeCancel += new CancelEntityEventHandler(view_BeforeCancel);
    }

    private bool addNextFromView = false;
    void view_AfterAddNew(object sender, EventArgs e)
    {
      // The view's new value is inserted as a child of the active node, or below it after an
      // "AddNext" menu command, and becomes active.
      if (view.Value != null)
      {
        ActiveNode = InternalAdd(ActiveNode, addNextFromView ? DoActionNodeEnum.BelowNode : DoActionNodeEnum.OnNode, view.Value);
      }
    }

    void view_BeforeDelete(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // The tree deletes the entity and its descendants and cancels the view's own delete. When no
      // node holds the current item, nothing is deleted and the delete is still cancelled.
      Delete(Find(view.Current));
      e.Cancel = true;
    }

    /// <summary>
    /// disableSyncView is set while the tree follows the view and disableSyncTree while the view
    /// follows the tree, so a change made by one side does not bounce back.
    /// </summary>
    bool disableSyncView = false;
    bool disableSyncTree = false;
    void view_CurrentChanged(object sender, EntityEventArgs e)
    {
      if (!disableSyncTree)
      {
        disableSyncView = true;

        FindNodesFromData(e.Data);

        disableSyncView = false;
      }
    }

    void view_BeforeSave(object sender, System.ComponentModel.CancelEventArgs e)
    {
      //only for current node
      if(CompareNodeInfo(view.Current))
        UpdateNodeProperties(this.ActiveNode);
    }

    void view_BeforeCancel(object sender, CancelEntityEventArgs e)
    {
      // A new entity that is not the active node's is removed from its parent list so its node
      // disappears; the current one is left alone.
      if (e.Entity != null && e.Entity.IsNew && e.Entity != Current)
      {
        //View is not syncronized
        UltraTreeNode node = Find(e.Data);
        if (node != null)
        {
          GetParentList(node).Remove(e.Data);
        }
      }
    }

    public void SyncronizeView()
    {
      SyncronizeView(this.ActiveNode);
    }

    private void SyncronizeView(UltraTreeNode node)
    {
      // Nothing happens without a view or while the tree is following the view.
      if (disableSyncView || view == null) return;

      if (node != null)
      {
        disableSyncTree = true;

        view.Find(GetNodeInfo(node));

        disableSyncTree = false;
      }
    }
    #endregion

    #region Overrides

    protected override void OnAfterLabelEdit(NodeEventArgs e)
    {
      base.OnAfterLabelEdit(e);
      // In binding-list mode each label edit is saved at once, for that node only.
      if (isBindingList)
      {
        Save(e.TreeNode);
      }
    }

    protected override void OnAfterNodeUpdate(NodeEventArgs e)
    {
      base.OnAfterNodeUpdate(e);
      if (isBindingList)
      {
        Save(e.TreeNode);
      }
    }
    #endregion

    public void Print()
    {
      Print(true);
    }

    public void Print(bool preview)
    {
      Print(preview, string.Empty);
    }

    public void Print(bool preview, string title)
    {
      // Printing goes through TreePrintHelper, with a preview window when preview is true.
      TreePrintHelper pht = new TreePrintHelper();
      if (preview)
      {
        pht.PrintPreviewTree(this, title);
      }
      else
      {
        pht.PrintTree(this, title);
      }
    }

    #region Drag & Drop



    protected override void OnSelectionDragStart()
    {
      base.OnSelectionDragStart();

      // Only the active node is dragged, even when several nodes are selected.
      if (this.ActiveNode != null)
      {
        this.DoDragDrop(this.ActiveNode, DragDropEffects.Copy | DragDropEffects.Move);
      }
    }

    protected override void OnDragDrop(DragEventArgs drgevent)
    {
      base.OnDragDrop(drgevent);

      // Position and target are read before the highlight is cleared, since clearing resets them.
      DoActionNodeEnum nodeAction = dragDropDrawFilter.DropLinePosition;
      UltraTreeNode dropNode = dragDropDrawFilter.DropHightLightNode;

      dragDropDrawFilter.ClearDropHighlight();

      //No destination selected
      if (dropNode == null) return;

      string[] Formats = drgevent.Data.GetFormats();

      // Only the data of the first format is used, and only an UltraTreeNode is moved; other data
      // is ignored.
      object sourceData = drgevent.Data.GetData(Formats[0]);

      //No data selected
      if (sourceData == null) return;

      UltraTreeNode sourceNode = sourceData as UltraTreeNode;

      if (sourceNode != null)
      {
        MoveNode(sourceNode, dropNode, nodeAction);
      }
    }

    protected override void OnDragEnter(DragEventArgs drgevent)
    {
      base.OnDragEnter(drgevent);

      // Always show a link and let the drop target
      // deal with the data accordingly
      if (drgevent.Data.GetDataPresent(typeof(UltraTreeNode)))
      {
        drgevent.Effect = DragDropEffects.Move;
        return;
      }
      if (drgevent.Data.GetDataPresent(typeof(IEntity)))
      {
        drgevent.Effect = DragDropEffects.Link;
        return;
      }


      drgevent.Effect = DragDropEffects.None;
    }

    protected override void OnDragOver(DragEventArgs drgevent)
    {
      base.OnDragOver(drgevent);

      // Determine exactly what the drop target is from
      // the point the drop data is over the tree
      System.Drawing.Point ptClientCoords = PointToClient(new System.Drawing.Point(drgevent.X, drgevent.Y));
      UltraTreeNode node = GetNodeFromPoint(ptClientCoords);

      if (node == null)
      {
        drgevent.Effect = DragDropEffects.None;
        dragDropDrawFilter.ClearDropHighlight();
        return;
      }

      // Pass the node in the tree we are hovering over
      // to the DrawFilter to track
      dragDropDrawFilter.SetDropHighlightNode(node, ptClientCoords);

      drgevent.Effect = DragDropEffects.Copy;
    }

    protected override void OnDragLeave(EventArgs e)
    {
      base.OnDragLeave(e);
      dragDropDrawFilter.ClearDropHighlight();
    }

    /// <summary>
    /// Called when DropLinePosition or DropHighlightNode of the DataTreeDropHighlightFilter have changed.
    /// This method invalidates the control.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">The Event arguments.</param>
    void DragDropDrawFilterInvalidate(object sender, EventArgs e)
    {
      // Invalidate the control because the value of DropLinePosition
      // may have been changed.
      this.Invalidate();
    }

    /// <summary>
    /// Called when a node is being tested for drop allowed.
    /// Calculates the 'drop-before' and 'drop-after' regions of the node.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">The Event arguments.</param>
    void DragDropDrawFilterQueryStateAllowedForNode(object sender, DataTreeDropHightLightFilter.QueryStateAllowedForNodeEventArgs e)
    {
      // Integer division, so an 18 or 20 pixel node gives 6 pixels for each edge region.
      dragDropDrawFilter.EdgeSensitivity = e.Node.Bounds.Height / 3;
    }

    protected override void OnQueryContinueDrag(QueryContinueDragEventArgs qcdevent)
    {
      base.OnQueryContinueDrag(qcdevent);

      // Cancel the drag if the user hits the Escape key
      if (qcdevent.EscapePressed)
      {
        qcdevent.Action = DragAction.Cancel;
        dragDropDrawFilter.ClearDropHighlight();
      }
    }

    #endregion

    /// <summary>
    /// Walks up the ancestors and stops at the first selected one.
    /// </summary>
    private bool IsAnyParentSelected(UltraTreeNode Node)
    {
      UltraTreeNode parent;
      bool sflag = false;
      for (parent = Node.Parent; parent != null; parent = parent.Parent)
      {
        if (parent.Selected)
        {
          sflag = true;
          break;
        }
      }
      return sflag;
    }

    #region Node Image & Text API
    /// <summary>
    /// Evaluates ImageExpression against the node's object to get an image key; does nothing when
    /// no expression is set.
    /// </summary>
    private void SetNodeImage(UltraTreeNode node)
    {
      if (DesignMode) return;

      if (!string.IsNullOrEmpty(imageExpression))
      {
        object value = GetNodeInfo(node);
        string filter = EntityDataUtil.GetFilterExpression(value, imageExpression);
        SetNodeImage(node, filter);
      }
    }

    public void SetNodeImage(UltraTreeNode node, string image)
    {
      if (DesignMode) return;

      // The key is looked up in the image service's images; an unknown key clears the node's
      // image.
      int position = imageService.Images.IndexOfKey(image);
      if (position >= 0)
      {
        node.Override.NodeAppearance.Image = position;
      }
      else
      {
        //Remove image in all nodes
        node.Override.NodeAppearance.Image = null;
      }
    }

    private void SetNodeText(UltraTreeNode node)
    {
      // Bound trees take their text from the binding, so text is only set for unbound nodes
      // outside design mode. Priority: KeyExpression, then TextExpression, then ToString; a null
      // object with no expressions leaves the text unchanged.
      if (DataSource != null || DesignMode) return;

      object value = GetNodeInfo(node);

      if (!string.IsNullOrEmpty(keyExpression))
      {
        node.Text = GetNodeKey(value, keyExpression);
      }
      else if (!string.IsNullOrEmpty(textExpression))
      {
        node.Text = GetNodeText(value, textExpression);
      }
      else if (value != null)
      {
        node.Text = value.ToString();
      }
    }

    private string GetNodeText(object value, string text)
    {
      return EntityDataUtil.GetFilterExpression(value, text);
    }

    private string GetNodeKey(object value, string key)
    {
      string displayValue = GetNodeText(value, key);
      // The evaluated text is used as a resource key for the translated string.
      return AltrixApp.Services.Get<IResourcesService>().GetString(displayValue);
    }
    #endregion

    protected override void OnInitializeDataNode(InitializeDataNodeEventArgs e)
    {
      // Called for each data-bound node as it is created; Tag, text and image are set before the
      // base handler runs.
      UpdateNode(e.Node);
      base.OnInitializeDataNode(e);
    }

    public void UpdateNode(UltraTreeNode treeNode)
    {
      UpdateNode(GetNodeInfo(treeNode), treeNode);
    }

    public void UpdateNode(object dataNode, UltraTreeNode treeNode)
    {
      // In Tag mode, GetNodeInfo later reads the object from this assignment.
      treeNode.Tag = dataNode;
      SetNodeText(treeNode);
      SetNodeImage(treeNode);
    }

    public object GetNodeInfo(UltraTreeNode treeNode)
    {
      if (treeNode == null)
        return null;
      // The mode decides whether the object comes from Tag or from the binding's ListObject.
      if (!isBindingList)
      {
        return treeNode.Tag;
      }
      else
      {
        return treeNode.ListObject;
      }
    }

    public T GetNodeInfo<T>(UltraTreeNode treeNode)
    {
      // The cast throws when the object is not a T and, for value types, when it is null.
      return (T)GetNodeInfo(treeNode);
    }

    private bool CompareNodeInfo(UltraTreeNode treeNode, object data)
    {
      object node = GetNodeInfo(treeNode);
      // Same reference or Equals; two nulls count as equal, so a null data value matches an empty
      // or missing node.
      return node == data || (node != null && node.Equals(data));
    }

    private bool CompareNodeInfo(object data)
    {
      return CompareNodeInfo(ActiveNode, data);
    }

    #region ISupportInitialize Members

    public void BeginInit()
    {
      // Holds back loading until EndInit.
      initializing = true;
    }

    /// <summary>
    /// Call on EndInit for anybind the KeyManager and MasterSlave Events
    /// </summary>
    public void EndInit()
    {
      // Loads once, after all designer properties are set.
      initializing = false;
      LoadData();
    }
    #endregion

    protected override void Dispose(bool disposing)
    {
      // Unregisters the culture-change handler, unhooks the click handler and disposes the menu
      // manager.
      if (this.uiManager!=null)
      {
        Obvobex.Altrix.Core.Events.EventManager.UnRegisterMethod(uiManager, "OnCultureChanged");

        uiManager.ToolClicked -= new UIToolClickEventHandler(this.OnContextMenuClick);
        uiManager.Dispose();
        uiManager = null;
      }

      if (this.dragDropDrawFilter!=null)
      {
        dragDropDrawFilter.Invalidate -= new EventHandler(DragDropDrawFilterInvalidate);
        dragDropDrawFilter.QueryStateAllowedForNode -= new Obvobex.Altrix.Common.Controls.DataTreeDropHightLightFilter.QueryStateAllowedForNodeEventHandler(this.DragDropDrawFilterQueryStateAllowedForNode);
        dragDropDrawFilter.Dispose();
        dragDropDrawFilter = null;
      }

      //Dispose items
      if (view != null)
      {
        view.Load -= new EventHandler(view_Load);

        if (view.List != null)
        {
          view.List = null;
        }
        view.AfterAddNew -= new EventHandler(view_AfterAddNew);
        view.BeforeSave -= new System.ComponentModel.CancelEventHandler(view_BeforeSave);
        view.CurrentChanged -= new EntityEventHandler(view_CurrentChanged);
        view.BeforeDelete -= new System.ComponentModel.CancelEventHandler(view_BeforeDelete);
        view.BeforeCancel -= new CancelEntityEventHandler(view_BeforeCancel);
        view.Dispose();
        view = null;
      }

      if (this.Appearances != null)
      {
        this.Appearances.Clear();
      }

      if (this.SelectedNodes != null)
      {
        this.SelectedNodes.Clear();
      }
     
      // Drops all external click subscribers before the base control is disposed.
      ContextMenuClick = null;

      
      base.Dispose(disposing);
    }
  }
}
