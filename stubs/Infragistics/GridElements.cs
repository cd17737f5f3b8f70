// Stand-in for Infragistics.Win.UltraWinGrid's UI elements and key action mappings: the grid
// paints each cell through its DrawFilter (a CellUIElement holding the cell's content element),
// and turns key presses into grid actions through its KeyActionMappings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
	public class CellUIElement : UIElement
	{
		public CellUIElement(UIElement parent, UltraGridCell cell, Rectangle rect, Control control) : base(parent, rect, control) { Cell = cell; Context = cell; }
		public UltraGridCell Cell { get; private set; }
		public UltraGridColumn Column { get { return Cell == null ? null : Cell.Column; } }
		public UltraGridRow Row { get { return Cell == null ? null : Cell.Row; } }
	}

	public class FilterCellUIElement : UIElement
	{
		public FilterCellUIElement(UIElement parent) : base(parent) { }
	}

	public class SummaryFooterUIElement : UIElement
	{
		public SummaryFooterUIElement(UIElement parent, Rectangle rect, Control control) : base(parent, rect, control) { }
	}

	[Flags]
	public enum UltraGridState : long
	{
		Default = 0, Cell = 1, Row = 2, InEdit = 4, EditModeFull = 8, IsCheckbox = 16, IsDroppedDown = 32, HasDropdown = 64, CellFirst = 128, Filter = 4096, CellLast = 256, RowFirst = 512, RowLast = 1024, AddRow = 2048
	}

	/// <summary>A key that performs a grid action when the grid is (not) in the given states.</summary>
	public class GridKeyActionMapping
	{
		public GridKeyActionMapping(Keys keyCode, UltraGridAction actionCode, UltraGridState stateDisallowed, UltraGridState stateRequired, SpecialKeys specialKeysDisallowed, SpecialKeys specialKeysRequired)
		{
			KeyCode = keyCode; ActionCode = actionCode; StateDisallowed = stateDisallowed; StateRequired = stateRequired; SpecialKeysDisallowed = specialKeysDisallowed; SpecialKeysRequired = specialKeysRequired;
		}
		public Keys KeyCode { get; set; }
		public UltraGridAction ActionCode { get; set; }
		public UltraGridState StateDisallowed { get; set; }
		public UltraGridState StateRequired { get; set; }
		public SpecialKeys SpecialKeysDisallowed { get; set; }
		public SpecialKeys SpecialKeysRequired { get; set; }
	}

	public abstract class KeyActionMappingsBase : IEnumerable
	{
		protected readonly List<GridKeyActionMapping> items = new List<GridKeyActionMapping>();
		public int Count { get { return items.Count; } }
		public void Add(GridKeyActionMapping mapping) { items.Add(mapping); }
		public void Remove(GridKeyActionMapping mapping) { items.Remove(mapping); }
		public void Clear() { items.Clear(); }
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}

	public class GridKeyActionMappings : KeyActionMappingsBase
	{
		public GridKeyActionMapping this[int index] { get { return items[index]; } }

		internal GridKeyActionMapping Find(Keys key, UltraGridState state, SpecialKeys special)
		{
			foreach (GridKeyActionMapping m in items)
				if (m.KeyCode == key && (state & m.StateRequired) == m.StateRequired && (state & m.StateDisallowed) == 0
					&& (special & m.SpecialKeysRequired) == m.SpecialKeysRequired && (special & m.SpecialKeysDisallowed) == 0) return m;
			return null;
		}
	}
}
