// Stand-in for Infragistics.Win.UltraWinTree: UltraTree and its nodes, built on the Windows Forms
// TreeView. Unbound trees hold the nodes the code adds; bound trees (DataSource) make one node per
// item of the list and child nodes from the items' list properties, raising InitializeDataNode.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinTree
{
	/// <summary>
	/// Imitates the Infragistics UltraTree on top of the Windows Forms TreeView, whose own node
	/// list holds the nodes while the tree turns TreeView events into its own check, select, expand
	/// and label-edit events. Many settings of Override, columns and the tree are only stored, and
	/// nothing here reads them, so they change neither drawing nor behaviour, unlike the library.
	/// </summary>
	public enum AllowAutoDragExpand { Default, ExpandOnDragHover, ExpandOnDragHoverWhenExpansionIndicatorVisible, OnSourceExpandable, OnTargetExpandable, WithinScrollBorders, Never }
	public enum AutoFitColumns { None, ResizeAllColumns, ExtendLastColumn }
	public enum AllowCellEdit { Default, Disabled, ReadOnly, Full }
	public enum CellClickAction { Default, ActivateCell, EditCell, EditNFullEdit, SelectNodeOnly, RowSelect }
	public enum ColumnAutoSizeMode { Default, None, Header, VisibleNodes, AllNodes, AllNodesWithDescendants }
	public enum NodeStyle { Default, Standard, CheckBox, CheckBoxTriState, OptionButton, Synchronized }
	public enum Nullable { Automatic, Null, EmptyString, Nothing, Disallow }
	public enum SelectType { Default, None, Single, SingleAutoDrag, Extended, ExtendedAutoDrag }
	public enum ShowExpansionIndicator { Default, Always, Never, CheckOnExpand, CheckOnDisplay }
	public enum SortType { Default, None, Ascending, Descending }
	public enum TabNavigation { NextControl, NextNode, ActivateCell, TabWithinChaptered }
	public enum ViewStyle { Default, Standard, OutlookExpress, FreeForm, Grid }
	public enum TreeEventIds { AfterCheck, AfterSelect, AfterActivate, BeforeCheck, AfterExpand, AfterCollapse, AfterLabelEdit }
	public enum NodeState { Expanded, Selected, Active }
	public enum Scrollbar { Default, Show, ShowIfNeeded, Hide }

	public class TreeEventManager
	{
		private readonly HashSet<TreeEventIds> disabled = new HashSet<TreeEventIds>();
		public void SetEnabled(TreeEventIds id, bool enabled) { if (enabled) disabled.Remove(id); else disabled.Add(id); }
		public bool IsEnabled(TreeEventIds id) { return !disabled.Contains(id); }
	}

	/// <summary>Settings that apply to the whole tree, one level or one node.</summary>
	public class Override
	{
		public AppearanceBase NodeAppearance { get; set; } = new Appearance();
		public DefaultableBoolean AllowPaste { get; set; }
		public AppearanceBase ActiveNodeAppearance { get; set; } = new Appearance();
		public AppearanceBase SelectedNodeAppearance { get; set; } = new Appearance();
		public AppearanceBase ExpandedNodeAppearance { get; set; } = new Appearance();
		public AppearanceBase HotTrackingNodeAppearance { get; set; } = new Appearance();
		public AllowAutoDragExpand AllowAutoDragExpand { get; set; }
		public DefaultableBoolean AllowDelete { get; set; }
		public DefaultableBoolean LabelEdit { get; set; }
		public DefaultableBoolean HotTracking { get; set; }
		public DefaultableBoolean UseEditor { get; set; }
		public CellClickAction CellClickAction { get; set; }
		public NodeStyle NodeStyle { get; set; }
		public SelectType SelectionType { get; set; }
		public ShowExpansionIndicator ShowExpansionIndicator { get; set; }
		public SortType Sort { get; set; }
		public IComparer SortComparer { get; set; }
		public UltraTreeColumnSet ColumnSet { get; set; }
		public int ItemHeight { get; set; }
		public object Tag { get; set; }
		public void ResetNodeAppearance() { NodeAppearance = new Appearance(); }
		/// <summary>
		/// Only these four settings are reset in this stub; the library's Reset restores every
		/// property of the override.
		/// </summary>
		public void Reset() { NodeAppearance = new Appearance(); NodeStyle = NodeStyle.Default; SelectionType = SelectType.Default; Sort = SortType.Default; }
	}

	public class UltraTreeNodeColumn
	{
		public string Key { get; set; }
		public string Text { get; set; }
		public Type DataType { get; set; } = typeof(string);
		public bool Visible { get; set; } = true;
		public int Width { get; set; } = 100;
		public DefaultableBoolean CellWrapText { get; set; }
		public bool IsChaptered { get; set; }
		public UltraTreeNodeColumnLayoutInfo LayoutInfo { get; } = new UltraTreeNodeColumnLayoutInfo();
		public bool IsBound { get; internal set; }
		public Control EditorControl { get; set; }
		public EmbeddableEditorBase Editor { get; set; }
		public ColumnAutoSizeMode AutoSizeMode { get; set; }
		public AppearanceBase CellAppearance { get; set; } = new Appearance();
		public AllowCellEdit AllowCellEdit { get; set; }
		public Nullable Nullable { get; set; }
		public string Format { get; set; }
		public UltraTreeColumnSet ColumnSet { get; internal set; }
		public int Index { get { return ColumnSet == null ? -1 : ColumnSet.Columns.IndexOf(this); } }
		public object Tag { get; set; }
		internal PropertyDescriptor property;
	}

	public class UltraTreeNodeColumnLayoutInfo { public int OriginX { get; set; } public int OriginY { get; set; } public int SpanX { get; set; } public int SpanY { get; set; } public Size PreferredCellSize { get; set; } }

	public class TreeColumnsCollection : IEnumerable<UltraTreeNodeColumn>
	{
		private readonly UltraTreeColumnSet set;
		private readonly List<UltraTreeNodeColumn> items = new List<UltraTreeNodeColumn>();
		internal TreeColumnsCollection(UltraTreeColumnSet set) { this.set = set; }
		public int Count { get { return items.Count; } }
		public UltraTreeNodeColumn this[int index] { get { return items[index]; } }
		public UltraTreeNodeColumn this[string key] { get { return items.Find(c => c.Key == key); } }
		public bool Exists(string key) { return items.Exists(c => c.Key == key); }
		public UltraTreeNodeColumn Add(string key) { UltraTreeNodeColumn c = new UltraTreeNodeColumn(); c.Key = key; c.Text = key; Add(c); return c; }
		public void Add(UltraTreeNodeColumn column) { column.ColumnSet = set; items.Add(column); }
		public void Remove(UltraTreeNodeColumn column) { items.Remove(column); }
		public void Clear() { items.Clear(); }
		public int IndexOf(UltraTreeNodeColumn column) { return items.IndexOf(column); }
		public IEnumerator<UltraTreeNodeColumn> GetEnumerator() { return items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
	}

	public class UltraTreeColumnSet
	{
		public UltraTreeColumnSet() { Columns = new TreeColumnsCollection(this); }
		public string Key { get; set; }
		public TreeColumnsCollection Columns { get; private set; }
		public bool IsBound { get; internal set; }
		public AutoFitColumns AutoFitColumns { get; set; }
		public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
		public UltraTreeNodeColumn NodeTextColumn { get; set; }
		public bool AllowCellEdit { get; set; }
	}

	public class ColumnSetsCollection : List<UltraTreeColumnSet>
	{
		public UltraTreeColumnSet this[string key] { get { return Find(s => s.Key == key); } }
		public UltraTreeColumnSet Add(string key) { UltraTreeColumnSet s = new UltraTreeColumnSet(); s.Key = key; Add(s); return s; }
		public bool Exists(string key) { return Exists(s => s.Key == key); }
	}

	public class ColumnSettings
	{
		public HeaderStyle HeaderStyle { get; set; }
		public TabNavigation TabNavigation { get; set; }
		public AutoFitColumns AutoFitColumns { get; set; }
		public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
		public CellClickAction CellClickAction { get; set; }
		public DefaultableBoolean AllowCellEdit { get; set; }
		public bool AutoGenerateColumnSets { get; set; } = true;
		public ColumnSetsCollection ColumnSets { get; } = new ColumnSetsCollection();
		public UltraTreeColumnSet RootColumnSet { get; set; }
		public AppearanceBase ColumnHeaderAppearance { get; set; } = new Appearance();
		public bool ShowSortIndicators { get; set; }
	}

	public class NodeCellsCollection
	{
		private readonly UltraTreeNode node;
		internal NodeCellsCollection(UltraTreeNode node) { this.node = node; }
		/// <summary>
		/// Each lookup builds a new cell object in this stub, so an Appearance set on a cell is
		/// lost at the next lookup, while the library keeps one cell per node and column; the Value
		/// itself persists because it lives on the node or its list item.
		/// </summary>
		public UltraTreeNodeCell this[string key] { get { return new UltraTreeNodeCell(node, key); } }
		public UltraTreeNodeCell this[UltraTreeNodeColumn column] { get { return new UltraTreeNodeCell(node, column.Key); } }
	}

	public class UltraTreeNodeCell
	{
		private readonly UltraTreeNode node;
		private readonly string key;
		internal UltraTreeNodeCell(UltraTreeNode node, string key) { this.node = node; this.key = key; }
		public object Value
		{
			get { if (node.ListObject != null) { PropertyDescriptor p = TypeDescriptor.GetProperties(node.ListObject)[key]; if (p != null) return p.GetValue(node.ListObject); } object v; return node.values.TryGetValue(key, out v) ? v : null; }
			set { if (node.ListObject != null) { PropertyDescriptor p = TypeDescriptor.GetProperties(node.ListObject)[key]; if (p != null && !p.IsReadOnly) { p.SetValue(node.ListObject, value); return; } } node.values[key] = value; }
		}
		public string Text { get { return Convert.ToString(Value); } }
		public bool IsInEditMode { get { return node.IsEditing; } }
		public void BeginEdit() { node.BeginEdit(); }
		public void EndEdit(bool cancel) { node.EndEdit(cancel); }
		public AppearanceBase Appearance { get; set; } = new Appearance();
	}

	public class NodeImagesCollection : List<object>
	{
		internal UltraTreeNode node;
		public new void Add(object image) { base.Add(image); if (node != null) node.SyncImage(); }
		public new void Clear() { base.Clear(); if (node != null) node.SyncImage(); }
	}

	/// <summary>A node: text, key, check state, images, child nodes; the list item in bound trees.</summary>
	public class UltraTreeNode : TreeNode
	{
		private readonly TreeNodesCollection nodes;
		private Override nodeOverride;
		private CheckState checkedState;
		internal readonly Dictionary<string, object> values = new Dictionary<string, object>();
		internal bool childrenLoaded = true;
		internal Action unbindChildren;

		public UltraTreeNode() { nodes = new TreeNodesCollection(this, null); LeftImages.node = this; }
		public UltraTreeNode(string key) : this() { Key = key; Name = key ?? ""; }
		public UltraTreeNode(string key, string text) : this(key) { Text = text; }

		public string Key { get; set; }
		public new TreeNodesCollection Nodes { get { return nodes; } }
		public new UltraTreeNode Parent { get { return base.Parent as UltraTreeNode; } }
		public UltraTree Control { get { return TreeView as UltraTree; } }
		public TreeNodesCollection ParentNodesCollection { get { return Parent != null ? Parent.Nodes : Control != null ? Control.Nodes : null; } }
		public Override Override { get { if (nodeOverride == null) nodeOverride = new Override(); return nodeOverride; } }
		public bool HasOverride { get { return nodeOverride != null; } }
		public AppearanceBase Appearance { get { return Override.NodeAppearance; } set { Override.NodeAppearance = value; ApplyLook(); } }
		public NodeImagesCollection LeftImages { get; } = new NodeImagesCollection();
		public NodeImagesCollection RightImages { get; } = new NodeImagesCollection();
		public object ListObject { get; internal set; }
		public int ListIndex { get; internal set; } = -1;
		public UltraGridLikeBand BandInfo { get; internal set; }
		/// <summary>
		/// Visible and Enabled are only stored in this stub: a node set hidden or disabled still
		/// shows and can be selected, unlike in the library.
		/// </summary>
		public bool Visible { get; set; } = true;
		public bool Enabled { get; set; } = true;
		public bool Expanded { get { return IsExpanded; } set { if (value) { EnsureChildren(); Expand(); } else Collapse(); } }
		public bool Selected { get { return TreeView != null && (TreeView.SelectedNode == this || (Control != null && Control.SelectedNodes.Contains(this))); } set { if (Control == null) return; if (value) Control.SelectNode(this, true); else Control.SelectedNodes.Remove(this); } }
		public bool IsActive { get { return TreeView != null && TreeView.SelectedNode == this; } }
		public bool HasNodes { get { return nodes.Count > 0; } }
		public bool IsRootLevelNode { get { return Parent == null; } }
		public bool IsInView { get { return TreeView != null && TreeView.ClientRectangle.IntersectsWith(Bounds); } }
		public UltraTreeNode NextVisibleNode { get { return base.NextVisibleNode as UltraTreeNode; } }
		public UltraTreeNode PrevVisibleNode { get { return base.PrevVisibleNode as UltraTreeNode; } }
		public UltraTreeNode NextSibling { get { return base.NextNode as UltraTreeNode; } }
		public UltraTreeNode PrevSibling { get { return base.PrevNode as UltraTreeNode; } }
		public UltraTreeNode RootNode { get { UltraTreeNode n = this; while (n.Parent != null) n = n.Parent; return n; } }
		public NodeCellsCollection Cells { get { return new NodeCellsCollection(this); } }
		/// <summary>
		/// In this stub every node gets the tree's first column set, whatever its level or
		/// override, rather than the set the library resolves for that node.
		/// </summary>
		public UltraTreeColumnSet DisplayColumnSetResolved { get { return Control == null ? null : Control.ColumnSettings.ColumnSets.FirstOrDefault(); } }
		public ShowExpansionIndicator ShowExpansionIndicator { get; set; }
		public DefaultableBoolean LabelEdit { get; set; }
		public object DataKey { get; set; }

		public CheckState CheckedState
		{
			get { return checkedState; }
			set
			{
				if (checkedState == value) return;
				UltraTree tree = Control;
				if (tree != null) { BeforeCheckEventArgs b = new BeforeCheckEventArgs(this, value); tree.RaiseBeforeCheck(b); if (b.Cancel) return; value = b.NewValue; if (checkedState == value) return; }
				checkedState = value;
				// The TreeView has only two check states, so Indeterminate shows as an unchecked
				// box here, unlike the library, which draws a third state for tri-state nodes.
				base.Checked = value == CheckState.Checked;
				if (tree != null) tree.RaiseAfterCheck(new NodeEventArgs(this));
			}
		}
		public new bool Checked { get { return checkedState == CheckState.Checked; } set { CheckedState = value ? CheckState.Checked : CheckState.Unchecked; } }

		public bool IsAncestorOf(UltraTreeNode node) { for (UltraTreeNode n = node == null ? null : node.Parent; n != null; n = n.Parent) if (n == this) return true; return false; }
		public void BringIntoView() { EnsureVisible(); }
		/// <summary>
		/// includeChildren is ignored in this stub: only the node itself is scrolled into view, not
		/// its children as well.
		/// </summary>
		public void BringIntoView(bool includeChildren) { EnsureVisible(); }
		public new void BeginEdit() { base.BeginEdit(); }
		/// <summary>
		/// The column is ignored in this stub: it starts editing the node's label, not the cell.
		/// </summary>
		public void BeginCellEdit(UltraTreeNodeColumn column) { base.BeginEdit(); }
		public void EndEdit(bool cancel) { base.EndEdit(cancel); }
		public void Reposition(UltraTreeNode node, NodePosition position)
		{
			TreeNodesCollection target = node.ParentNodesCollection;
			int idx = target.IndexOf(node);
			Remove();
			if (position == NodePosition.Next) target.Insert(idx + 1, this);
			else if (position == NodePosition.Previous) target.Insert(idx, this);
			else if (position == NodePosition.First) target.Insert(0, this);
			else target.Add(this);
		}
		public void Reposition(TreeNodesCollection nodes) { Remove(); nodes.Add(this); }
		public void ExpandAll(ExpandAllType type) { EnsureChildren(); ExpandAll(); }
		public void CollapseAll() { Collapse(false); }
		public void Refresh() { if (TreeView != null) TreeView.Invalidate(Bounds); }
		public UIElement UIElement { get { return TreeView == null ? null : new UIElement(null, Bounds, TreeView); } }

		internal void EnsureChildren() { if (!childrenLoaded && Control != null) { childrenLoaded = true; Control.LoadChildren(this); } }

		internal void SyncImage()
		{
			UltraTree t = Control;
			object img = LeftImages.Count > 0 ? LeftImages[0] : null;
			if (img is int) { ImageIndex = SelectedImageIndex = (int)img; }
			else if (img is string) { ImageKey = SelectedImageKey = (string)img; }
			else if (img is Image && t != null) { string key = "img" + img.GetHashCode(); if (t.ImageList == null) { t.ImageList = new ImageList(); t.ImageList.ColorDepth = ColorDepth.Depth32Bit; } if (!t.ImageList.Images.ContainsKey(key)) t.ImageList.Images.Add(key, (Image)img); ImageKey = SelectedImageKey = key; }
		}

		internal void ApplyLook()
		{
			AppearanceBase a = Override.NodeAppearance;
			if (!a.ForeColor.IsEmpty) ForeColor = a.ForeColor;
			if (!a.BackColor.IsEmpty && a.BackColor != Color.Transparent) BackColor = a.BackColor;
			if (TreeView != null && (a.FontData.Bold != DefaultableBoolean.Default || a.FontData.Italic != DefaultableBoolean.Default)) NodeFont = a.FontData.ApplyTo(TreeView.Font);
			if (a.Image != null) { LeftImages.Clear(); LeftImages.Add(a.Image); }
		}
	}

	/// <summary>Which list a bound node came from.</summary>
	public class UltraGridLikeBand
	{
		public string Key { get; internal set; }
		public PropertyDescriptor Property { get; internal set; }
	}

	public enum NodePosition { First, Last, Next, Previous }
	public enum ExpandAllType { Always, OnlyNodesWithChildren }

	/// <summary>A node list: the tree's root nodes or a node's children.</summary>
	public class TreeNodesCollection : IEnumerable<UltraTreeNode>
	{
		private readonly UltraTreeNode owner;
		private readonly UltraTree tree;
		internal TreeNodesCollection(UltraTreeNode owner, UltraTree tree) { this.owner = owner; this.tree = tree; }
		private TreeNodeCollection Inner { get { return owner != null ? ((TreeNode)owner).Nodes : tree.BaseNodes; } }
		public int Count { get { return Inner.Count; } }
		public UltraTreeNode this[int index] { get { return (UltraTreeNode)Inner[index]; } }
		public UltraTreeNode this[string key] { get { foreach (UltraTreeNode n in this) if (n.Key == key) return n; return null; } }
		public UltraTreeNode ParentNode { get { return owner; } }
		public UltraTree Control { get { return owner != null ? owner.Control : tree; } }
		public bool Exists(string key) { return this[key] != null; }
		public UltraTreeNode Add() { return Add(null, ""); }
		public UltraTreeNode Add(string key) { return Add(key, key); }
		public UltraTreeNode Add(string key, string text) { UltraTreeNode n = new UltraTreeNode(key, text); Add(n); return n; }
		public void Add(UltraTreeNode node) { Inner.Add(node); AfterAdd(node); }
		public void AddRange(UltraTreeNode[] nodes) { foreach (UltraTreeNode n in nodes) Add(n); }
		public void Insert(int index, UltraTreeNode node) { Inner.Insert(index, node); AfterAdd(node); }
		public UltraTreeNode Insert(int index, string key, string text) { UltraTreeNode n = new UltraTreeNode(key, text); Insert(index, n); return n; }
		public void Remove(UltraTreeNode node) { Inner.Remove(node); }
		public void RemoveAt(int index) { Inner.RemoveAt(index); }
		public void Clear() { Inner.Clear(); }
		public int IndexOf(UltraTreeNode node) { return Inner.IndexOf(node); }
		public bool Contains(UltraTreeNode node) { return Inner.Contains(node); }
		public UltraTreeNode[] All { get { return this.ToArray(); } }
		public void ExpandAll() { foreach (UltraTreeNode n in this) n.ExpandAll(); }
		public void CollapseAll() { foreach (UltraTreeNode n in this) n.Collapse(false); }
		private void AfterAdd(UltraTreeNode node)
		{
			node.ApplyLook();
			node.SyncImage();
			UltraTree t = node.Control;
			if (t != null && t.ShowCheckBoxes(node)) t.CheckBoxes = true;
		}
		public IEnumerator<UltraTreeNode> GetEnumerator() { foreach (TreeNode n in Inner) { UltraTreeNode u = n as UltraTreeNode; if (u != null) yield return u; } }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class SelectedNodesCollection : List<UltraTreeNode>
	{
		public UltraTreeNode[] All { get { return ToArray(); } }
		/// <summary>
		/// Empty in this stub: the selected nodes stay in the order they were added, while the
		/// library sorts them by their position in the tree.
		/// </summary>
		public void SortByPosition() { }
	}

	/// <summary>The tree control (a TreeView): nodes, check boxes, selection, label edit, data binding.</summary>
	public class UltraTree : TreeView, ISupportInitialize
	{
		private readonly TreeNodesCollection nodes;
		private readonly SelectedNodesCollection selected = new SelectedNodesCollection();
		private object dataSource;
		private string dataMember = "";
		private CurrencyManager manager;
		private ViewStyle viewStyle = ViewStyle.Standard;

		public UltraTree()
		{
			nodes = new TreeNodesCollection(null, this);
			HideSelection = false;
			Override.NodeStyle = NodeStyle.Default;
		}

		internal TreeNodeCollection BaseNodes { get { return base.Nodes; } }
		public new TreeNodesCollection Nodes { get { return nodes; } }
		public Override Override { get { return treeOverride; } set { treeOverride = value ?? new Override(); } }
		private Override treeOverride = new Override();
		public TreeEventManager EventManager { get; } = new TreeEventManager();
		public Scrollbar Scrollable { get { return Scrollable2 ? Scrollbar.ShowIfNeeded : Scrollbar.Hide; } set { Scrollable2 = value != Scrollbar.Hide; } }
		private bool Scrollable2 { get { return base.Scrollable; } set { base.Scrollable = value; } }
		public ColumnSettings ColumnSettings { get; } = new ColumnSettings();
		public AppearancesCollection Appearances { get; } = new AppearancesCollection();
		public Color ImageTransparentColor { get; set; }
		public AppearanceBase Appearance { get; set; } = new Appearance();
		public AppearanceBase FindNodesAppearance { get; set; } = new Appearance();
		public new UIElementBorderStyle BorderStyle { get; set; }
		public UltraTreeNode ActiveNode { get { return IsHandleCreated || keptActiveNode == null ? SelectedNode as UltraTreeNode : keptActiveNode; } set { SelectedNode = value; } }
		// the active node outlives the window (Mono's TreeView forgets its selection with the handle)
		private UltraTreeNode keptActiveNode;
		protected override void OnHandleDestroyed(EventArgs e) { keptActiveNode = SelectedNode as UltraTreeNode; base.OnHandleDestroyed(e); }
		protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); keptActiveNode = null; }
		/// <summary>
		/// Always null in this stub, even in grid view; the library returns the active cell when
		/// there is one.
		/// </summary>
		public UltraTreeNodeCell ActiveCell { get { return null; } }
		public SelectedNodesCollection SelectedNodes { get { return selected; } }
		/// <summary>
		/// Only stored in this stub: the control always looks like a plain TreeView, so Grid or
		/// OutlookExpress changes nothing.
		/// </summary>
		public ViewStyle ViewStyle { get { return viewStyle; } set { viewStyle = value; } }
		public bool AllowAutoDragScrolling { get; set; } = true;
		public int AutoDragExpandDelay { get; set; }
		public bool AllowKeyboardSearch { get; set; } = true;
		public IUIElementDrawFilter DrawFilter { get; set; }
		public IUIElementCreationFilter CreationFilter { get; set; }
		public bool UseAppStyling { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }
		public int NodeConnectorStyle { get; set; }
		public Color NodeConnectorColor { get; set; }
		public bool ExpansionIndicatorImage { get; set; }
		public int LeftImagesSize { get; set; }
		public bool Initializing { get; private set; }
		public bool IsUpdating { get; private set; }

		public object DataSource { get { return dataSource; } set { SetDataBinding(value, dataMember); } }
		public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; } }

		public event AfterNodeChangedEventHandler AfterActivate;
		public new event AfterNodeSelectEventHandler AfterSelect;
		public new event BeforeCheckEventHandler BeforeCheck;
		public new event AfterNodeChangedEventHandler AfterCheck;
		public new event AfterNodeChangedEventHandler AfterExpand;
		public new event AfterNodeChangedEventHandler AfterCollapse;
		public event AfterNodeChangedEventHandler AfterNodeUpdate;
		public new event AfterNodeChangedEventHandler AfterLabelEdit;
		public event InitializeDataNodeEventHandler InitializeDataNode;
		public event EventHandler AfterCellActivate;
		public event BeforeNodeChangedEventHandler BeforeActivate;
		public event EventHandler SelectionDragStart;

		public void BeginInit() { Initializing = true; }
		public void EndInit() { Initializing = false; ApplyNodeStyle(); }
		public new void BeginUpdate() { IsUpdating = true; base.BeginUpdate(); }
		public new void EndUpdate() { IsUpdating = false; base.EndUpdate(); }
		/// <summary>
		/// The argument is ignored in this stub, unlike the library, which leaves the control
		/// unredrawn when it is false.
		/// </summary>
		public void EndUpdate(bool invalidate) { EndUpdate(); }

		internal bool ShowCheckBoxes(UltraTreeNode node)
		{
			NodeStyle s = node.HasOverride && node.Override.NodeStyle != NodeStyle.Default ? node.Override.NodeStyle : Override.NodeStyle;
			return s == NodeStyle.CheckBox || s == NodeStyle.CheckBoxTriState;
		}

		private void ApplyNodeStyle() { CheckBoxes = Override.NodeStyle == NodeStyle.CheckBox || Override.NodeStyle == NodeStyle.CheckBoxTriState; LabelEdit = Override.LabelEdit == DefaultableBoolean.True; }

		protected override void OnCreateControl() { ApplyNodeStyle(); base.OnCreateControl(); }

		public UltraTreeNode GetNodeByKey(string key)
		{
			Stack<UltraTreeNode> stack = new Stack<UltraTreeNode>(nodes.Reverse());
			while (stack.Count > 0) { UltraTreeNode n = stack.Pop(); if (n.Key == key) return n; foreach (UltraTreeNode c in n.Nodes.Reverse()) stack.Push(c); }
			return null;
		}
		public UltraTreeNode GetNodeFromPoint(Point point) { return GetNodeAt(point) as UltraTreeNode; }
		public UltraTreeNode GetNodeFromPoint(int x, int y) { return GetNodeAt(x, y) as UltraTreeNode; }
		public void ExpandAll(ExpandAllType type) { foreach (UltraTreeNode n in nodes) n.ExpandAll(type); }
		/// <summary>
		/// Sorting happens only on this call and goes through TreeView.Sort, which orders by label
		/// ascending or by TreeViewNodeSorter, so Descending and Override.SortComparer have no
		/// effect in this stub.
		/// </summary>
		public void RefreshSort() { if (Override.Sort != SortType.None && Override.Sort != SortType.Default) Sort(); }

		internal void SelectNode(UltraTreeNode node, bool add)
		{
			if (!add || (Override.SelectionType != SelectType.Extended && Override.SelectionType != SelectType.ExtendedAutoDrag)) selected.Clear();
			if (!selected.Contains(node)) selected.Add(node);
			SelectedNode = node;
		}

		/// <summary>Binds the tree: one node per list item, children from the items' list properties.</summary>
		public void SetDataBinding(object dataSource, string dataMember)
		{
			this.dataSource = dataSource;
			this.dataMember = dataMember ?? "";
			if (manager != null) manager.ListChanged -= Manager_ListChanged;
			manager = null;
			BeginUpdate();
			try
			{
				base.Nodes.Clear();
				if (dataSource == null || BindingContext == null) return;
				manager = (CurrencyManager)BindingContext[dataSource, this.dataMember];
				manager.ListChanged += Manager_ListChanged;
				PropertyDescriptorCollection props = manager.GetItemProperties();
				BindColumnSet(props);
				AddBoundNodes(nodes, manager.List, props, null);
			}
			finally { EndUpdate(); }
		}

		private void BindColumnSet(PropertyDescriptorCollection props)
		{
			UltraTreeColumnSet set = ColumnSettings.ColumnSets.Count > 0 ? ColumnSettings.ColumnSets[0] : ColumnSettings.ColumnSets.Add(dataMember.Length > 0 ? dataMember : "ColumnSet0");
			set.IsBound = true;
			foreach (PropertyDescriptor p in props)
			{
				if (typeof(IList).IsAssignableFrom(p.PropertyType)) continue;
				UltraTreeNodeColumn c = set.Columns[p.Name] ?? set.Columns.Add(p.Name);
				c.property = p; c.IsBound = true; c.DataType = p.PropertyType;
			}
		}

		private void Manager_ListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < nodes.Count)
			{
				UltraTreeNode n = nodes[e.NewIndex];
				n.ListObject = manager.List[e.NewIndex];
				OnInitializeDataNode(new InitializeDataNodeEventArgs(n, true));
				return;
			}
			SetDataBinding(dataSource, dataMember);
		}

		private void AddBoundNodes(TreeNodesCollection target, IList list, PropertyDescriptorCollection props, UltraGridLikeBand band)
		{
			for (int i = 0; i < list.Count; i++) AddBoundNode(target, target.Count, list, i, props, band);
		}

		private void AddBoundNode(TreeNodesCollection target, int position, IList list, int i, PropertyDescriptorCollection props, UltraGridLikeBand band)
		{
			object item = list[i];
			UltraTreeNode n = new UltraTreeNode();
			n.ListObject = item;
			n.ListIndex = i;
			n.BandInfo = band;
			n.Text = NodeText(item, props);
			n.childrenLoaded = false;
			target.Insert(position, n);
			// a leaf too loads its (empty) lists when expanded, so that an item added to them shows
			if (HasChildLists(item)) n.Nodes.Add(new UltraTreeNode("\u0001placeholder"));
			OnInitializeDataNode(new InitializeDataNodeEventArgs(n, false));
		}

		private static bool HasChildLists(object item)
		{
			foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(item))
				if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[]) && !p.PropertyType.IsArray) { IList l = p.GetValue(item) as IList; if (l != null && l.Count > 0) return true; }
			return false;
		}

		internal void LoadChildren(UltraTreeNode node)
		{
			if (node.unbindChildren != null) node.unbindChildren();
			node.unbindChildren = null;
			node.Nodes.Clear();
			if (node.ListObject == null) return;
			foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(node.ListObject))
			{
				if (!typeof(IList).IsAssignableFrom(p.PropertyType) || p.PropertyType.IsArray) continue;
				IList l = p.GetValue(node.ListObject) as IList;
				if (l == null) continue;
				PropertyDescriptorCollection props = l is ITypedList ? ((ITypedList)l).GetItemProperties(null) : l.Count > 0 ? TypeDescriptor.GetProperties(l[0]) : new PropertyDescriptorCollection(null);
				UltraGridLikeBand band = new UltraGridLikeBand();
				band.Key = p.Name; band.Property = p;
				AddBoundNodes(node.Nodes, l, props, band);
				// the list's nodes follow it: an item removed or added removes or adds its node only (the
				// other nodes stay), other changes load the children again
				IBindingList bound = l as IBindingList;
				if (bound == null) continue;
				ListChangedEventHandler changed = delegate(object sender, ListChangedEventArgs e)
				{
					if (node.Control != this) { node.unbindChildren(); return; }
					int first = node.Nodes.TakeWhile(n => n.BandInfo != band).Count();
					if (e.ListChangedType == ListChangedType.ItemDeleted) node.Nodes.RemoveAt(first + e.NewIndex);
					else if (e.ListChangedType == ListChangedType.ItemAdded) AddBoundNode(node.Nodes, first + e.NewIndex, l, e.NewIndex, props, band);
					else if (e.ListChangedType != ListChangedType.ItemChanged) { LoadChildren(node); return; }
					for (int i = first; i < node.Nodes.Count && node.Nodes[i].BandInfo == band; i++) node.Nodes[i].ListIndex = i - first;
				};
				bound.ListChanged += changed;
				node.unbindChildren += delegate { bound.ListChanged -= changed; };
			}
		}

		private string NodeText(object item, PropertyDescriptorCollection props)
		{
			UltraTreeColumnSet set = ColumnSettings.ColumnSets.Count > 0 ? ColumnSettings.ColumnSets[0] : null;
			UltraTreeNodeColumn col = set == null ? null : (set.NodeTextColumn ?? set.Columns.FirstOrDefault(c => c.Visible && c.DataType == typeof(string)));
			if (col != null) { PropertyDescriptor p = props[col.Key] ?? TypeDescriptor.GetProperties(item)[col.Key]; if (p != null) return Convert.ToString(p.GetValue(item)); }
			return Convert.ToString(item);
		}

		// --- Windows Forms events turned into the tree's events ---
		protected override void OnBeforeExpand(TreeViewCancelEventArgs e) { UltraTreeNode n = e.Node as UltraTreeNode; if (n != null) n.EnsureChildren(); base.OnBeforeExpand(e); }
		protected override void OnAfterExpand(TreeViewEventArgs e) { base.OnAfterExpand(e); if (AfterExpand != null && e.Node is UltraTreeNode) AfterExpand(this, new NodeEventArgs((UltraTreeNode)e.Node)); }
		protected override void OnAfterCollapse(TreeViewEventArgs e) { base.OnAfterCollapse(e); if (AfterCollapse != null && e.Node is UltraTreeNode) AfterCollapse(this, new NodeEventArgs((UltraTreeNode)e.Node)); }
		protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
		{
			base.OnBeforeSelect(e);
			UltraTreeNode n = e.Node as UltraTreeNode;
			if (n == null) return;
			CancelableNodeEventArgs c = new CancelableNodeEventArgs(n);
			if (BeforeActivate != null) BeforeActivate(this, c);
			e.Cancel = c.Cancel;
		}
		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			UltraTreeNode n = e.Node as UltraTreeNode;
			if (n == null) return;
			bool extend = (ModifierKeys & Keys.Control) != 0;
			if (!extend || (Override.SelectionType != SelectType.Extended && Override.SelectionType != SelectType.ExtendedAutoDrag)) selected.Clear();
			if (!selected.Contains(n)) selected.Add(n);
			if (manager != null && n.Parent == null && n.ListIndex >= 0 && n.ListIndex < manager.Count) manager.Position = n.ListIndex;
			OnAfterActivate(new NodeEventArgs(n));
			OnAfterSelect(new SelectEventArgs(selected));
		}
		protected override void OnAfterCheck(TreeViewEventArgs e)
		{
			base.OnAfterCheck(e);
			UltraTreeNode n = e.Node as UltraTreeNode;
			if (n != null && n.CheckedState != (e.Node.Checked ? CheckState.Checked : CheckState.Unchecked)) n.CheckedState = e.Node.Checked ? CheckState.Checked : CheckState.Unchecked;
		}
		protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
		{
			base.OnAfterLabelEdit(e);
			UltraTreeNode n = e.Node as UltraTreeNode;
			if (n == null || e.Label == null) return;
			n.Text = e.Label;
			OnAfterLabelEdit(new NodeEventArgs(n));
			OnAfterNodeUpdate(new NodeEventArgs(n));
		}
		protected override void OnItemDrag(ItemDragEventArgs e) { base.OnItemDrag(e); OnSelectionDragStart(); }

		internal void RaiseBeforeCheck(BeforeCheckEventArgs e) { if (EventManager.IsEnabled(TreeEventIds.BeforeCheck)) OnBeforeCheck(e); }
		internal void RaiseAfterCheck(NodeEventArgs e) { if (EventManager.IsEnabled(TreeEventIds.AfterCheck)) OnAfterCheck(e); }

		protected virtual void OnAfterActivate(NodeEventArgs e) { if (AfterActivate != null) AfterActivate(this, e); }
		protected virtual void OnAfterCellActivate(EventArgs e) { if (AfterCellActivate != null) AfterCellActivate(this, e); }
		protected virtual void OnAfterSelect(SelectEventArgs e) { if (AfterSelect != null) AfterSelect(this, e); }
		protected virtual void OnBeforeCheck(BeforeCheckEventArgs e) { if (BeforeCheck != null) BeforeCheck(this, e); }
		protected virtual void OnAfterCheck(NodeEventArgs e) { if (AfterCheck != null) AfterCheck(this, e); }
		protected virtual void OnAfterLabelEdit(NodeEventArgs e) { if (AfterLabelEdit != null) AfterLabelEdit(this, e); }
		protected virtual void OnAfterNodeUpdate(NodeEventArgs e) { if (AfterNodeUpdate != null) AfterNodeUpdate(this, e); }
		protected virtual void OnSelectionDragStart() { if (SelectionDragStart != null) SelectionDragStart(this, EventArgs.Empty); }
		protected virtual void OnInitializeDataNode(InitializeDataNodeEventArgs e) { if (InitializeDataNode != null) InitializeDataNode(this, e); }
	}

	// --- event args and delegates ---
	public class NodeEventArgs : EventArgs
	{
		public NodeEventArgs(UltraTreeNode node) { TreeNode = node; }
		public UltraTreeNode TreeNode { get; private set; }
	}
	public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);

	public class CancelableNodeEventArgs : CancelEventArgs
	{
		public CancelableNodeEventArgs(UltraTreeNode node) { TreeNode = node; }
		public UltraTreeNode TreeNode { get; private set; }
	}
	public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);

	public class BeforeCheckEventArgs : CancelableNodeEventArgs
	{
		public BeforeCheckEventArgs(UltraTreeNode node, CheckState newValue) : base(node) { NewValue = newValue; }
		public CheckState NewValue { get; set; }
	}
	public delegate void BeforeCheckEventHandler(object sender, BeforeCheckEventArgs e);

	public class SelectEventArgs : EventArgs
	{
		public SelectEventArgs(SelectedNodesCollection nodes) { NewSelections = nodes; }
		public SelectedNodesCollection NewSelections { get; private set; }
	}
	public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);

	public class InitializeDataNodeEventArgs : EventArgs
	{
		public InitializeDataNodeEventArgs(UltraTreeNode node, bool reinitialize) { Node = node; Reinitialize = reinitialize; }
		public UltraTreeNode Node { get; private set; }
		public bool Reinitialize { get; private set; }
	}
	public delegate void InitializeDataNodeEventHandler(object sender, InitializeDataNodeEventArgs e);
}
