// Stand-in for Infragistics.Win.UltraWinToolbars: UltraToolbarsManager with its toolbars and tools.
// Each toolbar is shown as a Windows Forms ToolStrip (the main menu bar as a MenuStrip) in the dock
// area of its side; popup menus become drop-down items and context menus. Clicking a tool raises
// ToolClick; combo, text and state tools raise ToolValueChanged.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// Each key has one root tool in the manager's Tools. Each toolbar or popup menu holds
	/// instances that point back to that root through root, so Checked, Text, SelectedIndex and
	/// SharedProps are read and written on the root, and SharedChanged resyncs every ToolStripItem
	/// of every instance. Any structural change calls Changed, which marks the manager dirty and,
	/// outside BeginUpdate and BeginInit pairs, posts one Rebuild to the host's message queue or
	/// waits for the host's handle. Rebuild first adopts the tools of toolbars that were filled
	/// before they joined. It then creates or reuses one strip per toolbar in the dock area of its
	/// side and refills the strip through FillItems, which also builds drop-downs and context
	/// menus.
	/// </summary>
	public enum DockedPosition { Top, Bottom, Left, Right, Floating }
	public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars, ImageAndText, TextOnlyAlways, TextOnlyInMenus, DefaultForToolType, ImageOnly }
	public enum ToolbarStyle { Default, Office2000, OfficeXP, Office2003, VisualStudio2005, Office2007, WindowsXP, WindowsVista }
	public enum ToolbarEventIds { ToolClick, ToolValueChanged, AfterToolCloseup, BeforeToolDropdown, AfterSharedPropsPropertyChanged, ToolKeyDown, ToolKeyPress, IsDroppedDownChanged }
	public enum DropDownArrowStyle { Default, None, Standard, Segmented, SegmentedStateButton }
	public enum MenuDisplayStyle { Default, DisplayAllToolsImmediately }

	public class ToolbarsEventManager
	{
		private readonly HashSet<ToolbarEventIds> disabled = new HashSet<ToolbarEventIds>();
		public void SetEnabled(ToolbarEventIds id, bool enabled) { if (enabled) disabled.Remove(id); else disabled.Add(id); }
		public bool IsEnabled(ToolbarEventIds id) { return !disabled.Contains(id); }
		public void AllEventsEnabled(bool enabled) { if (enabled) disabled.Clear(); else foreach (ToolbarEventIds id in Enum.GetValues(typeof(ToolbarEventIds))) disabled.Add(id); }
	}

	public class AppearancesSmall
	{
		public AppearanceBase Appearance { get; set; } = new Appearance();
	}

	/// <summary>What all instances of one tool key share: caption, image, visible, enabled ...</summary>
	[Serializable]
	public class SharedProps
	{
		[NonSerialized] internal ToolBase tool;
		private string caption = "";
		private bool visible = true, enabled = true;
		public string Caption { get { return caption; } set { caption = value; Changed(); } }
		public bool Visible { get { return visible; } set { visible = value; Changed(); } }
		public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
		public string ToolTipText { get { return toolTip; } set { toolTip = value; Changed(); } }
		private string toolTip;
		public Shortcut Shortcut { get; set; }
		public ToolDisplayStyle DisplayStyle { get; set; }
		public string Category { get; set; }
		public int MergeOrder { get; set; }
		public int Width { get; set; }
		public object Tag { get; set; }
		public string CustomizerCaption { get; set; }
		[NonSerialized] private AppearancesSmall appearancesSmall = new AppearancesSmall();
		public AppearancesSmall AppearancesSmall { get { if (appearancesSmall == null) appearancesSmall = new AppearancesSmall(); return appearancesSmall; } }
		/// <summary>
		/// This stub returns the small appearances here and never uses ImageListLarge, so large
		/// images are never shown; Infragistics keeps a separate large appearance.
		/// </summary>
		public AppearancesSmall AppearancesLarge { get { return AppearancesSmall; } }
		public ToolBase RootTool { get { return tool == null ? null : (tool.root ?? tool); } }
		public ToolsCollection ToolInstances { get { ToolsCollection c = new ToolsCollection(null, null); if (tool != null && tool.manager != null) foreach (ToolBase t in tool.manager.AllInstances(tool.Key)) c.AddInstance(t); return c; } }
		private void Changed() { if (tool != null) tool.SharedChanged(); }
	}

	public class InstanceProps
	{
		public bool IsFirstInGroup { get; set; }
		public int Width { get; set; }
		public string Caption { get; set; }
		public bool Visible { get; set; } = true;
		public ToolDisplayStyle DisplayStyle { get; set; }
	}

	/// <summary>A tool: one key, its shared properties, and an instance per toolbar or menu holding it.</summary>
	public abstract class ToolBase : IDisposable
	{
		internal UltraToolbarsManager manager;
		internal ToolBase root;
		private SharedProps shared;
		internal readonly List<ToolStripItem> items = new List<ToolStripItem>();

		protected ToolBase(string key) { Key = key; }

		public string Key { get; private set; }
		public SharedProps SharedProps { get { if (root != null) return root.SharedProps; if (shared == null) { shared = new SharedProps(); shared.tool = this; } return shared; } }
		public SharedProps SharedPropsInternal { get { return SharedProps; } }
		public InstanceProps InstanceProps { get; } = new InstanceProps();
		public UltraToolbarsManager ToolbarsManager { get { return manager; } }
		public ToolBase UnderlyingTool { get { return root ?? this; } }
		public bool IsRootTool { get { return root == null; } }
		public object Tag { get; set; }
		public UltraToolbar OwningToolbar { get; internal set; }
		public PopupMenuTool OwningMenu { get; internal set; }
		public bool VisibleResolved { get { return SharedProps.Visible && InstanceProps.Visible; } }
		public bool EnabledResolved { get { return SharedProps.Enabled; } }
		public string CaptionResolved { get { return InstanceProps.Caption ?? SharedProps.Caption; } }

		internal abstract ToolBase CreateInstance();
		internal abstract ToolStripItem CreateItem(bool inMenu);

		internal void SharedChanged()
		{
			ToolBase r = root ?? this;
			if (r.manager != null) foreach (ToolBase t in r.manager.AllInstances(r.Key)) foreach (ToolStripItem i in t.items) if (!i.IsDisposed) t.SyncItem(i);
		}

		internal virtual void SyncItem(ToolStripItem item)
		{
			SharedProps p = SharedProps;
			if (!(this is TaskPaneTool && item is ToolStripControlHost)) item.Text = CaptionResolved;
			item.Visible = VisibleResolved;
			item.Enabled = EnabledResolved;
			item.ToolTipText = p.ToolTipText;
			object img = p.AppearancesSmall.Appearance.Image;
			Image image = img as Image;
			if (image == null && manager != null && manager.ImageListSmall != null) image = p.AppearancesSmall.Appearance.GetImage(manager.ImageListSmall);
			if (image == null && manager != null && manager.ImageList != null) image = p.AppearancesSmall.Appearance.GetImage(manager.ImageList);
			item.Image = image;
			ToolDisplayStyle ds = InstanceProps.DisplayStyle != ToolDisplayStyle.Default ? InstanceProps.DisplayStyle : p.DisplayStyle;
			if (!(item.Owner is ToolStripDropDownMenu) && !(item.Owner is MenuStrip))
				item.DisplayStyle = ds == ToolDisplayStyle.ImageAndText ? ToolStripItemDisplayStyle.ImageAndText : ds == ToolDisplayStyle.TextOnlyAlways ? ToolStripItemDisplayStyle.Text : image != null && (ds == ToolDisplayStyle.Default || ds == ToolDisplayStyle.ImageOnlyOnToolbars || ds == ToolDisplayStyle.ImageOnly || ds == ToolDisplayStyle.DefaultForToolType) ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
			if (item is ToolStripMenuItem && p.Shortcut != Shortcut.None) ((ToolStripMenuItem)item).ShortcutKeys = (Keys)p.Shortcut;
		}

		public virtual void Dispose() { foreach (ToolStripItem i in items) i.Dispose(); items.Clear(); }
		protected void Clicked() { if (manager != null) manager.RaiseToolClick(this); }
		protected void ValueChanged() { if (manager != null) manager.RaiseToolValueChanged(this); }
	}

	public class ButtonTool : ToolBase
	{
		public ButtonTool(string key) : base(key) { }
		internal override ToolBase CreateInstance() { return new ButtonTool(Key); }
		internal override ToolStripItem CreateItem(bool inMenu)
		{
			ToolStripItem i = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
			i.Click += delegate { Clicked(); };
			return i;
		}
	}

	/// <summary>A button that stays pressed (Checked); tools of one OptionSet exclude each other.</summary>
	public class StateButtonTool : ButtonTool
	{
		private bool isChecked;
		public StateButtonTool(string key) : base(key) { }
		public StateButtonTool(string key, string optionSetKey) : base(key) { OptionSetKey = optionSetKey; }
		public string OptionSetKey { get; set; }
		public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
		public bool Checked
		{
			get { return (root as StateButtonTool ?? this).isChecked; }
			set
			{
				StateButtonTool r = root as StateButtonTool ?? this;
				if (r.isChecked == value) return;
				r.isChecked = value;
				if (value && !string.IsNullOrEmpty(OptionSetKey) && manager != null)
					foreach (ToolBase t in manager.Tools) { StateButtonTool s = t as StateButtonTool; if (s != null && s != r && s.OptionSetKey == OptionSetKey) s.Checked = false; }
				SharedChanged();
				ValueChanged();
			}
		}
		internal override ToolBase CreateInstance() { StateButtonTool t = new StateButtonTool(Key); t.OptionSetKey = OptionSetKey; return t; }
		internal override ToolStripItem CreateItem(bool inMenu)
		{
			ToolStripItem i = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
			i.Click += delegate { Checked = string.IsNullOrEmpty(OptionSetKey) ? !Checked : true; Clicked(); };
			return i;
		}
		internal override void SyncItem(ToolStripItem item)
		{
			base.SyncItem(item);
			if (item is ToolStripButton) ((ToolStripButton)item).Checked = Checked;
			if (item is ToolStripMenuItem) ((ToolStripMenuItem)item).Checked = Checked;
		}
	}
	public enum StateButtonMenuDisplayStyle { DisplayCheckmark, DisplayToolImage }

	public class LabelTool : ToolBase
	{
		public LabelTool(string key) : base(key) { }
		internal override ToolBase CreateInstance() { return new LabelTool(Key); }
		internal override ToolStripItem CreateItem(bool inMenu) { return new ToolStripLabel(); }
	}

	/// <summary>A tool that edits a value in place (text box, combo).</summary>
	public abstract class EditorToolBase : ToolBase
	{
		protected EditorToolBase(string key) : base(key) { }
		public bool IsInEditMode { get { return editing; } set { editing = value; if (value) foreach (ToolStripItem i in items) { ToolStripControlHost h = i as ToolStripControlHost; if (h != null) h.Control.Focus(); } } }
		internal bool editing;
	}

	/// <summary>A text box on a toolbar.</summary>
	public class TextBoxTool : EditorToolBase
	{
		private string text = "";
		public TextBoxTool(string key) : base(key) { }
		public string Text { get { return (root as TextBoxTool ?? this).text; } set { TextBoxTool r = root as TextBoxTool ?? this; if (r.text == value) return; r.text = value ?? ""; SharedChanged(); ValueChanged(); } }
		internal override ToolBase CreateInstance() { return new TextBoxTool(Key); }
		internal override ToolStripItem CreateItem(bool inMenu)
		{
			ToolStripTextBox t = new ToolStripTextBox();
			if (SharedProps.Width > 0) t.Width = SharedProps.Width;
			t.TextChanged += delegate { Text = t.Text; };
			t.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Clicked(); };
			return t;
		}
		internal override void SyncItem(ToolStripItem item) { string caption = item.Text; base.SyncItem(item); if (item.Text != Text) item.Text = Text; item.ToolTipText = SharedProps.ToolTipText ?? SharedProps.Caption; }
	}

	/// <summary>A combo box on a toolbar: its ValueList's items; Value is the selected item's DataValue.</summary>
	public class ComboBoxTool : EditorToolBase
	{
		private int selectedIndex = -1;
		private ValueList valueList = new ValueList();
		private string text = "";
		public ComboBoxTool(string key) : base(key) { }
		private ComboBoxTool R { get { return root as ComboBoxTool ?? this; } }
		public ValueList ValueList { get { return R.valueList; } set { R.valueList = value ?? new ValueList(); SharedChanged(); } }
		public Infragistics.Win.DropDownStyle DropDownStyle { get; set; }
		public bool AutoComplete { get; set; }
		public event ToolEventHandler ToolValueChanged;
		internal void RaiseOwnValueChanged() { ComboBoxTool r = R; if (r.ToolValueChanged != null) r.ToolValueChanged(this, new ToolEventArgs(this)); if (r != this && ToolValueChanged != null) ToolValueChanged(this, new ToolEventArgs(this)); }
		public int SelectedIndex { get { return R.selectedIndex; } set { if (R.selectedIndex == value) return; R.selectedIndex = value; SharedChanged(); ValueChanged(); RaiseOwnValueChanged(); } }
		public ValueListItem SelectedItem { get { int i = SelectedIndex; return i >= 0 && i < ValueList.ValueListItems.Count ? ValueList.ValueListItems[i] : null; } }
		public object Value { get { ValueListItem i = SelectedItem; return i == null ? (R.text.Length > 0 ? R.text : null) : i.DataValue; } set { ValueListItem i = ValueList.FindByDataValue(value); SelectedIndex = i == null ? -1 : ValueList.ValueListItems.IndexOf(i); } }
		public string Text { get { ValueListItem i = SelectedItem; return i != null ? i.DisplayText : R.text; } set { R.text = value ?? ""; int i = ValueList.FindStringExact(value); SelectedIndex = i; } }
		internal override ToolBase CreateInstance() { return new ComboBoxTool(Key); }
		internal override ToolStripItem CreateItem(bool inMenu)
		{
			ToolStripComboBox c = new ToolStripComboBox();
			c.DropDownStyle = DropDownStyle == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
			if (SharedProps.Width > 0) c.Width = SharedProps.Width;
			bool sync = false;
			c.Tag = (Action<bool>)(v => sync = v);
			c.SelectedIndexChanged += delegate { if (!sync) SelectedIndex = c.SelectedIndex; };
			c.DropDownClosed += delegate { if (manager != null) manager.RaiseAfterToolCloseup(this); };
			c.Enter += delegate { editing = true; };
			c.Leave += delegate { editing = false; };
			return c;
		}
		internal override void SyncItem(ToolStripItem item)
		{
			base.SyncItem(item);
			ToolStripComboBox c = (ToolStripComboBox)item;
			Action<bool> sync = c.Tag as Action<bool>;
			if (sync != null) sync(true);
			c.Items.Clear();
			foreach (ValueListItem i in ValueList.ValueListItems) c.Items.Add(i.DisplayText);
			c.SelectedIndex = SelectedIndex < c.Items.Count ? SelectedIndex : -1;
			if (sync != null) sync(false);
		}
	}

	/// <summary>A combo of the installed font names.</summary>
	public class FontListTool : ComboBoxTool
	{
		public FontListTool(string key) : base(key) { foreach (FontFamily f in FontFamily.Families) ValueList.ValueListItems.Add(f.Name, f.Name); }
		internal override ToolBase CreateInstance() { return new FontListTool(Key); }
	}

	/// <summary>A button that opens the color dialog; Color is the chosen color.</summary>
	public class PopupColorPickerTool : ToolBase
	{
		private Color color = Color.Black;
		public PopupColorPickerTool(string key) : base(key) { }
		public Color Color { get { return (root as PopupColorPickerTool ?? this).color; } set { (root as PopupColorPickerTool ?? this).color = value; ValueChanged(); } }
		public Color SelectedColor { get { return Color; } set { Color = value; } }
		public Color ReplaceableColor { get; set; }
		internal override ToolBase CreateInstance() { return new PopupColorPickerTool(Key); }
		internal override ToolStripItem CreateItem(bool inMenu)
		{
			ToolStripItem i = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
			i.Click += delegate { using (ColorDialog d = new ColorDialog()) { d.Color = Color; if (d.ShowDialog() == DialogResult.OK) { Color = d.Color; Clicked(); } } };
			return i;
		}
	}

	/// <summary>A menu of tools (a drop-down on a toolbar, a submenu, or a context menu).</summary>
	public class PopupMenuTool : ToolBase
	{
		public PopupMenuTool(string key) : base(key) { Tools = new ToolsCollection(null, this); }
		public ToolsCollection Tools { get; private set; }
		public bool IsDroppedDown { get; internal set; }
		public ToolDisplayStyle Settings { get; set; }
		public DropDownArrowStyle DropDownArrowStyle { get; set; }
		internal override ToolBase CreateInstance() { return new PopupMenuTool(Key); }
		private PopupMenuTool R { get { return root as PopupMenuTool ?? this; } }
		internal override ToolStripItem CreateItem(bool inMenu)
		{
			ToolStripDropDownItem i = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
			i.DropDownOpening += delegate { if (manager != null) { R.IsDroppedDown = true; manager.RaiseBeforeToolDropdown(this); } };
			i.DropDownClosed += delegate { if (manager != null) { R.IsDroppedDown = false; manager.RaiseAfterToolCloseup(this); } };
			if (manager != null) manager.FillItems(i.DropDownItems, R.Tools, true);
			return i;
		}
		public void ShowPopup() { ShowPopup(Cursor.Position); }
		public void ShowPopup(Point screenPoint) { if (manager != null) manager.ShowPopup(Key, screenPoint); }
	}

	public class OptionSet
	{
		public OptionSet(string key) { Key = key; }
		public string Key { get; private set; }
		public bool AllowAllUp { get; set; } = true;
	}

	public class OptionSetsCollection : List<OptionSet>
	{
		public OptionSet Add(string key) { OptionSet o = new OptionSet(key); base.Add(o); return o; }
		public OptionSet Add(bool allowAllUp, string key) { OptionSet o = Add(key); o.AllowAllUp = allowAllUp; return o; }
		public bool Exists(string key) { return Exists(o => o.Key == key); }
	}

	/// <summary>
	/// The manager's root tools, or a toolbar's / menu's tool instances. Adding a key to a toolbar
	/// makes an instance of the root tool with that key.
	/// </summary>
	public class ToolsCollection : IEnumerable<ToolBase>
	{
		internal UltraToolbarsManager manager;
		private readonly UltraToolbar toolbar;
		private readonly PopupMenuTool menu;
		private readonly List<ToolBase> items = new List<ToolBase>();

		internal ToolsCollection(UltraToolbar toolbar, PopupMenuTool menu) { this.toolbar = toolbar; this.menu = menu; }
		private bool IsRoot { get { return toolbar == null && menu == null && manager != null; } }
		private UltraToolbarsManager Manager { get { return manager ?? (toolbar != null ? toolbar.manager : menu != null ? (menu.manager ?? (menu.root != null ? menu.root.manager : null)) : null); } }

		public int Count { get { return items.Count; } }
		public ToolBase this[int index] { get { return items[index]; } }
		public ToolBase this[string key] { get { ToolBase t = items.Find(x => x.Key == key); if (t == null) throw new KeyNotFoundException("Tool not found: " + key); return t; } }
		public bool Exists(string key) { return items.Exists(x => x.Key == key); }
		public int IndexOf(ToolBase tool) { return items.IndexOf(tool); }
		public int IndexOf(string key) { return items.FindIndex(x => x.Key == key); }

		internal void AddInstance(ToolBase t) { items.Add(t); }

		public ToolBase Add(ToolBase tool)
		{
			UltraToolbarsManager m = Manager;
			if (IsRoot) { tool.manager = m; items.Add(tool); }
			else
			{
				ToolBase rootTool = m != null && m.Tools.Exists(tool.Key) ? m.Tools[tool.Key] : null;
				if (rootTool == null && m != null) { m.Tools.Add(tool); rootTool = tool; }
				ToolBase inst = rootTool == null ? tool : rootTool.CreateInstance();
				if (rootTool != null && inst != rootTool) { inst.root = rootTool; inst.manager = m; }
				if (inst != tool) { inst.InstanceProps.IsFirstInGroup = tool.InstanceProps.IsFirstInGroup; }
				inst.OwningToolbar = toolbar;
				inst.OwningMenu = menu;
				items.Add(inst);
				tool = inst;
			}
			if (m != null) m.Changed();
			return tool;
		}
		public void AddRange(ToolBase[] tools) { foreach (ToolBase t in tools) Add(t); }
		public ToolBase AddTool(string key) { UltraToolbarsManager m = Manager; if (m == null || !m.Tools.Exists(key)) throw new KeyNotFoundException("Tool not found: " + key); return Add(m.Tools[key]); }
		public void AddToolRange(string[] keys) { foreach (string k in keys) AddTool(k); }
		public ToolBase InsertTool(int index, string key) { ToolBase t = AddTool(key); items.Remove(t); items.Insert(index, t); if (Manager != null) Manager.Changed(); return t; }
		public void Remove(ToolBase tool) { items.Remove(tool); if (Manager != null) Manager.Changed(); }
		public void RemoveAt(int index) { items.RemoveAt(index); if (Manager != null) Manager.Changed(); }
		public void Clear() { items.Clear(); if (Manager != null) Manager.Changed(); }
		public void Dispose() { foreach (ToolBase t in items) t.Dispose(); items.Clear(); }
		public IEnumerator<ToolBase> GetEnumerator() { return items.ToList().GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class ToolbarSettings
	{
		public DefaultableBoolean AllowCustomize { get; set; }
		public DefaultableBoolean AllowFloating { get; set; }
		public DefaultableBoolean AllowHiding { get; set; }
		public DefaultableBoolean AllowDockTop { get; set; }
		public DefaultableBoolean AllowDockBottom { get; set; }
		public DefaultableBoolean AllowDockLeft { get; set; }
		public DefaultableBoolean AllowDockRight { get; set; }
		public DefaultableBoolean FillEntireRow { get; set; }
		public DefaultableBoolean ShowToolTips { get; set; }
		public AppearanceBase Appearance { get; set; } = new Appearance();
		public UIElementBorderStyle BorderStyleDocked { get; set; }
		public DefaultableBoolean UseLargeImages { get; set; }
	}

	/// <summary>A toolbar: a row of tool instances shown as a ToolStrip.</summary>
	public class UltraToolbar
	{
		internal UltraToolbarsManager manager;
		private bool visible = true;
		internal ToolStrip strip;

		public UltraToolbar(string key) { Key = key; Tools = new ToolsCollection(this, null); Text = key; }
		public string Key { get; private set; }
		public string Text { get; set; }
		public ToolsCollection Tools { get; private set; }
		public ToolsCollection NonInheritedTools { get { return Tools; } }
		public DockedPosition DockedPosition { get; set; } = DockedPosition.Top;
		public int DockedRow { get; set; }
		public int DockedColumn { get; set; }
		public Point FloatingLocation { get; set; }
		public Size FloatingSize { get; set; }
		public bool IsMainMenuBar { get; set; }
		public bool IsStockToolbar { get; set; }
		public bool ShowInToolbarList { get; set; } = true;
		public ToolbarSettings Settings { get; } = new ToolbarSettings();
		public object Tag { get; set; }
		public UltraToolbarsManager ToolbarsManager { get { return manager; } }
		public bool Visible { get { return visible; } set { visible = value; if (strip != null) strip.Visible = value; } }
		public bool VisibleResolved { get { return visible; } }
		public ToolBase[] NonInheritedToolsArray { get { return Tools.ToArray(); } }
	}

	public class ToolbarsCollection : IEnumerable<UltraToolbar>
	{
		private readonly UltraToolbarsManager manager;
		private readonly List<UltraToolbar> items = new List<UltraToolbar>();
		internal ToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }
		public int Count { get { return items.Count; } }
		public UltraToolbar this[int index] { get { return items[index]; } }
		public UltraToolbar this[string key] { get { UltraToolbar t = items.Find(x => x.Key == key); if (t == null) throw new KeyNotFoundException("Toolbar not found: " + key); return t; } }
		public bool Exists(string key) { return items.Exists(x => x.Key == key); }
		public UltraToolbar AddToolbar(string key) { UltraToolbar t = new UltraToolbar(key); Add(t); return t; }
		public void Add(UltraToolbar toolbar) { toolbar.manager = manager; items.Add(toolbar); manager.AdoptTools(toolbar, true); manager.Changed(); }
		public void AddRange(UltraToolbar[] toolbars) { foreach (UltraToolbar t in toolbars) { t.manager = manager; items.Add(t); manager.AdoptTools(t, true); } manager.Changed(); }
		// a toolbar taken out takes its strip off the form
		public void Remove(UltraToolbar toolbar) { items.Remove(toolbar); if (toolbar.strip != null) toolbar.strip.Dispose(); manager.Changed(); }
		public void Clear() { foreach (UltraToolbar t in items) if (t.strip != null) t.strip.Dispose(); items.Clear(); manager.Changed(); }
		public IEnumerator<UltraToolbar> GetEnumerator() { return items.ToList().GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	/// <summary>
	/// A toolbar's strip, whose items take a mouse move (their hover and tooltip) only with the pointer
	/// over it: Mono follows a window shown under the pointer with a move there, also once it is elsewhere.
	/// </summary>
	internal class ToolbarStrip : ToolStrip
	{
		protected override void OnMouseMove(MouseEventArgs e) { if (ClientRectangle.Contains(PointToClient(MousePosition))) base.OnMouseMove(e); }
	}

	/// <summary>One side of the host where the toolbars of that side are shown.</summary>
	public class UltraToolbarsDockArea : Panel
	{
		public UltraToolbarsDockArea() { AutoSize = true; AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink; }
		public UltraToolbarsDockArea(UltraToolbarsManager manager, DockedPosition position) : this() { DockedPosition = position; ToolbarsManager = manager; }
		private UltraToolbarsManager manager;
		private DockedPosition position;
		public UltraToolbarsManager ToolbarsManager { get { return manager; } set { manager = value; if (value != null) value.AttachDockArea(this); } }
		public DockedPosition DockedPosition
		{
			get { return position; }
			set
			{
				position = value;
				Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : DockStyle.None;
				if (manager != null) manager.AttachDockArea(this);
			}
		}
		public Control ControlArea { get; set; }
		public bool UseAppStyling { get; set; }
	}

	/// <summary>
	/// The manager: its root Tools, its Toolbars and the context menus it puts on controls. The
	/// toolbars are built as ToolStrips in the dock areas of DockWithinContainer.
	/// </summary>
	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		private readonly ToolsCollection tools;
		private readonly ToolbarsCollection toolbars;
		private Control container;
		private readonly Dictionary<DockedPosition, UltraToolbarsDockArea> areas = new Dictionary<DockedPosition, UltraToolbarsDockArea>();
		private int updating;
		private bool dirty;

		public UltraToolbarsManager() { tools = new ToolsCollection(null, null); tools.manager = this; toolbars = new ToolbarsCollection(this); }
		public UltraToolbarsManager(IContainer container) : this() { if (container != null) container.Add(this); }

		public ToolsCollection Tools { get { return tools; } }
		public ToolbarsCollection Toolbars { get { return toolbars; } }
		public OptionSetsCollection OptionSets { get; } = new OptionSetsCollection();
		public ToolbarsEventManager EventManager { get; } = new ToolbarsEventManager();
		public ToolbarSettings ToolbarSettings { get; } = new ToolbarSettings();
		public ImageList ImageListSmall { get; set; }
		public ImageList ImageListLarge { get; set; }
		public ImageList ImageList { get { return ImageListSmall; } set { ImageListSmall = value; } }
		public Color ImageTransparentColor { get; set; }
		public ToolbarStyle Style { get; set; }
		/// <summary>
		/// MdiMergeable is only stored, and this stub never merges an MDI child's toolbars into the
		/// parent's; Infragistics merges them when this is set.
		/// </summary>
		public bool MdiMergeable { get; set; }
		/// <summary>
		/// LockToolbars, ShowQuickCustomizeButton and the Allow settings of ToolbarSettings change
		/// nothing in this stub, where strips have hidden grips and can't be moved, hidden or
		/// customized by the user; in Infragistics these settings govern what users may move and
		/// customize.
		/// </summary>
		public bool LockToolbars { get; set; }
		public bool ShowQuickCustomizeButton { get; set; }
		public int ShowFullMenusDelay { get; set; }
		public bool Enabled { get { return enabled; } set { enabled = value; foreach (UltraToolbar tb in toolbars) if (tb.strip != null) tb.strip.Enabled = value; } }
		private bool enabled = true;
		public bool ShowShortcutsInToolTips { get; set; }
		public bool UseAppStyling { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }
		public int DesignerFlags { get; set; }
		public bool RuntimeCustomizationOptions { get; set; }
		public AppearancesCollection Appearances { get; } = new AppearancesCollection();
		public ToolBase ActiveTool { get; set; }
		public bool IsUpdating { get { return updating > 0; } }
		public MenuDisplayStyle MenuSettings { get; set; }

		public Control DockWithinContainer
		{
			get { return container; }
			set { container = value; Changed(); }
		}
		public Form DockWithinContainerBaseType { get; set; }

		public event ToolClickEventHandler ToolClick;
		public event ToolEventHandler ToolValueChanged;
		public event ToolDropdownEventHandler BeforeToolDropdown;
		public event ToolDropdownEventHandler AfterToolCloseup;
		/// <summary>
		/// This stub never raises ToolKeyPress; Infragistics raises it for keys typed into a tool.
		/// </summary>
		public event ToolKeyPressEventHandler ToolKeyPress;

		public void BeginInit() { updating++; }
		public void EndInit() { if (updating > 0) updating--; Changed(); }
		public void BeginUpdate() { updating++; }
		public void EndUpdate() { if (updating > 0) updating--; Changed(); }

		internal void AttachDockArea(UltraToolbarsDockArea area) { areas[area.DockedPosition] = area; Changed(); }

		internal IEnumerable<ToolBase> AllInstances(string key)
		{
			if (tools.Exists(key)) yield return tools[key];
			foreach (UltraToolbar tb in toolbars) foreach (ToolBase t in tb.Tools) if (t.Key == key) yield return t;
			foreach (ToolBase r in tools) { PopupMenuTool p = r as PopupMenuTool; if (p != null) foreach (ToolBase t in p.Tools) if (t.Key == key) yield return t; }
		}

		/// <summary>Rebuilds the toolbars once the current batch of changes is over (or when the host gets its window).</summary>
		internal void Changed()
		{
			dirty = true;
			if (updating > 0 || container == null || scheduled) return;
			if (!container.IsHandleCreated) { container.HandleCreated -= Container_HandleCreated; container.HandleCreated += Container_HandleCreated; return; }
			scheduled = true;
			container.BeginInvoke((MethodInvoker)delegate { scheduled = false; if (dirty && updating == 0) { dirty = false; Rebuild(); } });
		}

		private bool scheduled;
		private void Container_HandleCreated(object sender, EventArgs e) { ((Control)sender).HandleCreated -= Container_HandleCreated; if (dirty && updating == 0) { dirty = false; Rebuild(); } }

		private UltraToolbarsDockArea Area(DockedPosition position)
		{
			UltraToolbarsDockArea a;
			if (areas.TryGetValue(position, out a) && !a.IsDisposed) return a;
			a = new UltraToolbarsDockArea();
			// This stub puts floating toolbars in the top dock area; Infragistics shows them in
			// their own floating window at FloatingLocation.
			a.DockedPosition = position == DockedPosition.Floating ? DockedPosition.Top : position;
			areas[position] = a;
			a.ToolbarsManager = null;
			container.Controls.Add(a);
			a.SendToBack();
			// docked at the edge before the other docked controls, and in front of the undocked ones (a view's designed layout)
			foreach (Control c in container.Controls.Cast<Control>().Where(c => c.Dock == DockStyle.None).ToList()) c.SendToBack();
			return a;
		}

		/// <summary>Builds a ToolStrip for each toolbar in the dock area of its side.</summary>
		private void Rebuild()
		{
			foreach (ToolBase t in AllTools()) t.items.Clear();
			foreach (UltraToolbar tb in toolbars)
			{
				AdoptTools(tb);
				UltraToolbarsDockArea area = Area(tb.DockedPosition);
				if (tb.strip == null || tb.strip.IsDisposed)
				{
					tb.strip = tb.IsMainMenuBar ? new MenuStrip() : (ToolStrip)new ToolbarStrip();
					tb.strip.GripStyle = ToolStripGripStyle.Hidden;
					tb.strip.Dock = DockStyle.Top;
					if (tb.DockedPosition == DockedPosition.Left || tb.DockedPosition == DockedPosition.Right) { tb.strip.Dock = DockStyle.Left; tb.strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow; }
					tb.strip.Text = tb.Text;
				}
				if (tb.strip.Parent != area) area.Controls.Add(tb.strip);
				tb.strip.Items.Clear();
				FillItems(tb.strip.Items, tb.Tools, tb.IsMainMenuBar);
				tb.strip.Visible = tb.Visible;
			}
			foreach (KeyValuePair<Control, string> p in contextMenus.ToList()) SetContextMenuUltra(p.Key, p.Value);
		}

		/// <summary>
		/// A toolbar filled before it joined the manager: its tools join the manager's root tools of
		/// their key (a designer adds those after, so this waits for EndInit), or become root tools themselves.
		/// </summary>
		internal void AdoptTools(UltraToolbar tb, bool joining = false)
		{
			if (joining && updating > 0) return;
			foreach (ToolBase t in tb.Tools)
			{
				if (t.root != null) continue;
				if (!tools.Exists(t.Key)) tools.AddInstance(t);
				else if (tools[t.Key] != t) t.root = tools[t.Key];
				t.manager = this;
			}
		}

		private IEnumerable<ToolBase> AllTools()
		{
			foreach (ToolBase t in tools) { yield return t; PopupMenuTool p = t as PopupMenuTool; if (p != null) foreach (ToolBase c in p.Tools) yield return c; }
			foreach (UltraToolbar tb in toolbars) foreach (ToolBase t in tb.Tools) yield return t;
		}

		internal void FillItems(ToolStripItemCollection target, ToolsCollection source, bool inMenu)
		{
			bool first = true;
			foreach (ToolBase t in source)
			{
				if (t.manager == null) t.manager = this;
				if (t.InstanceProps.IsFirstInGroup && !first) target.Add(new ToolStripSeparator());
				ToolStripItem item = t.CreateItem(inMenu);
				t.items.Add(item);
				target.Add(item);
				t.SyncItem(item);
				first = false;
			}
		}

		internal void RaiseToolClick(ToolBase tool)
		{
			ActiveTool = tool;
			if (EventManager.IsEnabled(ToolbarEventIds.ToolClick)) OnToolClick(new ToolClickEventArgs(tool, null));
		}
		internal void RaiseToolValueChanged(ToolBase tool) { if (EventManager.IsEnabled(ToolbarEventIds.ToolValueChanged)) OnToolValueChanged(new ToolEventArgs(tool)); }
		internal void RaiseBeforeToolDropdown(ToolBase tool) { if (EventManager.IsEnabled(ToolbarEventIds.BeforeToolDropdown)) OnBeforeToolDropdown(new ToolDropdownEventArgs(tool)); }
		internal void RaiseAfterToolCloseup(ToolBase tool) { if (EventManager.IsEnabled(ToolbarEventIds.AfterToolCloseup)) OnAfterToolCloseup(new ToolDropdownEventArgs(tool)); }

		protected virtual void OnToolClick(ToolClickEventArgs e) { if (ToolClick != null) ToolClick(this, e); }
		protected virtual void OnToolValueChanged(ToolEventArgs e) { if (ToolValueChanged != null) ToolValueChanged(this, e); }
		protected virtual void OnBeforeToolDropdown(ToolDropdownEventArgs e) { if (BeforeToolDropdown != null) BeforeToolDropdown(this, e); }
		protected virtual void OnAfterToolCloseup(ToolDropdownEventArgs e) { if (AfterToolCloseup != null) AfterToolCloseup(this, e); }

		private readonly Dictionary<Control, string> contextMenus = new Dictionary<Control, string>();

		/// <summary>Gives the control a context menu made of the popup menu tool with that key.</summary>
		public void SetContextMenuUltra(Control control, string popupMenuKey)
		{
			if (control == null) return;
			if (string.IsNullOrEmpty(popupMenuKey)) { contextMenus.Remove(control); control.ContextMenuStrip = null; return; }
			contextMenus[control] = popupMenuKey;
			control.ContextMenuStrip = BuildMenu(popupMenuKey);
		}
		public string GetContextMenuUltra(Control control) { string k; return contextMenus.TryGetValue(control, out k) ? k : null; }

		private ContextMenuStrip BuildMenu(string key)
		{
			PopupMenuTool p = tools.Exists(key) ? tools[key] as PopupMenuTool : null;
			if (p == null) return null;
			ContextMenuStrip m = new ContextMenuStrip();
			m.Opening += delegate { RaiseBeforeToolDropdown(p); };
			m.Closed += delegate { RaiseAfterToolCloseup(p); };
			FillItems(m.Items, p.Tools, true);
			return m;
		}

		public void ShowPopup(string popupMenuKey) { ShowPopup(popupMenuKey, Cursor.Position); }
		public void ShowPopup(string popupMenuKey, Control owner) { ShowPopup(popupMenuKey, Cursor.Position); }
		public void ShowPopup(string popupMenuKey, Point screenPoint) { ContextMenuStrip m = BuildMenu(popupMenuKey); if (m != null) m.Show(screenPoint); }

		/// <summary>Writes the root tools (type, key, caption, visible) and the toolbars' tool keys.</summary>
		public void SaveAsBinary(Stream stream)
		{
			BinaryWriter w = new BinaryWriter(stream);
			w.Write(tools.Count);
			foreach (ToolBase t in tools) { w.Write(t.GetType().FullName); w.Write(t.Key); w.Write(t.SharedProps.Caption ?? ""); w.Write(t.SharedProps.Visible); }
			w.Write(toolbars.Count);
			foreach (UltraToolbar tb in toolbars) { w.Write(tb.Key); w.Write((int)tb.DockedPosition); w.Write(tb.Visible); w.Write(tb.IsMainMenuBar); w.Write(tb.Tools.Count); foreach (ToolBase t in tb.Tools) { w.Write(t.Key); w.Write(t.InstanceProps.IsFirstInGroup); } }
			w.Flush();
		}

		public void LoadFromBinary(Stream stream)
		{
			BinaryReader r = new BinaryReader(stream);
			BeginUpdate();
			try
			{
				int n = r.ReadInt32();
				for (int i = 0; i < n; i++)
				{
					Type type = typeof(ToolBase).Assembly.GetType(r.ReadString());
					string key = r.ReadString(), caption = r.ReadString();
					bool visible = r.ReadBoolean();
					ToolBase t = tools.Exists(key) ? tools[key] : (ToolBase)Activator.CreateInstance(type, key);
					if (!tools.Exists(key)) tools.Add(t);
					t.SharedProps.Caption = caption; t.SharedProps.Visible = visible;
				}
				toolbars.Clear();
				int m = r.ReadInt32();
				for (int i = 0; i < m; i++)
				{
					UltraToolbar tb = new UltraToolbar(r.ReadString());
					tb.DockedPosition = (DockedPosition)r.ReadInt32(); tb.Visible = r.ReadBoolean(); tb.IsMainMenuBar = r.ReadBoolean();
					toolbars.Add(tb);
					int c = r.ReadInt32();
					for (int j = 0; j < c; j++) { string key = r.ReadString(); bool g = r.ReadBoolean(); if (tools.Exists(key)) tb.Tools.AddTool(key).InstanceProps.IsFirstInGroup = g; }
				}
			}
			finally { EndUpdate(); }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) foreach (UltraToolbar tb in toolbars) if (tb.strip != null) tb.strip.Dispose();
			base.Dispose(disposing);
		}
	}

	// --- event args and delegates ---
	public class ToolEventArgs : EventArgs
	{
		public ToolEventArgs(ToolBase tool) { Tool = tool; }
		public ToolBase Tool { get; private set; }
	}
	public delegate void ToolEventHandler(object sender, ToolEventArgs e);

	public class ToolClickEventArgs : ToolEventArgs
	{
		public ToolClickEventArgs(ToolBase tool, ValueListItem listToolItem) : base(tool) { ListToolItem = listToolItem; }
		public ValueListItem ListToolItem { get; private set; }
	}
	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

	public class ToolDropdownEventArgs : ToolEventArgs
	{
		public ToolDropdownEventArgs(ToolBase tool) : base(tool) { }
		/// <summary>
		/// This stub never reads Cancel, so setting it in BeforeToolDropdown does not stop the menu
		/// from opening; in Infragistics, setting Cancel to true keeps the drop-down from opening.
		/// </summary>
		public bool Cancel { get; set; }
	}
	public delegate void ToolDropdownEventHandler(object sender, ToolDropdownEventArgs e);

	public class ToolKeyPressEventArgs : ToolEventArgs
	{
		public ToolKeyPressEventArgs(ToolBase tool, char keyChar) : base(tool) { KeyChar = keyChar; }
		public char KeyChar { get; private set; }
		public bool Handled { get; set; }
	}
	public delegate void ToolKeyPressEventHandler(object sender, ToolKeyPressEventArgs e);

	/// <summary>A task pane toolbar (a toolbar whose tools are hosted controls).</summary>
	public class UltraTaskPaneToolbar : UltraToolbar
	{
		public UltraTaskPaneToolbar(string key) : base(key) { }
		public TaskPaneTool SelectedTaskPaneTool { get; set; }
		public bool ShowHomeButton { get; set; }
		public string HeaderCaption { get; set; }
	}

	public class TaskPaneTool : ToolBase
	{
		public TaskPaneTool(string key) : base(key) { }
		public Control Control { get; set; }
		internal override ToolBase CreateInstance() { TaskPaneTool t = new TaskPaneTool(Key); t.Control = Control; return t; }
		internal override ToolStripItem CreateItem(bool inMenu) { return Control == null ? (ToolStripItem)new ToolStripLabel() : new ToolStripControlHost(Control); }
	}

	/// <summary>A menu listing the MDI parent's child windows; clicking one activates it.</summary>
	public class MdiWindowListTool : PopupMenuTool
	{
		public MdiWindowListTool(string key) : base(key) { }
		internal override ToolBase CreateInstance() { return new MdiWindowListTool(Key); }
		internal override ToolStripItem CreateItem(bool inMenu)
		{
			ToolStripDropDownItem i = (ToolStripDropDownItem)base.CreateItem(inMenu);
			i.DropDownOpening += delegate
			{
				i.DropDownItems.Clear();
				Form main = manager == null ? null : manager.DockWithinContainer as Form;
				if (main == null) return;
				foreach (Form child in main.MdiChildren) { Form f = child; ToolStripMenuItem m = new ToolStripMenuItem(f.Text); m.Checked = main.ActiveMdiChild == f; m.Click += delegate { f.Activate(); }; i.DropDownItems.Add(m); }
			};
			return i;
		}
	}

	public class ControlContainerTool : TaskPaneTool
	{
		public ControlContainerTool(string key) : base(key) { }
	}
}
