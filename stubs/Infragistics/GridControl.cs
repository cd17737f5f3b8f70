// Stand-in for Infragistics.Win.UltraWinGrid: the grid controls (UltraGridBase, UltraGrid, UltraCombo),
// rows, cells, selection and the grid's events. See Grid.cs for the layout objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>A row of a band: one item of the bound list (or of an unbound grid).</summary>
	public class UltraGridRow
	{
		internal UltraGridBase grid;
		internal object listObject;
		internal int listIndex;
		private CellsCollection cells;
		internal Dictionary<string, object> unbound = new Dictionary<string, object>();

		internal UltraGridRow(UltraGridBase grid, UltraGridBand band, object item, int listIndex) { this.grid = grid; Band = band; listObject = item; this.listIndex = listIndex; }

		public UltraGridBand Band { get; private set; }
		public object ListObject { get { return listObject; } }
		public int ListIndex { get { return listIndex; } }
		public int Index { get { return grid == null ? -1 : grid.Rows.IndexOf(this); } }
		public int VisibleIndex { get { return grid == null || Hidden ? -1 : grid.Rows.GetFilteredInNonGroupByRows().ToList().IndexOf(this); } }
		public UltraGridRow ParentRow { get; internal set; }
		public bool IsDataRow { get { return !IsAddRow; } }
		public bool IsAddRow { get; internal set; }
		/// <summary>
		/// Always false in this stub, unlike Infragistics, where the template add row shown when
		/// AllowAddNew is TemplateOnTop or TemplateOnBottom reports true.
		/// </summary>
		public bool IsTemplateAddRow { get { return false; } }
		/// <summary>
		/// Always false in this stub, even on an UltraGridGroupByRow, unlike Infragistics, where a
		/// group-by row reports true.
		/// </summary>
		public bool IsGroupByRow { get { return false; } }
		/// <summary>
		/// Always false in this stub, even on an UltraGridFilterRow, unlike Infragistics, where the
		/// filter row reports true.
		/// </summary>
		public bool IsFilterRow { get { return false; } }
		public bool IsFilteredOut { get { return Hidden; } }
		public bool IsActiveRow { get { return grid != null && grid.ActiveRow == this; } }
		public bool DataChanged { get; internal set; }
		public UltraGridRow ParentCollectionRow { get { return ParentRow; } }
		public RowsCollection ParentCollection { get { return grid == null ? null : grid.Rows; } }
		public AppearanceBase Appearance { get; set; } = new Appearance();
		public AppearanceBase RowSelectorAppearance { get; set; } = new Appearance();
		public string Description { get; set; }
		public object Tag { get; set; }
		public bool Expanded { get; set; }
		public int Height { get; set; }
		public Activation Activation { get; set; }
		private bool hidden;
		public bool Hidden
		{
			get { DataGridViewRow r = ViewRow; return r != null && (hidden || !r.Visible); }
			set
			{
				DataGridViewRow r = ViewRow;
				if (r == null) return;
				hidden = value;
				// Mono's grid will not hide the row at its list's position (the active row): the position moves off it
				// first, and the grid's current cell to the next row shown or none; the only row of a list keeps the
				// position, and the grid shows it, but it is hidden all the same (no visible index, not accepted)
				if (value && grid.manager != null && grid.manager.Position == listIndex) grid.manager.Position = listIndex + 1 < grid.manager.Count ? listIndex + 1 : listIndex - 1;
				try { r.Visible = !value; } catch (InvalidOperationException) { }
			}
		}
		public bool Selected { get { DataGridViewRow r = ViewRow; return r != null && r.Selected; } set { DataGridViewRow r = ViewRow; if (r != null) r.Selected = value; } }
		public CellsCollection Cells { get { if (cells == null) cells = new CellsCollection(this); return cells; } }
		public ChildBandsCollection ChildBands { get { return new ChildBandsCollection(this); } }

		internal DataGridViewRow ViewRow { get { return grid != null && listIndex >= 0 && listIndex < grid.view.Rows.Count ? grid.view.Rows[listIndex] : null; } }

		public object GetCellValue(UltraGridColumn column) { return Cells[column].Value; }
		public object GetCellValue(string key) { return Cells[key].Value; }
		public string GetCellText(UltraGridColumn column) { return Cells[column].Text; }
		public UltraGridRow GetChild(ChildRow child) { return GetChild(child, null); }
		public UltraGridRow GetChild(ChildRow child, UltraGridBand band) { foreach (UltraGridChildBand c in ChildBands) if ((band == null || c.Band == band) && c.Rows.Count > 0) return child == ChildRow.First ? c.Rows[0] : c.Rows[c.Rows.Count - 1]; return null; }
		/// <summary>
		/// Both span arguments are ignored in this stub, so siblings come only from the grid's
		/// top-level rows; in Infragistics, setting them to true lets the search cross bands and
		/// parent rows.
		/// </summary>
		public UltraGridRow GetSibling(SiblingRow sibling, bool spanBands, bool spanParents) { return GetSibling(sibling); }
		public UltraGridRow GetSibling(SiblingRow sibling) { if (grid == null) return null; int i = Index; int j = sibling == SiblingRow.First ? 0 : sibling == SiblingRow.Last ? grid.Rows.Count - 1 : sibling == SiblingRow.Next ? i + 1 : i - 1; return j >= 0 && j < grid.Rows.Count ? grid.Rows[j] : null; }
		public bool HasChild() { return HasChild(null); }
		public bool HasChild(UltraGridBand band) { return GetChild(ChildRow.First, band) != null; }
		/// <summary>
		/// The argument is ignored in this stub, unlike Infragistics, where it decides whether
		/// hidden child rows count.
		/// </summary>
		public bool HasChild(bool includeHidden) { return HasChild(null); }
		public bool HasNextSibling() { return grid != null && Index < grid.Rows.Count - 1; }
		public bool HasPrevSibling() { return Index > 0; }
		public bool Activate() { if (grid == null) return false; grid.ActiveRow = this; return true; }
		public bool Update() { if (grid != null) grid.EndCurrentEdit(); return true; }
		public void CancelUpdate() { if (grid != null) grid.CancelCurrentEdit(); }
		public void Refresh() { if (grid != null) grid.view.InvalidateRow(listIndex); }
		/// <summary>
		/// The action is ignored in this stub and the row is only repainted, unlike Infragistics,
		/// where FireInitializeRow also raises InitializeRow for the row.
		/// </summary>
		public void Refresh(RefreshRow action) { Refresh(); }
		public bool Delete() { return Delete(true); }
		public bool Delete(bool displayPrompt)
		{
			if (grid == null || grid.List == null) return false;
			if (displayPrompt && MessageBox.Show("¿Borrar la fila seleccionada?", grid.FindForm() != null ? grid.FindForm().Text : "", MessageBoxButtons.YesNo) != DialogResult.Yes) return false;
			grid.List.RemoveAt(listIndex);
			return true;
		}
		public void ExpandAll() { Expanded = true; }
		public void CollapseAll() { Expanded = false; }
		public UIElement GetUIElement() { return grid == null ? null : new UIElement(null, grid.view.GetRowDisplayRectangle(listIndex, false), grid); }
	}

	public enum RefreshRow { RefreshDisplay, FireInitializeRow, ReloadData }
	public enum SiblingRow { First, Last, Next, Previous }

	public class UltraGridGroupByRow : UltraGridRow
	{
		internal UltraGridGroupByRow() : base(null, null, null, -1) { }
		public object Value { get; set; }
		public UltraGridColumn Column { get; set; }
		public RowsCollection Rows { get; } = new RowsCollection(null);
	}

	public class UltraGridFilterRow : UltraGridRow
	{
		internal UltraGridFilterRow(UltraGridBase grid) : base(grid, null, null, -1) { }
	}

	public class UltraGridChildBand
	{
		public UltraGridBand Band { get; internal set; }
		public RowsCollection Rows { get; internal set; }
		public string Key { get { return Band == null ? null : Band.Key; } }
	}

	/// <summary>A row's child lists: one per child band, the rows read from the item's list property.</summary>
	public class ChildBandsCollection : IEnumerable<UltraGridChildBand>
	{
		private readonly List<UltraGridChildBand> items = new List<UltraGridChildBand>();
		internal ChildBandsCollection(UltraGridRow row)
		{
			if (row.Band == null || row.Band.layout == null || row.ListObject == null) return;
			foreach (UltraGridBand b in row.Band.layout.Bands)
			{
				if (b.ParentBand != row.Band || b.listProperty == null) continue;
				UltraGridChildBand cb = new UltraGridChildBand();
				cb.Band = b;
				cb.Rows = new RowsCollection(null);
				IList list = b.listProperty.GetValue(row.ListObject) as IList;
				if (list != null)
					for (int i = 0; i < list.Count; i++) { UltraGridRow r = new UltraGridRow(null, b, list[i], i); r.ParentRow = row; cb.Rows.items.Add(r); }
				items.Add(cb);
			}
		}
		public int Count { get { return items.Count; } }
		public UltraGridChildBand this[int index] { get { return items[index]; } }
		public UltraGridChildBand this[string key] { get { return items.Find(c => c.Key == key); } }
		public UltraGridChildBand this[UltraGridBand band] { get { return items.Find(c => c.Band == band); } }
		public bool Exists(string key) { return items.Exists(c => c.Key == key); }
		public UltraGridRow FirstRow { get { foreach (UltraGridChildBand c in items) if (c.Rows.Count > 0) return c.Rows[0]; return null; } }
		public IEnumerator<UltraGridChildBand> GetEnumerator() { return items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	/// <summary>The rows of band 0 in list order.</summary>
	public class RowsCollection : IEnumerable<UltraGridRow>
	{
		private readonly UltraGridBase grid;
		internal readonly List<UltraGridRow> items = new List<UltraGridRow>();
		internal RowsCollection(UltraGridBase grid) { this.grid = grid; }
		public int Count { get { return items.Count; } }
		public int VisibleRowCount { get { return items.Count(r => !r.Hidden); } }
		public int FilteredInRowCount { get { return VisibleRowCount; } }
		public UltraGridRow this[int index] { get { return items[index]; } }
		public UltraGridBand Band { get { return grid == null || grid.DisplayLayout.Bands.Count == 0 ? null : grid.DisplayLayout.Bands[0]; } }
		public UltraGridFilterRow FilterRow { get { return grid == null ? null : new UltraGridFilterRow(grid); } }
		public ColumnFiltersCollection ColumnFilters { get { return Band == null ? new ColumnFiltersCollection() : Band.ColumnFilters; } }
		public IEnumerable<UltraGridRow> All { get { return items.ToArray(); } }
		public UltraGridRow[] GetAllNonGroupByRows() { return items.ToArray(); }
		public IEnumerable<UltraGridRow> GetFilteredInNonGroupByRows() { return items.Where(r => !r.Hidden).ToArray(); }
		/// <summary>
		/// The row type and both bands are ignored in this stub, so it yields band 0's rows as
		/// stored; Infragistics filters by row type and walks the child bands down to the lowest
		/// one given.
		/// </summary>
		public IEnumerable<UltraGridRow> GetRowEnumerator(GridRowType type, UltraGridBand band, UltraGridBand lowest) { return items.ToArray(); }
		public int IndexOf(UltraGridRow row) { return items.IndexOf(row); }
		public UltraGridRow GetRowWithListIndex(int listIndex) { return items.Find(r => r.listIndex == listIndex); }
		/// <summary>
		/// includeHidden is ignored in this stub, so hidden rows are found either way, unlike
		/// Infragistics, where false leaves them out.
		/// </summary>
		public UltraGridRow GetRowWithListIndex(int listIndex, bool includeHidden) { return GetRowWithListIndex(listIndex); }
		public UltraGridRow GetRowAtVisibleIndex(int index) { return items.Where(r => !r.Hidden).ElementAtOrDefault(index); }
		public void Refresh(RefreshRow action) { if (grid != null) grid.RebuildRows(); }
		public void Refresh(RefreshRow action, bool recursive) { Refresh(action); }
		/// <summary>
		/// Empty in this stub, so no row is expanded or collapsed, unlike Infragistics.
		/// </summary>
		public void ExpandAll(bool recursive) { }
		public void CollapseAll(bool recursive) { }
		/// <summary>Adds a row: a new item in the bound list, or an unbound row.</summary>
		public UltraGridRow Add() { return grid == null ? null : grid.AddNewRow(); }
		public void Clear() { if (grid != null && grid.List != null) grid.List.Clear(); }
		public void Remove(UltraGridRow row) { if (grid != null && grid.List != null) grid.List.Remove(row.ListObject); }
		public IEnumerator<UltraGridRow> GetEnumerator() { return items.ToList().GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public enum GridRowType { DataRow, GroupByRow }

	public class CellsCollection : IEnumerable<UltraGridCell>
	{
		private readonly UltraGridRow row;
		private readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();
		internal CellsCollection(UltraGridRow row) { this.row = row; }
		public int Count { get { return row.Band == null ? 0 : row.Band.Columns.Count; } }
		public UltraGridCell this[UltraGridColumn column] { get { UltraGridCell c; if (!cells.TryGetValue(column, out c)) cells[column] = c = new UltraGridCell(row, column); return c; } }
		public UltraGridCell this[string key] { get { return this[row.Band.Columns[key]]; } }
		public UltraGridCell this[int index] { get { return this[row.Band.Columns[index]]; } }
		public bool Exists(string key) { return row.Band != null && row.Band.Columns.Exists(key); }
		public IEnumerator<UltraGridCell> GetEnumerator() { foreach (UltraGridColumn c in row.Band.Columns) yield return this[c]; }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	/// <summary>A cell: reads and writes the row's item through the column's property.</summary>
	public class UltraGridCell
	{
		internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
		public UltraGridRow Row { get; private set; }
		public UltraGridColumn Column { get; private set; }
		public UltraGridBand Band { get { return Column.Band; } }
		public AppearanceBase Appearance { get; set; } = new Appearance();
		public AppearanceBase ButtonAppearance { get; set; } = new Appearance();
		public Activation Activation { get { return activation != Activation.AllowEdit ? activation : Column.CellActivation; } set { activation = value; DataGridViewCell vc = ViewCell; if (vc != null) vc.ReadOnly = value != Activation.AllowEdit; } }
		private Activation activation;
		public object Tag { get; set; }
		public string ToolTipText { get; set; }
		public IValueList ValueList { get; set; }
		public Control EditorControl { get; set; }
		public Control EditorControlResolved { get { return EditorControl ?? Column.EditorControlResolved; } }
		public EmbeddableEditorBase EditorResolved { get { return Column.Editor; } }
		/// <summary>The cell's own style: Button makes it a button cell in a column of another kind.</summary>
		public ColumnStyle Style
		{
			get { return style; }
			set
			{
				style = value;
				DataGridViewCell vc = ViewCell;
				if (vc == null || vc.OwningColumn is DataGridViewButtonColumn || (vc is DataGridViewButtonCell) == (value == ColumnStyle.Button)) return;
				vc.OwningRow.Cells[vc.ColumnIndex] = value == ColumnStyle.Button ? new DataGridViewButtonCell() : (DataGridViewCell)vc.OwningColumn.CellTemplate.Clone();
			}
		}
		private ColumnStyle style;
		public bool IsDataCell { get { return Row.IsDataRow; } }
		public bool IsFilterRowCell { get { return Row.IsFilterRow; } }
		public bool IsActiveCell { get { return Row.grid != null && Row.grid.ActiveCell == this; } }
		public bool IsInEditMode { get { DataGridViewCell vc = ViewCell; return vc != null && vc.IsInEditMode; } }
		public bool DataChanged { get { return Row.DataChanged; } }
		public bool Selected { get { DataGridViewCell vc = ViewCell; return vc != null && vc.Selected; } set { DataGridViewCell vc = ViewCell; if (vc != null) vc.Selected = value; } }
		public int Width { get { return Column.Width; } }
		public object OriginalValue { get; internal set; }

		internal DataGridViewCell ViewCell
		{
			get
			{
				DataGridViewRow r = Row.ViewRow;
				if (r == null || Row.grid == null) return null;
				DataGridViewColumn vc = Row.grid.ViewColumn(Column);
				return vc == null ? null : r.Cells[vc.Index];
			}
		}

		public object Value
		{
			get
			{
				DataGridViewCell vc = ViewCell;
				if (vc != null && vc.IsInEditMode) return vc.EditedFormattedValue;
				if (Column.property != null) return Column.GetValue(Row.ListObject);
				if (vc != null) return vc.Value;
				object v; return Row.unbound.TryGetValue(Column.Key, out v) ? v : Column.GetValue(Row.ListObject);
			}
			set
			{
				if (Column.property != null && Row.ListObject != null && !Column.property.IsReadOnly)
				{
					object v = value;
					Type t = System.Nullable.GetUnderlyingType(Column.property.PropertyType) ?? Column.property.PropertyType;
					if (v is DBNull) v = null;
					if (v != null && !t.IsInstanceOfType(v)) v = t.IsEnum ? Enum.ToObject(t, v) : Convert.ChangeType(v, t, CultureInfo.CurrentCulture);
					Column.property.SetValue(Row.ListObject, v);
					Row.DataChanged = true;
					Refresh();
					if (Row.grid != null) Row.grid.RefreshSummaries();
				}
				else
				{
					Row.unbound[Column.Key] = value;
					DataGridViewCell vc = ViewCell;
					if (vc != null) vc.Value = value;
				}
			}
		}

		public string Text
		{
			get
			{
				DataGridViewCell vc = ViewCell;
				if (vc != null) return Convert.ToString(vc.FormattedValue);
				object v = Value;
				if (v is IFormattable && !string.IsNullOrEmpty(Column.Format)) return ((IFormattable)v).ToString(Column.Format, CultureInfo.CurrentCulture);
				return Convert.ToString(v, CultureInfo.CurrentCulture);
			}
		}

		/// <summary>
		/// storeInUndo is ignored in this stub and no undo history is kept, unlike Infragistics,
		/// where true lets the change be undone.
		/// </summary>
		public void SetValue(object value, bool storeInUndo) { Value = value; }
		public bool Activate() { if (Row.grid == null) return false; Row.grid.ActiveCell = this; return true; }
		public void Refresh() { DataGridViewCell vc = ViewCell; if (vc != null && Row.grid != null) Row.grid.view.InvalidateCell(vc); }
		public void CancelUpdate() { if (Row.grid != null) Row.grid.view.CancelEdit(); }
		public UIElement GetUIElement() { return GetUIElement(true); }
		public UIElement GetUIElement(bool ensureInView)
		{
			DataGridViewCell vc = ViewCell;
			if (vc == null) return null;
			return new UIElement(null, Row.grid.view.GetCellDisplayRectangle(vc.ColumnIndex, vc.RowIndex, false), Row.grid);
		}
	}

	public class SelectedRowsCollection : IEnumerable<UltraGridRow>
	{
		private readonly UltraGridBase grid;
		internal SelectedRowsCollection(UltraGridBase grid) { this.grid = grid; }
		private List<UltraGridRow> List { get { return grid.Rows.items.Where(r => r.Selected).ToList(); } }
		public int Count { get { return List.Count; } }
		public UltraGridRow this[int index] { get { return List[index]; } }
		public UltraGridRow[] All { get { return List.ToArray(); } }
		public void Clear() { grid.view.ClearSelection(); }
		public void Add(UltraGridRow row) { row.Selected = true; }
		public void AddRange(UltraGridRow[] rows) { foreach (UltraGridRow r in rows) r.Selected = true; }
		public IEnumerator<UltraGridRow> GetEnumerator() { return List.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class SelectedCellsCollection : IEnumerable<UltraGridCell>
	{
		private readonly UltraGridBase grid;
		internal SelectedCellsCollection(UltraGridBase grid) { this.grid = grid; }
		private List<UltraGridCell> List
		{
			get
			{
				List<UltraGridCell> l = new List<UltraGridCell>();
				foreach (DataGridViewCell c in grid.view.SelectedCells)
				{
					UltraGridRow r = grid.Rows.GetRowWithListIndex(c.RowIndex);
					UltraGridColumn col = grid.GridColumn(grid.view.Columns[c.ColumnIndex]);
					if (r != null && col != null) l.Add(r.Cells[col]);
				}
				return l;
			}
		}
		public int Count { get { return List.Count; } }
		public UltraGridCell this[int index] { get { return List[index]; } }
		public void Clear() { grid.view.ClearSelection(); }
		public IEnumerator<UltraGridCell> GetEnumerator() { return List.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class Selected
	{
		internal Selected(UltraGridBase grid) { Rows = new SelectedRowsCollection(grid); Cells = new SelectedCellsCollection(grid); }
		public SelectedRowsCollection Rows { get; private set; }
		public SelectedCellsCollection Cells { get; private set; }
		public List<UltraGridColumn> Columns { get; } = new List<UltraGridColumn>();
	}

	/// <summary>
	/// The grid control: a DataGridView inside, bound to the same list and position as the form's
	/// other bindings, showing band 0; a summary line under it when the band has summaries.
	/// </summary>
	[DefaultEvent("InitializeLayout")]
	public class UltraGridBase : Control, ISupportInitialize
	{
		internal readonly DataGridView view;
		private readonly Label summaryLine;
		private readonly UltraGridLayout layout = new UltraGridLayout();
		private readonly RowsCollection rows;
		private object dataSource;
		private string dataMember = "";
		internal CurrencyManager manager;
		private int updating;
		private bool building;
		private readonly Dictionary<UltraGridColumn, DataGridViewColumn> viewColumns = new Dictionary<UltraGridColumn, DataGridViewColumn>();

		public UltraGridBase()
		{
			layout.grid = this;
			rows = new RowsCollection(this);
			view = new DataGridView();
			view.Dock = DockStyle.Fill;
			view.AutoGenerateColumns = false;
			view.AllowUserToAddRows = false;
			view.AllowUserToDeleteRows = false;
			view.RowHeadersWidth = 24;
			view.BackgroundColor = SystemColors.Window;
			view.BorderStyle = System.Windows.Forms.BorderStyle.None;
			view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			summaryLine = new Label();
			summaryLine.Dock = DockStyle.Bottom;
			summaryLine.AutoSize = false;
			summaryLine.Height = 18;
			summaryLine.TextAlign = ContentAlignment.MiddleRight;
			summaryLine.Visible = false;
			Controls.Add(view);
			Controls.Add(summaryLine);
			Size = new Size(300, 150);
			// the view binds to the list after the grid (when it is placed): the grid's handler goes after the
			// view's again, so that a row added to the list has its cells when InitializeRow styles them
			view.DataBindingComplete += delegate { if (manager != null) { manager.ListChanged -= Manager_ListChanged; manager.ListChanged += Manager_ListChanged; } RebuildRows(); };
			view.CellBeginEdit += View_CellBeginEdit;
			view.CellValueChanged += View_CellValueChanged;
			view.CurrentCellDirtyStateChanged += View_CurrentCellDirtyStateChanged;
			view.CellEndEdit += View_CellEndEdit;
			view.CellDoubleClick += View_CellDoubleClick;
			view.CellContentClick += View_CellContentClick;
			view.CurrentCellChanged += View_CurrentCellChanged;
			view.SelectionChanged += delegate { OnAfterSelectChange(new AfterSelectChangeEventArgs(typeof(UltraGridRow))); };
			view.DataError += View_DataError;
			view.CellPainting += View_CellPainting;
			view.UserDeletingRow += View_UserDeletingRow;
			view.KeyDown += delegate (object s, KeyEventArgs e) { OnKeyDown(e); };
			view.KeyPress += delegate (object s, KeyPressEventArgs e) { OnKeyPress(e); };
			view.KeyUp += delegate (object s, KeyEventArgs e) { OnKeyUp(e); };
			view.MouseDown += delegate (object s, MouseEventArgs e) { OnMouseDown(e); };
			view.MouseUp += delegate (object s, MouseEventArgs e) { OnMouseUp(e); };
			view.MouseClick += delegate (object s, MouseEventArgs e) { OnMouseClick(e); };
			view.MouseDoubleClick += delegate (object s, MouseEventArgs e) { OnMouseDoubleClick(e); };
			view.MouseEnter += delegate { OnMouseEnterElement(new UIElementEventArgs(new UIElement(null, view.ClientRectangle, this))); };
			view.MouseLeave += delegate { OnMouseLeaveElement(new UIElementEventArgs(new UIElement(null, view.ClientRectangle, this))); };
			view.Enter += delegate { OnEnter(EventArgs.Empty); };
			view.Leave += delegate { OnLeave(EventArgs.Empty); };
			view.Validating += delegate (object s, CancelEventArgs e) { if (layout.Override.AllowUpdate != DefaultableBoolean.False) UpdateData(); };
		}

		internal IList List { get { return manager == null ? null : manager.List; } }

		public UltraGridLayout DisplayLayout { get { return layout; } }
		public RowsCollection Rows { get { return rows; } }
		public Selected Selected { get { return new Selected(this); } }
		public UpdateMode UpdateMode { get; set; } = UpdateMode.OnRowChangeOrLostFocus;
		public UIElementBorderStyle BorderStyle { get; set; }
		/// <summary>
		/// The setter ignores its value in this stub, unlike Infragistics, where it replaces the
		/// grid's appearance; only changes made to the returned layout appearance take effect here.
		/// </summary>
		public AppearanceBase Appearance { get { return layout.Appearance; } set { } }
		public bool UseAppStyling { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }
		public IUIElementDrawFilter DrawFilter { get { return drawFilter; } set { drawFilter = value; view.Invalidate(); } }
		private IUIElementDrawFilter drawFilter;
		public GridKeyActionMappings KeyActionMappings { get; } = new GridKeyActionMappings();
		public UltraGridState CurrentState { get { return State; } }
		public Infragistics.Win.UltraWinCalcManager.UltraCalcManager CalcManager { get; set; }
		public LayoutsCollection Layouts { get; } = new LayoutsCollection();
		public IUIElementCreationFilter CreationFilter { get; set; }
		public ImageList ImageList { get; set; }
		public bool SyncWithCurrencyManager { get; set; } = true;
		public object DataSource { get { return dataSource; } set { SetDataBinding(value, dataMember); } }
		public string DataMember { get { return dataMember; } set { SetDataBinding(dataSource, value); } }
		public bool IsUpdating { get { return updating > 0; } }
		public bool Initializing { get; private set; }

		public event InitializeLayoutEventHandler InitializeLayout;
		public event InitializeRowEventHandler InitializeRow;
		public event AfterSelectChangeEventHandler AfterSelectChange;
		public event CellDataErrorEventHandler CellDataError;
		public event EventHandler AfterRowActivate;

		public void BeginInit() { Initializing = true; }
		public void EndInit() { Initializing = false; }
		public void BeginUpdate() { updating++; view.SuspendLayout(); }
		public void EndUpdate() { EndUpdate(true); }
		public void EndUpdate(bool invalidate) { if (updating > 0) updating--; view.ResumeLayout(); if (invalidate) view.Invalidate(); }
		/// <summary>
		/// Both are empty in this stub, so nothing is suspended, unlike Infragistics, where row
		/// synchronization with the currency manager pauses until resumed.
		/// </summary>
		public void SuspendRowSynchronization() { }
		public void ResumeRowSynchronization() { }

		public void SetDataBinding(object dataSource, string dataMember) { SetDataBinding(dataSource, dataMember, false); }
		public void SetDataBinding(object dataSource, string dataMember, bool hideNewColumns) { SetDataBinding(dataSource, dataMember, hideNewColumns, false); }
		public void SetDataBinding(object dataSource, string dataMember, bool hideNewColumns, bool hideNewBands)
		{
			if (manager != null) manager.ListChanged -= Manager_ListChanged;
			this.dataSource = dataSource;
			this.dataMember = dataMember ?? "";
			manager = null;
			view.DataSource = null;
			// a source set while the designer initializes the grid (before it adds its bands) is bound when the grid is placed or created
			if (dataSource != null && !Initializing && BindingContext != null)
			{
				manager = (CurrencyManager)BindingContext[dataSource, this.dataMember];
				manager.ListChanged += Manager_ListChanged;
				PropertyDescriptorCollection props = manager.GetItemProperties();
				if (layout.Bands.Count == 0) layout.Bands.Add(this.dataMember.Length > 0 ? this.dataMember : "Band 0");
				int before = layout.Bands[0].Columns.Count;
				layout.Bands[0].Bind(props);
				if (layout.ViewStyle == ViewStyle.MultiBand && layout.MaxBandDepth > 1) layout.Bands[0].BindChildBands(props);
				if (hideNewColumns) for (int i = before; i < layout.Bands[0].Columns.Count; i++) layout.Bands[0].Columns[i].Hidden = true;
			}
			if (manager != null && (initializedFor != dataSource || initializedMember != this.dataMember)) { initializedFor = dataSource; initializedMember = this.dataMember; OnInitializeLayout(new InitializeLayoutEventArgs(layout)); }
			RefreshView();
			if (dataSource != null) { view.DataMember = this.dataMember; view.DataSource = dataSource; }
			RebuildRows();
		}

		private object initializedFor;
		private string initializedMember;
		public void DataBind() { initializedFor = null; SetDataBinding(dataSource, dataMember); }
		public void ResetDisplayLayout() { layout.Bands.Clear(); viewColumns.Clear(); }

		protected override void OnBindingContextChanged(EventArgs e)
		{
			base.OnBindingContextChanged(e);
			if (dataSource != null && (manager == null || BindingContext == null || BindingContext[dataSource, dataMember] != manager)) SetDataBinding(dataSource, dataMember);
		}

		// Under Mono a grid may see no BindingContextChanged after its view is placed (a second
		// inbox view did not): a source set before that is bound when the grid is created
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			if (dataSource != null && manager == null && BindingContext != null) SetDataBinding(dataSource, dataMember);
		}

		private void Manager_ListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
			{
				layout.Bands[0].Bind(manager.GetItemProperties());
				RefreshView();
			}
			else if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted) RebuildRows();
			else if (e.ListChangedType == ListChangedType.Reset)
			{
				// a sort (a header click) puts the list's items in new places and the grid shows its rows again: each row
				// is built again for the item now in its place, and the rows hidden (Buscar) stay hidden
				List<object> hiddenItems = rows.items.Where(r => r.Hidden).Select(r => r.ListObject).ToList();
				RebuildRows();
				foreach (UltraGridRow r in rows.items) if (hiddenItems.Contains(r.ListObject)) r.Hidden = true;
			}
		}

		/// <summary>Builds the DataGridView's columns from band 0's columns.</summary>
		internal void RefreshView()
		{
			if (layout.Bands.Count == 0) return;
			UltraGridBand band = layout.Bands[0];
			building = true;
			try
			{
				try { view.CurrentCell = null; } catch (InvalidOperationException) { }
				object bound = view.DataSource;
				if (bound != null) view.DataSource = null;
				view.Columns.Clear();
				viewColumns.Clear();
				foreach (UltraGridColumn c in band.Columns.OrderBy(x => x.Header.VisiblePosition))
				{
					DataGridViewColumn vc = CreateViewColumn(c);
					vc.Name = c.Key;
					vc.HeaderText = c.Header.Caption ?? c.Key;
					vc.Visible = !c.Hidden;
					vc.Width = Math.Max(c.Width, 5);
					vc.Frozen = false;
					vc.ReadOnly = IsReadOnly(c);
					if (c.property != null) vc.DataPropertyName = c.Key;
					if (!string.IsNullOrEmpty(c.Format)) vc.DefaultCellStyle.Format = c.Format;
					if (c.FormatInfo != null) vc.DefaultCellStyle.FormatProvider = c.FormatInfo;
					if (c.NullText != null) vc.DefaultCellStyle.NullValue = c.NullText;
					c.CellAppearance.ApplyTo(vc.DefaultCellStyle, Font);
					vc.SortMode = layout.Override.HeaderClickAction == HeaderClickAction.Select ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
					view.Columns.Add(vc);
					viewColumns[c] = vc;
				}
				if (bound != null) { view.DataMember = dataMember; view.DataSource = bound; }
				layout.Override.RowAppearance.ApplyTo(view.RowsDefaultCellStyle, Font);
				layout.Override.CellAppearance.ApplyTo(view.DefaultCellStyle, Font);
				layout.Override.SelectedRowAppearance.ApplyTo(view.DefaultCellStyle, null);
				view.RowHeadersVisible = layout.Override.RowSelectors != DefaultableBoolean.False;
				SupportDataErrorInfo errors = layout.Override.SupportDataErrorInfo;
				view.ShowCellErrors = errors == SupportDataErrorInfo.CellsOnly || errors == SupportDataErrorInfo.RowsAndCells;
				view.ShowRowErrors = errors == SupportDataErrorInfo.RowsOnly || errors == SupportDataErrorInfo.RowsAndCells;
				view.ColumnHeadersVisible = band.ColHeadersVisible;
				view.ReadOnly = layout.Resolve(o => o.AllowUpdate, band) == DefaultableBoolean.False;
				AllowAddNew add = band.Override.AllowAddNew != AllowAddNew.Default ? band.Override.AllowAddNew : layout.Override.AllowAddNew;
				view.AllowUserToAddRows = add != AllowAddNew.Default && add != AllowAddNew.No && !view.ReadOnly;
				view.AllowUserToDeleteRows = layout.Resolve(o => o.AllowDelete, band) == DefaultableBoolean.True;
				CellClickAction click = layout.Override.CellClickAction;
				view.SelectionMode = click == CellClickAction.RowSelect || click == CellClickAction.Default ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
				view.EditMode = click == CellClickAction.RowSelect ? DataGridViewEditMode.EditProgrammatically : DataGridViewEditMode.EditOnEnter;
				view.AutoSizeColumnsMode = layout.AutoFitStyle == AutoFitStyle.ResizeAllColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
				if (layout.AutoFitStyle == AutoFitStyle.ExtendLastColumn)
				{
					DataGridViewColumn last = view.Columns.GetLastColumn(DataGridViewElementStates.Visible, DataGridViewElementStates.None);
					if (last != null) last.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				}
			}
			finally { building = false; }
			RefreshSummaries();
		}

		private bool IsReadOnly(UltraGridColumn c)
		{
			if (c.CellActivation != Activation.AllowEdit) return true;
			if (c.property != null && c.property.IsReadOnly) return true;
			return false;
		}

		private DataGridViewColumn CreateViewColumn(UltraGridColumn c)
		{
			Type t = System.Nullable.GetUnderlyingType(c.DataType) ?? c.DataType;
			if (c.Style == ColumnStyle.Button) { DataGridViewButtonColumn b = new DataGridViewButtonColumn(); b.UseColumnTextForButtonValue = false; return b; }
			if (c.Style == ColumnStyle.CheckBox || c.Style == ColumnStyle.TriStateCheckBox || (c.Style == ColumnStyle.Default && t == typeof(bool)))
			{ DataGridViewCheckBoxColumn b = new DataGridViewCheckBoxColumn(); b.ThreeState = c.Style == ColumnStyle.TriStateCheckBox || c.DataType != t; return b; }
			if (c.ValueList is ValueList)
			{
				ValueList vl = (ValueList)c.ValueList;
				DataGridViewComboBoxColumn cb = new DataGridViewComboBoxColumn();
				cb.DisplayMember = "DisplayText";
				cb.ValueMember = "DataValue";
				cb.DataSource = vl.ValueListItems.Cast<ValueListItem>().ToList();
				cb.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
				return cb;
			}
			if (c.Style == ColumnStyle.Image || t == typeof(Image) || t == typeof(Bitmap)) return new DataGridViewImageColumn();
			return new DataGridViewTextBoxColumn();
		}

		internal DataGridViewColumn ViewColumn(UltraGridColumn c) { DataGridViewColumn vc; return viewColumns.TryGetValue(c, out vc) ? vc : null; }
		internal UltraGridColumn GridColumn(DataGridViewColumn vc) { foreach (KeyValuePair<UltraGridColumn, DataGridViewColumn> p in viewColumns) if (p.Value == vc) return p.Key; return null; }

		internal void AutoResize(UltraGridColumn c)
		{
			DataGridViewColumn vc = ViewColumn(c);
			if (vc == null) return;
			view.AutoResizeColumn(vc.Index, DataGridViewAutoSizeColumnMode.AllCells);
			c.Width = vc.Width;
		}

		/// <summary>Called when the rows were built again.</summary>
		internal virtual void RowsChanged() { }

		/// <summary>Builds the row objects for the list's items and raises InitializeRow for each.</summary>
		internal void RebuildRows()
		{
			rows.items.Clear();
			IList list = List;
			UltraGridBand band = layout.Bands.Count > 0 ? layout.Bands[0] : null;
			if (list != null)
				for (int i = 0; i < list.Count; i++) rows.items.Add(new UltraGridRow(this, band, list[i], i));
			else
				foreach (DataGridViewRow vr in view.Rows) if (!vr.IsNewRow) rows.items.Add(new UltraGridRow(this, band, null, vr.Index));
			foreach (UltraGridRow r in rows.items) OnInitializeRow(new InitializeRowEventArgs(r, false));
			ApplyFilters();
			RefreshSummaries();
			RowsChanged();
		}

		internal UltraGridRow AddNewRow()
		{
			if (List is IBindingList && ((IBindingList)List).AllowNew)
			{
				object item = ((IBindingList)List).AddNew();
				if (manager != null) manager.EndCurrentEdit();
				RebuildRows();
				UltraGridRow r = rows.items.Find(x => x.ListObject == item);
				if (r != null) r.Activate();
				return r;
			}
			if (manager == null)
			{
				int i = view.Rows.Add();
				UltraGridRow r = new UltraGridRow(this, layout.Bands.Count > 0 ? layout.Bands[0] : null, null, i);
				rows.items.Add(r);
				return r;
			}
			return null;
		}

		/// <summary>Hides the rows that the band's column filters leave out.</summary>
		internal void ApplyFilters()
		{
			if (layout.Bands.Count == 0) return;
			ColumnFiltersCollection filters = layout.Bands[0].ColumnFilters;
			if (filters.Count == 0) return;
			if (manager != null) manager.SuspendBinding();
			try { foreach (UltraGridRow r in rows.items) r.Hidden = !filters.Matches(r.ListObject); }
			finally { if (manager != null) manager.ResumeBinding(); }
		}

		internal void ApplySort()
		{
			if (layout.Bands.Count == 0 || !(List is IBindingList)) return;
			IBindingList bl = (IBindingList)List;
			SortedColumnsCollection sorted = layout.Bands[0].SortedColumns;
			if (sorted.Count == 0 || !bl.SupportsSorting || sorted[0].property == null) return;
			bl.ApplySort(sorted[0].property, sorted[0].SortIndicator == SortIndicator.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
		}

		/// <summary>Shows band 0's summaries in the line under the rows.</summary>
		internal void RefreshSummaries()
		{
			if (layout.Bands.Count == 0 || layout.Bands[0].Summaries.Count == 0) { summaryLine.Visible = false; return; }
			List<string> parts = new List<string>();
			foreach (SummarySettings s in layout.Bands[0].Summaries)
			{
				if (s.Hidden) continue;
				object v = s.Calculate(rows);
				string caption = s.SourceColumn != null ? (s.SourceColumn.Header.Caption ?? s.SourceColumn.Key) + ": " : "";
				string text;
				try { string fmt = string.IsNullOrEmpty(s.DisplayFormat) ? "{0}" : s.DisplayFormat; if (fmt == "{0}" && s.SourceColumn != null && !string.IsNullOrEmpty(s.SourceColumn.Format)) fmt = "{0:" + s.SourceColumn.Format + "}"; text = string.Format(CultureInfo.CurrentCulture, fmt, v); }
				catch (FormatException) { text = Convert.ToString(v, CultureInfo.CurrentCulture); }
				parts.Add(caption + text);
			}
			summaryLine.Text = string.Join("    ", parts.ToArray());
			summaryLine.Visible = parts.Count > 0;
		}

		public UltraGridRow ActiveRow
		{
			get { return view.CurrentCell == null ? null : rows.GetRowWithListIndex(view.CurrentCell.RowIndex); }
			set
			{
				if (value == null) { view.CurrentCell = null; return; }
				DataGridViewRow r = value.ViewRow;
				if (r == null) return;
				if (manager != null && value.listIndex < manager.Count) manager.Position = value.listIndex;
				DataGridViewColumn first = view.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
				if (first != null && (view.CurrentCell == null || view.CurrentCell.RowIndex != r.Index)) view.CurrentCell = r.Cells[first.Index];
				OnAfterRowActivate(EventArgs.Empty);
			}
		}

		public UltraGridCell ActiveCell
		{
			get
			{
				if (leavingCell != null) return leavingCell;
				DataGridViewCell c = view.CurrentCell;
				return c == null ? null : CellAt(c.RowIndex, c.ColumnIndex);
			}
			set
			{
				if (value == null) { view.CurrentCell = null; return; }
				DataGridViewCell c = value.ViewCell;
				if (c != null && c.Visible) view.CurrentCell = c;
			}
		}

		public UltraGridRow GetRow(ChildRow child) { return child == ChildRow.First ? rows.items.FirstOrDefault() : rows.items.LastOrDefault(); }

		/// <summary>Commits the edits of the current row to the data source.</summary>
		public void UpdateData()
		{
			if (view.IsCurrentCellInEditMode) view.EndEdit();
			EndCurrentEdit();
		}

		internal void EndCurrentEdit() { if (manager != null) try { manager.EndCurrentEdit(); } catch (Exception ex) { OnError(new ErrorEventArgs(ex)); } }
		internal void CancelCurrentEdit() { view.CancelEdit(); if (manager != null) manager.CancelCurrentEdit(); }

		public bool PerformAction(UltraGridAction action) { return PerformAction(action, false, false); }
		public bool PerformAction(UltraGridAction action, bool shift, bool control)
		{
			switch (action)
			{
				case UltraGridAction.ExitEditMode: return view.EndEdit();
				case UltraGridAction.EnterEditMode: return view.BeginEdit(true);
				case UltraGridAction.CommitRow: UpdateData(); return true;
				case UltraGridAction.ClearSelectedCells: view.ClearSelection(); return true;
				case UltraGridAction.DeleteRows: foreach (UltraGridRow r in Selected.Rows.ToList()) r.Delete(false); return true;
				case UltraGridAction.NextCellByTab: case UltraGridAction.PrevCellByTab:
				{
					if (view.CurrentCell == null) return false;
					int step = action == UltraGridAction.NextCellByTab ? 1 : -1;
					int col = view.CurrentCell.ColumnIndex + step;
					while (col >= 0 && col < view.ColumnCount && !view.Columns[col].Visible) col += step;
					if (col < 0 || col >= view.ColumnCount) return false;
					view.CurrentCell = view.Rows[view.CurrentCell.RowIndex].Cells[col];
					return true;
				}
				case UltraGridAction.FirstCellInRow:
				{
					if (view.CurrentCell == null) return false;
					DataGridViewColumn first = view.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
					if (first != null) view.CurrentCell = view.Rows[view.CurrentCell.RowIndex].Cells[first.Index];
					return true;
				}
				case UltraGridAction.PageDownRow: case UltraGridAction.PageUpRow:
				{
					if (view.CurrentCell == null || view.RowCount == 0) return false;
					int page = Math.Max(1, view.DisplayedRowCount(false));
					int row = Math.Max(0, Math.Min(view.RowCount - 1, view.CurrentCell.RowIndex + (action == UltraGridAction.PageDownRow ? page : -page)));
					view.CurrentCell = view.Rows[row].Cells[view.CurrentCell.ColumnIndex];
					return true;
				}
				case UltraGridAction.NextRow: case UltraGridAction.PrevRow: case UltraGridAction.BelowCell: case UltraGridAction.AboveCell: case UltraGridAction.BelowRow: case UltraGridAction.AboveRow:
				{
					if (view.CurrentCell == null) return false;
					int row = view.CurrentCell.RowIndex + (action == UltraGridAction.NextRow || action == UltraGridAction.BelowCell || action == UltraGridAction.BelowRow ? 1 : -1);
					if (row < 0 || row >= view.RowCount) return false;
					view.CurrentCell = view.Rows[row].Cells[view.CurrentCell.ColumnIndex];
					return true;
				}
				case UltraGridAction.FirstRowInBand: if (rows.Count > 0) rows[0].Activate(); return true;
				case UltraGridAction.LastRowInBand: if (rows.Count > 0) rows[rows.Count - 1].Activate(); return true;
			}
			// Actions not handled above do nothing and return false in this stub, unlike
			// Infragistics, which performs them.
			return false;
		}

		/// <summary>
		/// The action is ignored in this stub: rows are always rebuilt and InitializeRow is raised
		/// for each, unlike Infragistics, where RefreshDisplay only repaints.
		/// </summary>
		public void Refresh(RefreshRow action) { RebuildRows(); view.Invalidate(); }

		/// <summary>Lets the draw filter paint a cell's content: the cell is a CellUIElement with an embeddable element inside.</summary>
		private void View_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (drawFilter == null || building) return;
			UltraGridCell gc = CellAt(e.RowIndex, e.ColumnIndex);
			if (gc == null) return;
			CellUIElement cell = new CellUIElement(null, gc, e.CellBounds, this);
			EmbeddableUIElementBase content = new EmbeddableUIElementBase(cell);
			content.Rect = e.CellBounds;
			AppearanceData data = new AppearanceData();
			data.BackColor = e.CellStyle.BackColor; data.ForeColor = e.CellStyle.ForeColor;
			UIElementDrawParams p = new UIElementDrawParams(content, e.Graphics, DrawPhase.BeforeDrawForeground, data);
			DrawPhase phases = drawFilter.GetPhasesToFilter(ref p);
			if ((phases & DrawPhase.BeforeDrawForeground) == 0) return;
			e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
			if (drawFilter.DrawElement(DrawPhase.BeforeDrawForeground, ref p)) e.Handled = true;
			else { e.PaintContent(e.ClipBounds); e.Handled = true; }
		}

		private UltraGridState State
		{
			get
			{
				UltraGridState s = UltraGridState.Default;
				if (view.CurrentCell != null) s |= UltraGridState.Cell | UltraGridState.Row;
				if (view.IsCurrentCellInEditMode) s |= UltraGridState.InEdit | UltraGridState.EditModeFull;
				return s;
			}
		}

		private bool MappedKey(Keys keyData)
		{
			SpecialKeys special = ((keyData & Keys.Shift) != 0 ? SpecialKeys.Shift : 0) | ((keyData & Keys.Control) != 0 ? SpecialKeys.Ctrl : 0) | ((keyData & Keys.Alt) != 0 ? SpecialKeys.Alt : 0);
			GridKeyActionMapping m = KeyActionMappings.Find(keyData & Keys.KeyCode, State, special);
			if (m == null) return false;
			if ((m.StateRequired & UltraGridState.InEdit) != 0 || (m.StateRequired & UltraGridState.EditModeFull) != 0) view.EndEdit();
			PerformAction(m.ActionCode, (special & SpecialKeys.Shift) != 0, (special & SpecialKeys.Ctrl) != 0);
			return true;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (KeyActionMappings.Count > 0 && MappedKey(keyData)) return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}

		// --- events raised from the inner view ---
		private void View_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
			if (cell == null) return;
			cell.OriginalValue = cell.Value;
			CancelableCellEventArgs args = new CancelableCellEventArgs(cell);
			OnBeforeEnterEditMode(args);
			e.Cancel = args.Cancel;
			if (!e.Cancel) OnAfterEnterEditMode(EventArgs.Empty);
		}

		private void View_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			if (building) return;
			UltraGridCell cell = ActiveCell;
			if (cell != null && view.IsCurrentCellDirty) OnCellChange(new CellEventArgs(cell));
			if (view.CurrentCell is DataGridViewCheckBoxCell || view.CurrentCell is DataGridViewComboBoxCell) view.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		private void View_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (building) return;
			UltraGridCell c = CellAt(e.RowIndex, e.ColumnIndex);
			if (c == null) return;
			UltraGridRow r = c.Row;
			UltraGridColumn col = c.Column;
			r.DataChanged = true;
			if (col.property == null) r.unbound[col.Key] = view.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
			OnAfterCellUpdate(new CellEventArgs(r.Cells[col]));
			RefreshSummaries();
		}

		private void View_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			OnAfterExitEditMode(EventArgs.Empty);
			if (UpdateMode == UpdateMode.OnCellChange || UpdateMode == UpdateMode.OnCellChangeOrLostFocus) EndCurrentEdit();
		}

		private void View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0) return;
			UltraGridRow r = rows.GetRowWithListIndex(e.RowIndex);
			if (r == null) return;
			UltraGridCell c = CellAt(e.RowIndex, e.ColumnIndex);
			if (c != null) OnDoubleClickCell(new DoubleClickCellEventArgs(c));
			OnDoubleClickRow(new DoubleClickRowEventArgs(r, RowArea.Cell));
		}

		private void View_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			UltraGridCell c = CellAt(e.RowIndex, e.ColumnIndex);
			if (c != null && view[e.ColumnIndex, e.RowIndex] is DataGridViewButtonCell) OnClickCellButton(new CellEventArgs(c));
		}

		private UltraGridCell lastCell;
		private UltraGridCell leavingCell;
		private void View_CurrentCellChanged(object sender, EventArgs e)
		{
			if (building) return;
			UltraGridCell cell = ActiveCell;
			// the Before*Deactivate events see the cell being left as the active one, as in the grid
			leavingCell = lastCell;
			try
			{
				if (lastCell != null && (cell == null || lastCell.Row != cell.Row)) { CancelEventArgs c = new CancelEventArgs(); OnBeforeRowDeactivate(c); }
				if (lastCell != null) OnBeforeCellDeactivate(new CancelEventArgs());
			}
			finally { leavingCell = null; }
			if (cell != null)
			{
				OnBeforeCellActivate(new CancelableCellEventArgs(cell));
				OnAfterCellActivate();
				if (lastCell == null || lastCell.Row != cell.Row) OnAfterRowActivate(EventArgs.Empty);
			}
			lastCell = cell;
		}

		private void View_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			e.ThrowException = false;
			if (building) return;
			UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
			CellDataErrorEventArgs args = new CellDataErrorEventArgs(cell, e.Exception);
			OnCellDataError(args);
			e.Cancel = args.StayInEditMode;
			if (args.RaiseErrorEvent) MessageBox.Show(e.Exception != null ? e.Exception.Message : "Valor no válido", Text);
		}

		/// <summary>The cell at a view position, or null outside the rows and columns.</summary>
		private UltraGridCell CellAt(int rowIndex, int columnIndex)
		{
			if (rowIndex < 0 || columnIndex < 0 || columnIndex >= view.Columns.Count) return null;
			UltraGridRow r = rows.GetRowWithListIndex(rowIndex);
			UltraGridColumn col = GridColumn(view.Columns[columnIndex]);
			return r == null || col == null ? null : r.Cells[col];
		}

		private void View_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
		{
			UltraGridRow r = rows.GetRowWithListIndex(e.Row.Index);
			BeforeRowsDeletedEventArgs args = new BeforeRowsDeletedEventArgs(r == null ? new UltraGridRow[0] : new[] { r }, true);
			OnBeforeRowsDeleted(args);
			e.Cancel = args.Cancel;
		}

		// --- overridable event raisers, as the subclasses call them ---
		protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e) { if (InitializeLayout != null) InitializeLayout(this, e); }
		protected virtual void OnInitializeRow(InitializeRowEventArgs e) { if (InitializeRow != null) InitializeRow(this, e); }
		protected virtual void OnAfterSelectChange(AfterSelectChangeEventArgs e) { if (AfterSelectChange != null) AfterSelectChange(this, e); }
		protected virtual void OnCellDataError(CellDataErrorEventArgs e) { if (CellDataError != null) CellDataError(this, e); }
		protected virtual void OnAfterRowActivate(EventArgs e) { if (AfterRowActivate != null) AfterRowActivate(this, e); }
		protected virtual void OnMouseEnterElement(UIElementEventArgs e) { }
		protected virtual void OnMouseLeaveElement(UIElementEventArgs e) { }
		protected virtual void OnBeforeEnterEditMode(CancelableCellEventArgs e) { }
		protected virtual void OnAfterEnterEditMode(EventArgs e) { }
		protected virtual void OnAfterExitEditMode(EventArgs e) { }
		protected virtual void OnCellChange(CellEventArgs e) { }
		protected virtual void OnAfterCellUpdate(CellEventArgs e) { }
		protected virtual void OnDoubleClickCell(DoubleClickCellEventArgs e) { }
		protected virtual void OnDoubleClickRow(DoubleClickRowEventArgs e) { }
		protected virtual void OnClickCellButton(CellEventArgs e) { }
		protected virtual void OnBeforeRowDeactivate(CancelEventArgs e) { }
		protected virtual void OnBeforeCellDeactivate(CancelEventArgs e) { }
		protected virtual void OnBeforeCellActivate(CancelableCellEventArgs e) { }
		protected virtual void OnAfterCellActivate() { }
		protected virtual void OnBeforeRowsDeleted(BeforeRowsDeletedEventArgs e) { }
		protected virtual void OnError(ErrorEventArgs e) { throw e.Exception; }
	}

	/// <summary>Named layouts kept beside the grid's display layout.</summary>
	public class LayoutsCollection : IEnumerable<UltraGridLayout>
	{
		private readonly Dictionary<string, UltraGridLayout> items = new Dictionary<string, UltraGridLayout>();
		public int Count { get { return items.Count; } }
		public UltraGridLayout this[string key] { get { return items[key]; } }
		public bool Exists(string key) { return items.ContainsKey(key); }
		public UltraGridLayout Add(string key) { UltraGridLayout l = new UltraGridLayout(); l.Key = key; items[key] = l; return l; }
		public void Remove(string key) { items.Remove(key); }
		public void Remove(UltraGridLayout layout) { if (layout != null && layout.Key != null) items.Remove(layout.Key); }
		public void Clear() { items.Clear(); }
		public IEnumerator<UltraGridLayout> GetEnumerator() { return items.Values.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public enum ChildRow { First, Last }
	public enum EditAreaDisplayStyle { Default, DisplayText, DisplayTextAndPicture }
	public enum RowArea { Cell, RowSelector }

	/// <summary>The editable grid.</summary>
	public class UltraGrid : UltraGridBase
	{
		public event CellEventHandler CellChange;
		public event CellEventHandler AfterCellUpdate;
		public event BeforeCellUpdateEventHandler BeforeCellUpdate;
		public event CellEventHandler ClickCellButton;
		public event DoubleClickRowEventHandler DoubleClickRow;
		public event DoubleClickCellEventHandler DoubleClickCell;
		public event CancelEventHandler BeforeRowDeactivate;
		public event CancelEventHandler BeforeCellDeactivate;
		public event CancelableCellEventHandler BeforeCellActivate;
		public event EventHandler AfterCellActivate;
		public event CancelableCellEventHandler BeforeEnterEditMode;
		public event EventHandler AfterEnterEditMode;
		public event EventHandler AfterExitEditMode;
		public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
		public event ErrorEventHandler Error;
		public event CancelEventHandler SelectionDrag;
		public event BeforeColumnChooserDisplayedEventHandler BeforeColumnChooserDisplayed;

		protected override void OnCellChange(CellEventArgs e) { if (CellChange != null) CellChange(this, e); }
		protected override void OnAfterCellUpdate(CellEventArgs e) { if (AfterCellUpdate != null) AfterCellUpdate(this, e); }
		protected override void OnClickCellButton(CellEventArgs e) { if (ClickCellButton != null) ClickCellButton(this, e); }
		protected override void OnDoubleClickRow(DoubleClickRowEventArgs e) { if (DoubleClickRow != null) DoubleClickRow(this, e); }
		protected override void OnDoubleClickCell(DoubleClickCellEventArgs e) { if (DoubleClickCell != null) DoubleClickCell(this, e); }
		protected override void OnBeforeRowDeactivate(CancelEventArgs e) { if (BeforeRowDeactivate != null) BeforeRowDeactivate(this, e); }
		protected override void OnBeforeCellDeactivate(CancelEventArgs e) { if (BeforeCellDeactivate != null) BeforeCellDeactivate(this, e); }
		protected override void OnBeforeCellActivate(CancelableCellEventArgs e) { if (BeforeCellActivate != null) BeforeCellActivate(this, e); }
		protected override void OnAfterCellActivate() { if (AfterCellActivate != null) AfterCellActivate(this, EventArgs.Empty); }
		protected override void OnBeforeEnterEditMode(CancelableCellEventArgs e) { if (BeforeEnterEditMode != null) BeforeEnterEditMode(this, e); }
		protected override void OnAfterEnterEditMode(EventArgs e) { if (AfterEnterEditMode != null) AfterEnterEditMode(this, e); }
		protected override void OnAfterExitEditMode(EventArgs e) { if (AfterExitEditMode != null) AfterExitEditMode(this, e); }
		protected override void OnBeforeRowsDeleted(BeforeRowsDeletedEventArgs e) { if (BeforeRowsDeleted != null) BeforeRowsDeleted(this, e); }
		protected override void OnError(ErrorEventArgs e) { if (Error != null) Error(this, e); else MessageBox.Show(e.ErrorText, Text); }
		protected virtual void OnSelectionDrag(CancelEventArgs e) { if (SelectionDrag != null) SelectionDrag(this, e); }
		protected virtual void OnBeforeColumnChooserDisplayed(BeforeColumnChooserDisplayedEventArgs e) { if (BeforeColumnChooserDisplayed != null) BeforeColumnChooserDisplayed(this, e); }

		/// <summary>Shows a list of the columns with a check for each; unchecking hides the column.</summary>
		public void ShowColumnChooser() { ShowColumnChooser(null); }
		public void ShowColumnChooser(string caption)
		{
			BeforeColumnChooserDisplayedEventArgs args = new BeforeColumnChooserDisplayedEventArgs();
			OnBeforeColumnChooserDisplayed(args);
			if (args.Cancel || DisplayLayout.Bands.Count == 0) return;
			using (Form f = new Form())
			{
				f.Text = caption ?? "";
				f.StartPosition = FormStartPosition.CenterParent;
				f.FormBorderStyle = FormBorderStyle.SizableToolWindow;
				CheckedListBox list = new CheckedListBox();
				list.Dock = DockStyle.Fill;
				list.CheckOnClick = true;
				List<UltraGridColumn> cols = DisplayLayout.Bands[0].Columns.Where(c => c.ExcludeFromColumnChooser != ExcludeFromColumnChooser.True).ToList();
				foreach (UltraGridColumn c in cols) list.Items.Add(c.Header.Caption ?? c.Key, !c.Hidden);
				list.ItemCheck += (s, e) => { cols[e.Index].Hidden = e.NewValue != CheckState.Checked; DataGridViewColumn vc = ViewColumn(cols[e.Index]); if (vc != null) vc.Visible = !cols[e.Index].Hidden; };
				f.Controls.Add(list);
				f.ShowDialog(FindForm());
			}
		}

		/// <summary>
		/// Empty in this stub, so nothing is printed, unlike Infragistics, which prints the grid.
		/// </summary>
		public void Print() { }
	}

	/// <summary>
	/// A drop-down whose list is a grid of the rows: a ComboBox showing DisplayMember, with Value
	/// read and written through ValueMember.
	/// </summary>
	public class UltraCombo : UltraGridBase
	{
		private readonly ComboBox combo;
		private readonly Panel left = new Panel(), right = new Panel();
		private object value;
		private bool setting;

		public UltraCombo()
		{
			combo = new ComboBox();
			combo.Dock = DockStyle.Fill;
			combo.DropDownStyle = ComboBoxStyle.DropDown;
			combo.BindingContext = new BindingContext();
			// its rows are there before it is placed on a form (e.g. in a toolbar)
			BindingContext = new BindingContext();
			Controls.Add(combo);
			combo.BringToFront();
			left.Dock = DockStyle.Left; left.Width = 0;
			right.Dock = DockStyle.Right; right.Width = 0;
			Controls.Add(left);
			Controls.Add(right);
			ButtonsLeft.Changed += delegate { Infragistics.Win.UltraWinEditors.UltraEditorBase.LayoutButtons(this, left, ButtonsLeft, ButtonClicked); };
			ButtonsRight.Changed += delegate { Infragistics.Win.UltraWinEditors.UltraEditorBase.LayoutButtons(this, right, ButtonsRight, ButtonClicked); };
			view.Visible = false;
			// the hidden view's rows are never edited: a cell left in edit there wrote its text into the item a sort moved under it
			view.CellBeginEdit += delegate (object s, DataGridViewCellCancelEventArgs e) { e.Cancel = true; };
			Height = combo.PreferredHeight;
			combo.DropDown += Combo_DropDown;
			combo.SelectedIndexChanged += Combo_SelectedIndexChanged;
			combo.TextChanged += delegate { OnTextChanged(EventArgs.Empty); if (!setting && (SelectedRow == null || DisplayOf(SelectedRow) != combo.Text)) { int caret = combo.SelectionStart; SelectItem(combo.Text); if (SelectedRow != null) combo.Select(caret, 0); } };
			combo.DropDownClosed += delegate { OnAfterCloseUp(EventArgs.Empty); };
			combo.KeyDown += delegate (object s, KeyEventArgs e) { OnKeyDown(e); };
			combo.MouseUp += delegate (object s, MouseEventArgs e) { OnMouseUp(e); };
			combo.Enter += delegate { OnEnter(EventArgs.Empty); };
			combo.Leave += delegate { OnLeave(EventArgs.Empty); };
		}

		public string DisplayMember { get; set; }
		public string ValueMember { get; set; }
		public UltraComboStyle DropDownStyle { get { return combo.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown; } set { combo.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; } }
		public DropDownSearchMethod DropDownSearchMethod { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public EditAreaDisplayStyle EditAreaDisplayStyle { get; set; }
		public CharacterCasing CharacterCasing { get; set; }
		public bool AutoEdit { get; set; }
		public AutoCompleteMode AutoCompleteMode { get { return combo.AutoCompleteMode; } set { combo.AutoCompleteMode = value; } }
		public bool ReadOnly { get { return !combo.Enabled; } set { combo.Enabled = !value; } }
		public DefaultableBoolean LimitToList { get; set; }
		public string NullText { get; set; }
		public int MaxDropDownItems { get { return combo.MaxDropDownItems; } set { combo.MaxDropDownItems = value; } }
		public int DropDownWidth { get { return combo.DropDownWidth; } set { if (value > 0) combo.DropDownWidth = value; } }
		public bool IsDroppedDown { get { return combo.DroppedDown; } }
		public AppearanceBase ButtonAppearance { get; set; } = new Appearance();
		public UIElementButtonStyle ButtonStyle { get; set; }
		public ImageList ImageList { get; set; }
		public object Tag2 { get; set; }
		public Infragistics.Win.UltraWinEditors.EditorButtonsCollection ButtonsLeft { get; } = new Infragistics.Win.UltraWinEditors.EditorButtonsCollection();
		public Infragistics.Win.UltraWinEditors.EditorButtonsCollection ButtonsRight { get; } = new Infragistics.Win.UltraWinEditors.EditorButtonsCollection();
		public bool IsItemInList() { return SelectedRow != null; }
		public bool IsItemInList(string text) { return Rows.Any(r => string.Equals(DisplayOf(r), text, StringComparison.CurrentCultureIgnoreCase)); }

		public event EventHandler ValueChanged;
		public event RowSelectedEventHandler RowSelected;
		public event CancelEventHandler BeforeDropDown;
		public event EventHandler AfterCloseUp;
		public event Infragistics.Win.UltraWinEditors.EditorButtonEventHandler EditorButtonClick;

		public override string Text
		{
			get { return combo == null ? base.Text : combo.Text; }
			set
			{
				if (combo == null) { base.Text = value; return; }
				SelectItem(value);
				setting = true; combo.Text = value; setting = false;
			}
		}

		// a text that is an item's selects its row, set or typed (a row picked from the list is selected already);
		// a text that is no item's leaves no item chosen (no value), and the text stays as shown
		private void SelectItem(string text)
		{
			UltraGridRow match = string.IsNullOrEmpty(text) ? null : Rows.FirstOrDefault(r => string.Equals(DisplayOf(r), text, StringComparison.CurrentCultureIgnoreCase));
			if (match != null) Value = ValueOf(match);
			else if (value != null) { value = null; OnValueChanged(EventArgs.Empty); }
		}

		public UltraGridRow SelectedRow
		{
			get { int i = combo.SelectedIndex; return i >= 0 && i < Rows.Count ? Rows[i] : null; }
			set { combo.SelectedIndex = value == null ? -1 : Rows.IndexOf(value); }
		}

		public object Value
		{
			get { return value; }
			set
			{
				if (Equals(this.value, value)) return;
				this.value = value;
				UltraGridRow r = Rows.FirstOrDefault(x => Equals(ValueOf(x), value) || (value != null && ValueOf(x) != null && ValueOf(x).ToString() == value.ToString()));
				// the list's items are made on the first drop-down; a value chosen before that needs them
				if (r != null && combo.Items.Count != Rows.Count) FillItems();
				setting = true;
				combo.SelectedIndex = r == null ? -1 : Rows.IndexOf(r);
				if (r == null) combo.Text = value == null || value is DBNull ? (NullText ?? "") : value.ToString();
				setting = false;
				OnValueChanged(EventArgs.Empty);
			}
		}

		private object ValueOf(UltraGridRow r) { return string.IsNullOrEmpty(ValueMember) || r.Band == null || !r.Band.Columns.Exists(ValueMember) ? r.ListObject : r.Cells[ValueMember].Value; }
		private string DisplayOf(UltraGridRow r) { return string.IsNullOrEmpty(DisplayMember) || r.Band == null || !r.Band.Columns.Exists(DisplayMember) ? Convert.ToString(r.ListObject) : r.Cells[DisplayMember].Text; }

		private void FillItems()
		{
			setting = true;
			combo.BeginUpdate();
			combo.Items.Clear();
			foreach (UltraGridRow r in Rows) combo.Items.Add(DisplayOf(r));
			UltraGridRow sel = Rows.FirstOrDefault(x => Equals(ValueOf(x), value));
			combo.SelectedIndex = sel == null ? -1 : Rows.IndexOf(sel);
			combo.EndUpdate();
			setting = false;
		}

		private void Combo_DropDown(object sender, EventArgs e)
		{
			CancelEventArgs c = new CancelEventArgs();
			OnBeforeDropDown(c);
			// Mono raises DropDown before the list counts as dropped down, and takes the mouse after it: both are undone once it is done
			if (c.Cancel) { combo.BeginInvoke((MethodInvoker)delegate { combo.DroppedDown = false; combo.Capture = false; }); return; }
			FillItems();
		}

		private void Combo_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (setting) return;
			UltraGridRow r = SelectedRow;
			value = r == null ? null : ValueOf(r);
			OnRowSelected(new RowSelectedEventArgs(r));
			OnValueChanged(EventArgs.Empty);
		}

		protected override void OnInitializeRow(InitializeRowEventArgs e) { base.OnInitializeRow(e); }
		protected virtual void OnValueChanged(EventArgs e) { if (ValueChanged != null) ValueChanged(this, e); }
		protected virtual void OnRowSelected(RowSelectedEventArgs e) { if (RowSelected != null) RowSelected(this, e); }
		protected virtual void OnBeforeDropDown(CancelEventArgs e) { if (BeforeDropDown != null) BeforeDropDown(this, e); }
		protected virtual void OnAfterCloseUp(EventArgs e) { if (AfterCloseUp != null) AfterCloseUp(this, e); }
		protected virtual void OnEditorButtonClick(Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e) { if (EditorButtonClick != null) EditorButtonClick(this, e); }
		private void ButtonClicked(Infragistics.Win.UltraWinEditors.EditorButtonBase b) { b.RaiseClick(this); OnEditorButtonClick(new Infragistics.Win.UltraWinEditors.EditorButtonEventArgs(b, this)); }
		public void PerformEditorButtonClick(Infragistics.Win.UltraWinEditors.EditorButtonBase button) { ButtonClicked(button); }

		public void PerformAction(UltraComboAction action) { combo.DroppedDown = action != UltraComboAction.CloseDropdown; }
		/// <summary>The edit portion (the combo box's text), none in a drop-down list.</summary>
		protected ComboBox Textbox { get { return combo.DropDownStyle == ComboBoxStyle.DropDownList ? null : combo; } }
		/// <summary>Raises BeforeDropDown as opening the list would, without opening it.</summary>
		protected void FireBeforeDropDown() { OnBeforeDropDown(new CancelEventArgs()); }
		public void ToggleDropdown() { combo.DroppedDown = !combo.DroppedDown; }
		public void SelectAll() { combo.SelectAll(); }
		// the items made already are made again for the rows in their new places (a sort), so that each index names its row
		internal override void RowsChanged() { if (combo.DroppedDown || combo.Items.Count > 0 || (value != null && SelectedRow == null)) FillItems(); }
	}

	// --- event args and delegates ---
	public class InitializeLayoutEventArgs : EventArgs
	{
		public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
		public UltraGridLayout Layout { get; private set; }
	}
	public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

	public class InitializeRowEventArgs : EventArgs
	{
		public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
		public UltraGridRow Row { get; private set; }
		public bool ReInitialize { get; private set; }
	}
	public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

	public class CellEventArgs : EventArgs
	{
		public CellEventArgs(UltraGridCell cell) { Cell = cell; }
		public UltraGridCell Cell { get; private set; }
	}
	public delegate void CellEventHandler(object sender, CellEventArgs e);

	public class CancelableCellEventArgs : CancelEventArgs
	{
		public CancelableCellEventArgs(UltraGridCell cell) { Cell = cell; }
		public UltraGridCell Cell { get; private set; }
		public object NewValue { get; set; }
	}
	public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);

	public class BeforeCellUpdateEventArgs : CancelableCellEventArgs
	{
		public BeforeCellUpdateEventArgs(UltraGridCell cell, object newValue) : base(cell) { NewValue = newValue; }
	}
	public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);

	public class DoubleClickRowEventArgs : EventArgs
	{
		public DoubleClickRowEventArgs(UltraGridRow row, RowArea area) { Row = row; RowArea = area; }
		public UltraGridRow Row { get; private set; }
		public RowArea RowArea { get; private set; }
	}
	public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

	public class DoubleClickCellEventArgs : EventArgs
	{
		public DoubleClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
		public UltraGridCell Cell { get; private set; }
	}
	public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);

	public class RowSelectedEventArgs : EventArgs
	{
		public RowSelectedEventArgs(UltraGridRow row) { Row = row; }
		public UltraGridRow Row { get; private set; }
	}
	public delegate void RowSelectedEventHandler(object sender, RowSelectedEventArgs e);

	public class AfterSelectChangeEventArgs : EventArgs
	{
		public AfterSelectChangeEventArgs(Type type) { Type = type; }
		public Type Type { get; private set; }
	}
	public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);

	public class CellDataErrorEventArgs : EventArgs
	{
		public CellDataErrorEventArgs(UltraGridCell cell, Exception exception) { Cell = cell; Exception = exception; RaiseErrorEvent = true; RestoreOriginalValue = true; }
		public UltraGridCell Cell { get; private set; }
		public Exception Exception { get; private set; }
		public bool RaiseErrorEvent { get; set; }
		public bool RestoreOriginalValue { get; set; }
		public bool StayInEditMode { get; set; }
		/// <summary>
		/// Never set in this stub, so it is always false, unlike Infragistics, where it reports
		/// that the grid is forcing the cell out of edit mode.
		/// </summary>
		public bool ForceExit { get; private set; }
	}
	public delegate void CellDataErrorEventHandler(object sender, CellDataErrorEventArgs e);

	public class BeforeRowsDeletedEventArgs : CancelEventArgs
	{
		public BeforeRowsDeletedEventArgs(UltraGridRow[] rows, bool displayPromptMsg) { Rows = rows; DisplayPromptMsg = displayPromptMsg; }
		public UltraGridRow[] Rows { get; private set; }
		public bool DisplayPromptMsg { get; set; }
	}
	public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

	public class ErrorEventArgs : EventArgs
	{
		public ErrorEventArgs(Exception exception) { Exception = exception; ErrorText = exception.Message; }
		public Exception Exception { get; private set; }
		public string ErrorText { get; set; }
		public bool Cancel { get; set; }
	}
	public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);

	public class BeforeColumnChooserDisplayedEventArgs : CancelEventArgs
	{
		/// <summary>
		/// ShowColumnChooser builds its own form of check boxes and never shows this dialog, so
		/// settings made on it or on its chooser control have no effect in this stub, unlike
		/// Infragistics, which shows this dialog.
		/// </summary>
		public ColumnChooserDialog Dialog { get; } = new ColumnChooserDialog();
	}
	public delegate void BeforeColumnChooserDisplayedEventHandler(object sender, BeforeColumnChooserDisplayedEventArgs e);

	public class ColumnChooserDialog : Form
	{
		public UltraGridColumnChooser ColumnChooserControl { get; } = new UltraGridColumnChooser();
	}

	public class UltraGridColumnChooser : Control
	{
		public UltraGridBase SourceGrid { get; set; }
		public UltraGridBand CurrentBand { get; set; }
		public ColumnDisplayOrder ColumnDisplayOrder { get; set; }
	}
	public enum ColumnDisplayOrder { Alphabetical, SameAsGrid }
}
