// Stand-in for Infragistics.Win.UltraWinGrid (UltraGrid, UltraCombo and their layout objects).
// The grid is a Windows Forms DataGridView hosted in the control: it binds the data source through
// the form's BindingContext, shows band 0's columns (caption, order, width, hidden, read-only,
// format, value lists), edits the rows in place, adds and deletes rows, and shows the band's
// summaries under the rows. Rows, cells, bands and columns read and write the bound objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
	public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
	public enum AllowAddNew { Default, No, Yes, TemplateOnBottom, TemplateOnTop, FixedAddRowOnTop, FixedAddRowOnBottom, TemplateOnTopWithTabRepeat }
	public enum AutoFitStyle { Default, None, ResizeAllColumns, ExtendLastColumn }
	public enum ButtonDisplayStyle { Default, Always, OnMouseEnter, OnCellActivate, OnRowActivate }
	public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText, ActivateOnly }
	public enum ColumnStyle { Default, Edit, EditButton, CheckBox, TriStateCheckBox, DropDown, DropDownList, DropDownValidate, Button, DropDownCalendar, Date, Time, DateTime, Double, Integer, Currency, Color, URL, Image }
	public enum DropDownSearchMethod { Default, Linear, Binary }
	public enum EmptyRowStyle { AlignWithDataRows, PrefixWithEmptyCell, HideRowSelector, ExtendFirstCell, ClipCellContent }
	public enum ExcludeFromColumnChooser { Default, True, False }
	public enum FilterComparisionOperator { Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo, Like, NotLike, Match, DoesNotMatch, StartsWith, DoesNotStartWith, EndsWith, DoesNotEndWith, Contains, DoesNotContain, Custom }
	public enum FilterLogicalOperator { And, Or }
	public enum FilterOperatorDefaultValue { Default, Equals, NotEquals, Contains, StartsWith, Like }
	public enum FilterOperatorLocation { Default, WithOperand, AboveOperand, Hidden }
	public enum FilterUIType { Default, HeaderIcons, FilterRow }
	public enum FixedHeaderIndicator { Default, Button, None, InSwapDropDown }
	public enum GroupBySummaryDisplayStyle { Default, Text, SummaryCells, SummaryCellsAlwaysBelowDescription }
	public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
	public enum MergedCellStyle { Default, Never, Always, OnlyWhenSorted }
	public enum Nullable { Automatic, Null, EmptyString, Nothing, Disallow }
	public enum RowSelectorHeaderStyle { Default, None, ExtendFirstColumn, SeparateElement, ColumnChooserButton, ColumnChooserButtonFixedSize }
	public enum RowSizing { Default, Fixed, Free, Sychronized, AutoFixed, AutoFree }
	public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
	public enum ScrollStyle { Deferred, Immediate }
	public enum ShowExpansionIndicator { Default, Always, Never, CheckOnExpand, CheckOnDisplay }
	public enum SummaryType { Average = 0, Sum = 1, Minimum = 2, Maximum = 3, Count = 4, Custom = 5, Formula = 6 }
	public enum SummaryPosition { Left, Center, Right, UseSummaryPositionColumn }
	public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
	public enum UltraComboAction { FilteredDropDown, Dropdown, CloseDropdown }
	public enum UltraComboStyle { Default, DropDown, DropDownList }
	public enum UltraGridAction { ExitEditMode, EnterEditMode, NextCellByTab, PrevCellByTab, ClearSelectedCells, NextRow, PrevRow, CommitRow, DeleteRows, FirstRowInBand, LastRowInBand, ActivateCell, AboveCell, BelowCell, AboveRow, BelowRow, FirstCellInRow, PageDownRow, PageUpRow }
	public enum UpdateMode { OnRowChange, OnCellChange, OnUpdate, OnRowChangeOrLostFocus, OnCellChangeOrLostFocus }
	public enum ViewStyle { SingleBand, MultiBand }
	public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy, Card }
	public enum DefaultableInteger { Default }
	public enum SortIndicator { None, Ascending, Descending, Disabled }
	public enum ColumnAutoSizeMode { Default, None, VisibleRows, SiblingRowsOnly, AllRowsInBand }
	public enum LoadStyle { PreloadRows, LoadOnDemand }
	public enum FilterOperandStyle { Default, None, Edit, DropDownList, Combo, CalendarLookAndFeel, DateTimeEditor }
	public enum GroupByMode { Default, Value, Text, FirstCharacter, Date, Month, Year, OutlookDate }
	public enum ColumnDisplayStyle { Default }
	public enum PropertyCategories { All = -1, Bands = 1, Groups = 2, Unbound = 4, ValueLists = 8, General = 16, AppearanceCollection = 32, ColScrollRegions = 64, RowScrollRegions = 128, Summaries = 256, ColumnFilters = 512 }

	/// <summary>Behaviour settings that apply to the whole layout or one band.</summary>
	public class UltraGridOverride
	{
		public AppearanceBase ActiveCellAppearance { get; set; } = new Appearance();
		public AppearanceBase ActiveRowAppearance { get; set; } = new Appearance();
		public AppearanceBase CardAreaAppearance { get; set; } = new Appearance();
		public AppearanceBase CellAppearance { get; set; } = new Appearance();
		public AppearanceBase FilterRowAppearance { get; set; } = new Appearance();
		public AppearanceBase FixedCellAppearance { get; set; } = new Appearance();
		public AppearanceBase GroupByRowAppearance { get; set; } = new Appearance();
		public AppearanceBase GroupBySummaryValueAppearance { get; set; } = new Appearance();
		public AppearanceBase HeaderAppearance { get; set; } = new Appearance();
		public AppearanceBase HotTrackRowAppearance { get; set; } = new Appearance();
		public AppearanceBase RowAppearance { get; set; } = new Appearance();
		public AppearanceBase RowAlternateAppearance { get; set; } = new Appearance();
		public AppearanceBase RowSelectorAppearance { get; set; } = new Appearance();
		public AppearanceBase SelectedRowAppearance { get; set; } = new Appearance();
		public AppearanceBase TemplateAddRowAppearance { get; set; } = new Appearance();
		public AppearanceBase SummaryValueAppearance { get; set; } = new Appearance();
		public AllowAddNew AllowAddNew { get; set; }
		public DefaultableBoolean AllowDelete { get; set; }
		public DefaultableBoolean AllowUpdate { get; set; }
		public DefaultableBoolean AllowRowFiltering { get; set; }
		public DefaultableBoolean AllowPaste { get; set; }
		public DefaultableBoolean AllowColSizing { get; set; }
		public DefaultableBoolean RowSelectors { get; set; }
		public DefaultableBoolean GroupByColumnsHidden { get; set; }
		public SupportDataErrorInfo SupportDataErrorInfo { get; set; }
		public UIElementBorderStyle BorderStyleCell { get; set; }
		public UIElementBorderStyle BorderStyleRow { get; set; }
		public UIElementBorderStyle BorderStyleHeader { get; set; }
		public UIElementButtonStyle ButtonStyle { get; set; }
		public CellClickAction CellClickAction { get; set; }
		public int CellPadding { get; set; }
		public int CellSpacing { get; set; }
		public int RowSpacingBefore { get; set; }
		public int RowSpacingAfter { get; set; }
		public Color FixedCellSeparatorColor { get; set; }
		public FilterOperatorDefaultValue FilterOperatorDefaultValue { get; set; }
		public FilterOperatorLocation FilterOperatorLocation { get; set; }
		public FilterUIType FilterUIType { get; set; }
		public FixedHeaderIndicator FixedHeaderIndicator { get; set; }
		public GroupBySummaryDisplayStyle GroupBySummaryDisplayStyle { get; set; }
		public string GroupByRowDescriptionMask { get; set; }
		public HeaderClickAction HeaderClickAction { get; set; }
		public HeaderStyle HeaderStyle { get; set; }
		public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
		public RowSizing RowSizing { get; set; }
		public SelectType SelectTypeRow { get; set; }
		public SelectType SelectTypeCell { get; set; }
		public ShowExpansionIndicator ExpansionIndicator { get; set; }
		public IComparer SortComparer { get; set; }
		public object Tag { get; set; }
		public void Reset() { AllowAddNew = AllowAddNew.Default; AllowDelete = AllowUpdate = DefaultableBoolean.Default; CellClickAction = CellClickAction.Default; }
	}

	public class GroupByBox
	{
		public AppearanceBase Appearance { get; set; } = new Appearance();
		public AppearanceBase BandLabelAppearance { get; set; } = new Appearance();
		public AppearanceBase PromptAppearance { get; set; } = new Appearance();
		public UIElementBorderStyle BorderStyle { get; set; }
		public bool Hidden { get; set; } = true;
		public string Prompt { get; set; }
	}

	public class EmptyRowSettings
	{
		public bool ShowEmptyRows { get; set; }
		public EmptyRowStyle Style { get; set; }
	}

	public class ValueListsCollection : IEnumerable
	{
		private readonly List<ValueList> items = new List<ValueList>();
		public ValueList Add(string key) { ValueList v = new ValueList(); v.Key = key; items.Add(v); return v; }
		public int Add(ValueList list) { items.Add(list); return items.Count - 1; }
		public ValueList this[string key] { get { return items.Find(v => v.Key == key); } }
		public ValueList this[int index] { get { return items[index]; } }
		public bool Exists(string key) { return items.Exists(v => v.Key == key); }
		public int Count { get { return items.Count; } }
		public void Clear() { items.Clear(); }
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}

	/// <summary>The layout of a grid: its bands and their columns, and the look of the whole.</summary>
	public class UltraGridLayout
	{
		internal UltraGridBase grid;
		private readonly BandsCollection bands;

		public UltraGridLayout() { bands = new BandsCollection(this); }

		public UltraGridBase Grid { get { return grid; } }
		public BandsCollection Bands { get { return bands; } }
		public BandsCollection SortedBands { get { return bands; } }
		public BandsCollection BandsSerializer { get { return bands; } }
		public UltraGridOverride Override { get; } = new UltraGridOverride();
		public AppearanceBase Appearance { get; set; } = new Appearance();
		public AppearancesCollection Appearances { get; } = new AppearancesCollection();
		public GroupByBox GroupByBox { get; } = new GroupByBox();
		public EmptyRowSettings EmptyRowSettings { get; } = new EmptyRowSettings();
		public ValueListsCollection ValueLists { get; } = new ValueListsCollection();
		public AutoFitStyle AutoFitStyle { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
		public DefaultableBoolean CaptionVisible { get; set; }
		public int MaxBandDepth { get; set; } = 100;
		public int MaxColScrollRegions { get; set; }
		public int MaxRowScrollRegions { get; set; }
		public ScrollBounds ScrollBounds { get; set; }
		public ScrollStyle ScrollStyle { get; set; }
		public bool UseFixedHeaders { get; set; }
		public ViewStyle ViewStyle { get; set; } = ViewStyle.MultiBand;
		public ViewStyleBand ViewStyleBand { get; set; }
		public object Tag { get; set; }
		public string Key { get; set; }

		internal DefaultableBoolean Resolve(Func<UltraGridOverride, DefaultableBoolean> get, UltraGridBand band)
		{
			DefaultableBoolean v = band != null ? get(band.Override) : DefaultableBoolean.Default;
			return v != DefaultableBoolean.Default ? v : get(Override);
		}

		/// <summary>Copies the band and column settings of another layout onto this one.</summary>
		public void CopyFrom(UltraGridLayout source) { CopyFrom(source, PropertyCategories.All); }
		public void CopyFrom(UltraGridLayout source, PropertyCategories categories)
		{
			if (source == null) return;
			MemoryStream ms = new MemoryStream();
			source.SaveAsXml(ms);
			ms.Position = 0;
			LoadFromXml(ms);
			ViewStyle = source.ViewStyle; ViewStyleBand = source.ViewStyleBand; AutoFitStyle = source.AutoFitStyle;
		}

		public UltraGridLayout Clone() { return Clone(PropertyCategories.All); }
		public UltraGridLayout Clone(PropertyCategories categories) { UltraGridLayout l = new UltraGridLayout(); l.CopyFrom(this, categories); return l; }

		public void Save(Stream stream) { SaveAsXml(stream); }
		public void Save(Stream stream, PropertyCategories categories) { SaveAsXml(stream); }
		public void Save(string fileName) { using (FileStream fs = File.Create(fileName)) SaveAsXml(fs); }
		public void Load(Stream stream) { LoadFromXml(stream); }
		public void Load(Stream stream, PropertyCategories categories) { LoadFromXml(stream); }
		public void Load(string fileName) { using (FileStream fs = File.OpenRead(fileName)) LoadFromXml(fs); }
		public void LoadFromXml(Stream stream, PropertyCategories categories) { LoadFromXml(stream); }
		public void LoadFromXml(string fileName) { using (FileStream fs = File.OpenRead(fileName)) LoadFromXml(fs); }
		public void SaveAsXml(string fileName) { using (FileStream fs = File.Create(fileName)) SaveAsXml(fs); }
		public void SaveAsXml(Stream stream, PropertyCategories categories) { SaveAsXml(stream); }
		public LoadStyle LoadStyle { get; set; }

		/// <summary>Writes each band's columns: key, caption, position, width, hidden, format, sort.</summary>
		public void SaveAsXml(Stream stream)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.CloseOutput = false;
			using (XmlWriter w = XmlWriter.Create(stream, settings))
			{
				w.WriteStartElement("layout");
				foreach (UltraGridBand band in bands)
				{
					w.WriteStartElement("band");
					w.WriteAttributeString("key", band.Key ?? "");
					foreach (UltraGridColumn c in band.Columns)
					{
						w.WriteStartElement("column");
						w.WriteAttributeString("key", c.Key ?? "");
						w.WriteAttributeString("caption", c.Header.Caption ?? "");
						w.WriteAttributeString("position", c.Header.VisiblePosition.ToString(CultureInfo.InvariantCulture));
						w.WriteAttributeString("width", c.Width.ToString(CultureInfo.InvariantCulture));
						w.WriteAttributeString("hidden", c.Hidden ? "1" : "0");
						w.WriteAttributeString("format", c.Format ?? "");
						w.WriteAttributeString("sort", ((int)c.SortIndicator).ToString(CultureInfo.InvariantCulture));
						w.WriteEndElement();
					}
					w.WriteEndElement();
				}
				w.WriteEndElement();
			}
		}

		public void LoadFromXml(Stream stream)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(stream);
			int i = 0;
			foreach (XmlElement be in doc.DocumentElement.SelectNodes("band"))
			{
				string key = be.GetAttribute("key");
				UltraGridBand band = bands.Exists(key) ? bands[key] : (i < bands.Count ? bands[i] : bands.Add(key));
				i++;
				foreach (XmlElement ce in be.SelectNodes("column"))
				{
					string ck = ce.GetAttribute("key");
					UltraGridColumn c = band.Columns.Exists(ck) ? band.Columns[ck] : band.Columns.Add(ck);
					c.Header.Caption = ce.GetAttribute("caption");
					c.Header.VisiblePosition = int.Parse(ce.GetAttribute("position"), CultureInfo.InvariantCulture);
					c.Width = int.Parse(ce.GetAttribute("width"), CultureInfo.InvariantCulture);
					c.Hidden = ce.GetAttribute("hidden") == "1";
					c.Format = ce.GetAttribute("format");
					c.SortIndicator = (SortIndicator)int.Parse(ce.GetAttribute("sort"), CultureInfo.InvariantCulture);
				}
			}
			if (grid != null) grid.RefreshView();
		}
	}

	public class BandsCollection : IEnumerable<UltraGridBand>
	{
		private readonly UltraGridLayout layout;
		private readonly List<UltraGridBand> items = new List<UltraGridBand>();
		internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }
		public int Count { get { return items.Count; } }
		public UltraGridBand this[int index] { get { return items[index]; } }
		public UltraGridBand this[string key] { get { return items.Find(b => b.Key == key); } }
		public bool Exists(string key) { return items.Exists(b => b.Key == key); }
		public UltraGridBand Add(string key) { UltraGridBand b = new UltraGridBand(key, items.Count > 0 ? items[0] : null); Add(b); return b; }
		public void Add(UltraGridBand band) { band.layout = layout; band.index = items.Count; items.Add(band); }
		public void AddRange(UltraGridBand[] bands) { foreach (UltraGridBand b in bands) Add(b); }
		public void Clear() { items.Clear(); }
		public IEnumerator<UltraGridBand> GetEnumerator() { return items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
	}

	/// <summary>One level of the data: the list's item properties as columns.</summary>
	public class UltraGridBand
	{
		internal UltraGridLayout layout;
		internal int index;
		internal PropertyDescriptorCollection properties;
		private readonly ColumnsCollection columns;
		private readonly SummarySettingsCollection summaries;

		public UltraGridBand(string key, UltraGridBand parentBand) { Key = key; ParentBand = parentBand; columns = new ColumnsCollection(this); summaries = new SummarySettingsCollection(this); }
		public UltraGridBand(string key, int parentIndex) : this(key, (UltraGridBand)null) { }

		public string Key { get; set; }
		public int Index { get { return index; } }
		public UltraGridBand ParentBand { get; private set; }
		public UltraGridLayout Layout { get { return layout; } }
		public ColumnsCollection Columns { get { return columns; } }
		public SummarySettingsCollection Summaries { get { return summaries; } }
		public ColumnFiltersCollection ColumnFilters { get { columnFilters.band = this; return columnFilters; } }
		private readonly ColumnFiltersCollection columnFilters = new ColumnFiltersCollection();
		public SortedColumnsCollection SortedColumns { get { sorted.band = this; return sorted; } }
		private readonly SortedColumnsCollection sorted = new SortedColumnsCollection();
		public GroupsCollection Groups { get; } = new GroupsCollection();
		public UltraGridOverride Override { get; } = new UltraGridOverride();
		public HeaderBase Header { get; } = new HeaderBase();
		public bool Hidden { get; set; }
		public bool ColHeadersVisible { get; set; } = true;
		public bool HeaderVisible { get; set; }
		public bool UseRowLayout { get; set; }
		public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
		public bool GroupHeadersVisible { get; set; }
		public bool CardView { get; set; }
		public string SummaryFooterCaption { get; set; }
		public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
		public int IndentationGroupByRow { get; set; }
		public object Tag { get; set; }

		/// <summary>Adds the columns of the bound items that the band doesn't hold yet.</summary>
		internal PropertyDescriptor listProperty;

		/// <summary>Adds a child band for each list property of the items (its columns from the list's item type).</summary>
		internal void BindChildBands(PropertyDescriptorCollection props)
		{
			foreach (PropertyDescriptor p in props)
			{
				if (!typeof(IList).IsAssignableFrom(p.PropertyType) || p.PropertyType.IsArray) continue;
				UltraGridBand child = layout.Bands.Exists(p.Name) ? layout.Bands[p.Name] : null;
				if (child == null) { child = new UltraGridBand(p.Name, this); layout.Bands.Add(child); }
				child.listProperty = p;
				child.Bind(ListBindingHelper.GetListItemProperties(p.PropertyType));
			}
		}

		internal void Bind(PropertyDescriptorCollection props)
		{
			properties = props;
			int pos = 0;
			foreach (PropertyDescriptor p in props)
			{
				if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[])) continue;
				UltraGridColumn c;
				if (columns.Exists(p.Name)) c = columns[p.Name];
				else { c = columns.Add(p.Name); c.Header.VisiblePosition = columns.Count - 1; }
				c.property = p;
				c.isBound = true;
				if (string.IsNullOrEmpty(c.Header.Caption)) c.Header.caption = p.DisplayName;
				pos++;
			}
		}
	}

	public class HeaderBase
	{
		internal string caption;
		public string Caption { get { return caption; } set { caption = value; } }
		public int VisiblePosition { get; set; }
		public bool Fixed { get; set; }
		public AppearanceBase Appearance { get; set; } = new Appearance();
		public string ToolTipText { get; set; }
		public bool Enabled { get; set; } = true;
		public UltraGridColumn Column { get; internal set; }
		public UltraGridBand Band { get; internal set; }
	}

	public class ColumnHeader : HeaderBase { }

	public class ColumnsCollection : IEnumerable<UltraGridColumn>
	{
		private readonly UltraGridBand band;
		private readonly List<UltraGridColumn> items = new List<UltraGridColumn>();
		internal ColumnsCollection(UltraGridBand band) { this.band = band; }
		public int Count { get { return items.Count; } }
		public UltraGridColumn this[int index] { get { return items[index]; } }
		public UltraGridColumn this[string key] { get { UltraGridColumn c = items.Find(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)); if (c == null) throw new ArgumentException("Key not found: " + key, "key"); return c; } }
		public bool Exists(string key) { return items.Exists(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)); }
		public UltraGridColumn Add(string key) { return Add(key, key); }
		public UltraGridColumn Add(string key, string caption) { UltraGridColumn c = new UltraGridColumn(key); c.Header.caption = caption; Attach(c); return c; }
		public UltraGridColumn Add() { return Add("Column" + items.Count); }
		public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) Attach(c); }
		public void Remove(UltraGridColumn column) { items.Remove(column); }
		public void Remove(string key) { items.RemoveAll(x => x.Key == key); }
		public void ClearUnbound() { items.RemoveAll(x => !x.isBound); }
		public int IndexOf(string key) { return items.FindIndex(x => x.Key == key); }
		public int IndexOf(UltraGridColumn column) { return items.IndexOf(column); }
		internal void Attach(UltraGridColumn c) { c.band = band; c.Header.Column = c; c.Header.Band = band; if (!items.Contains(c)) items.Add(c); }
		public IEnumerator<UltraGridColumn> GetEnumerator() { return items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
	}

	/// <summary>A column of a band: bound to an item property, or unbound holding its own values.</summary>
	public class UltraGridColumn
	{
		internal UltraGridBand band;
		internal PropertyDescriptor property;
		internal bool isBound;
		private Type dataType;

		public UltraGridColumn(string key) { Key = key; Header.Column = this; }
		public UltraGridColumn(string key, int index, bool unbound) : this(key) { Header.VisiblePosition = index; }
		public UltraGridColumn(string key, int index, int? valueListIndex, int sortIndicatorIndex, bool hidden, string caption) : this(key) { Header.VisiblePosition = index; Hidden = hidden; }

		public string Key { get; set; }
		public int Index { get { return band == null ? -1 : band.Columns.IndexOf(this); } }
		public UltraGridBand Band { get { return band; } }
		public ColumnHeader Header { get; } = new ColumnHeader();
		public bool Hidden { get; set; }
		public bool IsBound { get { return isBound; } }
		public int Width { get; set; } = 100;
		public int MinWidth { get; set; }
		public int MaxWidth { get; set; }
		public string Format { get; set; }
		public IFormatProvider FormatInfo { get; set; }
		public string MaskInput { get; set; }
		public string NullText { get; set; }
		public Nullable Nullable { get; set; }
		public Activation CellActivation { get; set; }
		public CellClickAction CellClickAction { get; set; }
		public ColumnStyle Style { get; set; }
		public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
		public AppearanceBase CellAppearance { get; set; } = new Appearance();
		public AppearanceBase CellButtonAppearance { get; set; } = new Appearance();
		public IValueList ValueList { get; set; }
		public Control EditorControl { get; set; }
		public Control EditorControlResolved { get { return EditorControl; } }
		public EmbeddableEditorBase Editor { get; set; }
		public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
		public SortIndicator SortIndicator { get; set; }
		public DefaultableBoolean AllowRowFiltering { get; set; }
		public DefaultableBoolean AllowGroupBy { get; set; }
		public DefaultableBoolean AllowRowSummaries { get; set; }
		public MergedCellStyle MergedCellStyle { get; set; }
		public AutoCompleteMode AutoCompleteMode { get; set; }
		public int FieldLen { get; set; }
		public CellDisplayStyle CellDisplayStyle { get; set; }
		public DefaultableBoolean CellMultiLine { get; set; }
		public string ColumnChooserCaption { get; set; }
		public FilterOperandStyle FilterOperandStyle { get; set; }
		public FilterOperatorDefaultValue FilterOperatorDefaultValue { get; set; }
		public FilterOperatorLocation FilterOperatorLocation { get; set; }
		public string Formula { get; set; }
		public GroupByMode GroupByMode { get; set; }
		public bool IsGroupByColumn { get { return false; } }
		public IComparer RowFilterComparer { get; set; }
		public IComparer SortComparer { get; set; }
		public bool VertScrollBar { get; set; }
		public UltraGridGroup Group { get; set; }
		public object DefaultCellValue { get; set; }
		public object Tag { get; set; }
		public bool IsChaptered { get { return false; } }
		public Type DataType { get { return property != null ? property.PropertyType : (dataType ?? typeof(string)); } set { dataType = value; } }

		public void PerformAutoResize() { PerformAutoResize(PerformAutoSizeType.VisibleRows); }
		public void PerformAutoResize(PerformAutoSizeType type) { if (band != null && band.layout != null && band.layout.grid != null) band.layout.grid.AutoResize(this); }
		public void PerformAutoResize(PerformAutoSizeType type, bool includeHeader) { PerformAutoResize(type); }
		public int CalculateAutoResizeWidth(PerformAutoSizeType type, bool includeHeader) { return Width; }

		internal object GetValue(object item)
		{
			if (item == null) return null;
			if (property != null) return property.GetValue(item);
			PropertyDescriptor p = TypeDescriptor.GetProperties(item)[Key];
			return p != null ? p.GetValue(item) : null;
		}
	}

	public enum PerformAutoSizeType { None, VisibleRows, AllRowsInBand }
	public enum SupportDataErrorInfo { Default, None, RowsOnly, CellsOnly, RowsAndCells }
	public enum CellDisplayStyle { Default, FormattedText, FullEditorDisplay, PlainText }

	public class UltraGridGroup
	{
		public string Key { get; set; }
		public bool Hidden { get; set; }
		public List<UltraGridColumn> Columns { get; } = new List<UltraGridColumn>();
		public HeaderBase Header { get; } = new HeaderBase();
	}

	public class GroupsCollection : List<UltraGridGroup>
	{
		public UltraGridGroup Add(string key) { UltraGridGroup g = new UltraGridGroup(); g.Key = key; base.Add(g); return g; }
	}

	public class SortedColumnsCollection : List<UltraGridColumn>
	{
		public void Add(UltraGridColumn column, bool descending) { Add(column, descending, false); }
		public void Add(string key, bool descending) { if (band != null && band.Columns.Exists(key)) Add(band.Columns[key], descending, false); }
		internal UltraGridBand band;
		public void Add(UltraGridColumn column, bool descending, bool groupBy) { column.SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending; Remove(column); base.Add(column); if (column.band != null && column.band.layout != null && column.band.layout.grid != null) column.band.layout.grid.ApplySort(); }
		public void RefreshSort(bool regroup) { if (Count > 0 && this[0].band != null && this[0].band.layout.grid != null) this[0].band.layout.grid.ApplySort(); }
	}

	/// <summary>A condition on a column's value.</summary>
	public class FilterCondition
	{
		public FilterCondition(FilterComparisionOperator op, object value) { ComparisionOperator = op; CompareValue = value; }
		public FilterCondition(UltraGridColumn column, FilterComparisionOperator op, object value) : this(op, value) { Column = column; }
		public UltraGridColumn Column { get; set; }
		public FilterComparisionOperator ComparisionOperator { get; set; }
		public object CompareValue { get; set; }

		public bool MeetsCriteria(object value)
		{
			string a = Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";
			string b = Convert.ToString(CompareValue, CultureInfo.CurrentCulture) ?? "";
			int cmp;
			if (value is IComparable && CompareValue != null && value.GetType() == CompareValue.GetType()) cmp = ((IComparable)value).CompareTo(CompareValue);
			else cmp = string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
			switch (ComparisionOperator)
			{
				case FilterComparisionOperator.Equals: return cmp == 0;
				case FilterComparisionOperator.NotEquals: return cmp != 0;
				case FilterComparisionOperator.LessThan: return cmp < 0;
				case FilterComparisionOperator.LessThanOrEqualTo: return cmp <= 0;
				case FilterComparisionOperator.GreaterThan: return cmp > 0;
				case FilterComparisionOperator.GreaterThanOrEqualTo: return cmp >= 0;
				case FilterComparisionOperator.StartsWith: return a.StartsWith(b, StringComparison.CurrentCultureIgnoreCase);
				case FilterComparisionOperator.DoesNotStartWith: return !a.StartsWith(b, StringComparison.CurrentCultureIgnoreCase);
				case FilterComparisionOperator.EndsWith: return a.EndsWith(b, StringComparison.CurrentCultureIgnoreCase);
				case FilterComparisionOperator.DoesNotEndWith: return !a.EndsWith(b, StringComparison.CurrentCultureIgnoreCase);
				case FilterComparisionOperator.Contains: case FilterComparisionOperator.Like: return a.IndexOf(b, StringComparison.CurrentCultureIgnoreCase) >= 0;
				case FilterComparisionOperator.DoesNotContain: case FilterComparisionOperator.NotLike: return a.IndexOf(b, StringComparison.CurrentCultureIgnoreCase) < 0;
				case FilterComparisionOperator.Match: return System.Text.RegularExpressions.Regex.IsMatch(a, b);
				case FilterComparisionOperator.DoesNotMatch: return !System.Text.RegularExpressions.Regex.IsMatch(a, b);
			}
			return true;
		}
	}

	public class FilterConditionsCollection : List<FilterCondition>
	{
		public FilterCondition Add(FilterComparisionOperator op, object value) { FilterCondition c = new FilterCondition(op, value); base.Add(c); return c; }
	}

	public class ColumnFilter
	{
		public ColumnFilter(UltraGridColumn column) { Column = column; }
		public UltraGridColumn Column { get; private set; }
		public FilterConditionsCollection FilterConditions { get; } = new FilterConditionsCollection();
		public FilterLogicalOperator LogicalOperator { get; set; }
		public void ClearFilterConditions() { FilterConditions.Clear(); }

		public bool Matches(object item)
		{
			if (FilterConditions.Count == 0) return true;
			object v = Column.GetValue(item);
			bool and = LogicalOperator == FilterLogicalOperator.And;
			foreach (FilterCondition c in FilterConditions)
			{
				bool m = c.MeetsCriteria(v);
				if (and && !m) return false;
				if (!and && m) return true;
			}
			return and;
		}
	}

	public class ColumnFiltersCollection : IEnumerable<ColumnFilter>
	{
		private readonly Dictionary<string, ColumnFilter> items = new Dictionary<string, ColumnFilter>();
		public FilterLogicalOperator LogicalOperator { get; set; }
		public ColumnFilter this[UltraGridColumn column] { get { ColumnFilter f; if (!items.TryGetValue(column.Key, out f)) items[column.Key] = f = new ColumnFilter(column); return f; } }
		internal UltraGridBand band;
		public ColumnFilter this[string key] { get { ColumnFilter f; if (!items.TryGetValue(key, out f) && band != null && band.Columns.Exists(key)) f = this[band.Columns[key]]; return f; } }
		public int Count { get { return items.Count; } }
		public void ClearAllFilters() { foreach (ColumnFilter f in items.Values) f.ClearFilterConditions(); }
		public bool Matches(object item)
		{
			bool and = LogicalOperator == FilterLogicalOperator.And;
			bool any = false;
			foreach (ColumnFilter f in items.Values)
			{
				if (f.FilterConditions.Count == 0) continue;
				any = true;
				bool m = f.Matches(item);
				if (and && !m) return false;
				if (!and && m) return true;
			}
			return and || !any;
		}
		public IEnumerator<ColumnFilter> GetEnumerator() { return items.Values.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public interface ICustomSummaryCalculator
	{
		void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows);
		void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row);
		object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows);
	}

	/// <summary>A summary of one column over the band's rows.</summary>
	public class SummarySettings
	{
		internal UltraGridBand band;
		public string Key { get; set; }
		public SummaryType SummaryType { get; set; }
		public UltraGridColumn SourceColumn { get; set; }
		public ICustomSummaryCalculator CustomSummaryCalculator { get; set; }
		public string DisplayFormat { get; set; } = "{0}";
		public SummaryPosition SummaryPosition { get; set; }
		public UltraGridColumn SummaryPositionColumn { get; set; }
		public AppearanceBase Appearance { get; set; } = new Appearance();
		public bool Hidden { get; set; }
		public object Tag { get; set; }
		public string Formula { get; set; }

		/// <summary>Works the summary out over the rows.</summary>
		public object Calculate(RowsCollection rows)
		{
			if (SummaryType == SummaryType.Custom && CustomSummaryCalculator != null)
			{
				CustomSummaryCalculator.BeginCustomSummary(this, rows);
				foreach (UltraGridRow r in rows) if (r.IsDataRow) CustomSummaryCalculator.AggregateCustomSummary(this, r);
				return CustomSummaryCalculator.EndCustomSummary(this, rows);
			}
			List<decimal> values = new List<decimal>();
			int count = 0;
			foreach (UltraGridRow r in rows)
			{
				if (!r.IsDataRow) continue;
				count++;
				object v = SourceColumn == null ? null : r.GetCellValue(SourceColumn);
				if (v == null || v is DBNull) continue;
				try { values.Add(Convert.ToDecimal(v, CultureInfo.CurrentCulture)); } catch (FormatException) { } catch (InvalidCastException) { }
			}
			switch (SummaryType)
			{
				case SummaryType.Count: return count;
				case SummaryType.Sum: return values.Sum();
				case SummaryType.Average: return values.Count == 0 ? 0m : values.Average();
				case SummaryType.Maximum: return values.Count == 0 ? (object)null : values.Max();
				case SummaryType.Minimum: return values.Count == 0 ? (object)null : values.Min();
			}
			return null;
		}
	}

	public class SummarySettingsCollection : IEnumerable<SummarySettings>
	{
		private readonly UltraGridBand band;
		private readonly List<SummarySettings> items = new List<SummarySettings>();
		internal SummarySettingsCollection(UltraGridBand band) { this.band = band; }
		public int Count { get { return items.Count; } }
		public SummarySettings this[int index] { get { return items[index]; } }
		public SummarySettings this[string key] { get { return items.Find(s => s.Key == key); } }
		public bool Exists(string key) { return items.Exists(s => s.Key == key); }
		public SummarySettings Add(SummaryType type, UltraGridColumn column) { return Add(null, type, null, column, SummaryPosition.UseSummaryPositionColumn, column); }
		public SummarySettings Add(string key, SummaryType type, UltraGridColumn column) { return Add(key, type, null, column, SummaryPosition.UseSummaryPositionColumn, column); }
		public SummarySettings Add(SummaryType type, UltraGridColumn column, SummaryPosition position) { return Add(null, type, null, column, position, column); }
		public SummarySettings Add(SummaryType type, ICustomSummaryCalculator calculator, UltraGridColumn column, SummaryPosition position, UltraGridColumn positionColumn) { return Add(null, type, calculator, column, position, positionColumn); }
		public SummarySettings Add(string key, SummaryType type, ICustomSummaryCalculator calculator, UltraGridColumn column, SummaryPosition position, UltraGridColumn positionColumn)
		{
			SummarySettings s = new SummarySettings();
			s.band = band; s.Key = key; s.SummaryType = type; s.CustomSummaryCalculator = calculator; s.SourceColumn = column; s.SummaryPosition = position; s.SummaryPositionColumn = positionColumn;
			items.Add(s);
			if (band.layout != null && band.layout.grid != null) band.layout.grid.RefreshSummaries();
			return s;
		}
		public void Remove(SummarySettings s) { items.Remove(s); }
		public void Clear() { items.Clear(); if (band.layout != null && band.layout.grid != null) band.layout.grid.RefreshSummaries(); }
		public IEnumerator<SummarySettings> GetEnumerator() { return items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
	}
}
