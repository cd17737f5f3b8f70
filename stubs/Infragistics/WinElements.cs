// Stand-in for Infragistics.Win: value lists, UI elements with draw and creation filters,
// embeddable editors and data filters, color tables and drawing helpers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Infragistics.Win
{
	public interface IValueList
	{
		string GetText(object dataValue, ref int index);
	}

	/// <summary>A value shown with a display text (combo items, grid value lists).</summary>
	public class ValueListItem
	{
		public ValueListItem() { }
		public ValueListItem(object dataValue) { DataValue = dataValue; }
		public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
		public object DataValue { get; set; }
		private string displayText;
		public string DisplayText { get { return displayText ?? Convert.ToString(DataValue); } set { displayText = value; } }
		public AppearanceBase Appearance { get; set; } = new Appearance();
		public object Tag { get; set; }
		public object ListObject { get; internal set; }
		public bool CheckState { get; set; }
		public int Index { get; internal set; }
		public override string ToString() { return DisplayText; }
	}

	public class ValueListItemsCollection : IEnumerable
	{
		internal readonly List<ValueListItem> items = new List<ValueListItem>();
		internal event EventHandler Changed;
		public int Count { get { return items.Count; } }
		public ValueListItem this[int index] { get { return items[index]; } }
		public ValueListItem Add(object dataValue) { return Add(new ValueListItem(dataValue)); }
		public ValueListItem Add(object dataValue, string displayText) { return Add(new ValueListItem(dataValue, displayText)); }
		public ValueListItem Add(ValueListItem item) { item.Index = items.Count; items.Add(item); Fire(); return item; }
		public void AddRange(ValueListItem[] range) { foreach (ValueListItem i in range) { i.Index = items.Count; items.Add(i); } Fire(); }
		public void Insert(int index, ValueListItem item) { items.Insert(index, item); Renumber(); }
		public void Insert(int index, object dataValue, string displayText) { Insert(index, new ValueListItem(dataValue, displayText)); }
		public void Remove(ValueListItem item) { items.Remove(item); Renumber(); }
		public void RemoveAt(int index) { items.RemoveAt(index); Renumber(); }
		public void Clear() { items.Clear(); Fire(); }
		public int IndexOf(ValueListItem item) { return items.IndexOf(item); }
		public bool Contains(ValueListItem item) { return items.Contains(item); }
		private void Renumber() { for (int i = 0; i < items.Count; i++) items[i].Index = i; Fire(); }
		private void Fire() { if (Changed != null) Changed(this, EventArgs.Empty); }
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}

	public enum ValueListDisplayStyle { Default, DisplayText, DataValue, Picture, DisplayTextAndPicture }
	public enum ValueListSortStyle { None, Ascending, Descending }

	public class ValueList : IValueList
	{
		public ValueList() { }
		public ValueList(int id) { }
		public string Key { get; set; }
		public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
		public ValueListDisplayStyle DisplayStyle { get; set; }
		/// <summary>
		/// SortStyle is only stored in this stub and never reorders ValueListItems, unlike
		/// Infragistics, which orders the items by their display text when it is set to Ascending
		/// or Descending.
		/// </summary>
		public ValueListSortStyle SortStyle { get; set; }
		public int MaxDropDownItems { get; set; }
		public AppearanceBase Appearance { get; set; } = new Appearance();
		public int SelectedIndex { get; set; } = -1;
		public ValueListItem SelectedItem { get { return SelectedIndex >= 0 && SelectedIndex < ValueListItems.Count ? ValueListItems[SelectedIndex] : null; } }
		public object Tag { get; set; }

		public int FindStringExact(string text) { return FindStringExact(text, 0); }
		public int FindStringExact(string text, int start) { for (int i = Math.Max(start, 0); i < ValueListItems.Count; i++) if (string.Equals(ValueListItems[i].DisplayText, text, StringComparison.CurrentCultureIgnoreCase)) return i; return -1; }
		public int FindString(string text) { for (int i = 0; i < ValueListItems.Count; i++) if (ValueListItems[i].DisplayText.StartsWith(text ?? "", StringComparison.CurrentCultureIgnoreCase)) return i; return -1; }
		public ValueListItem FindByDataValue(object value) { foreach (ValueListItem i in ValueListItems) if (Equals(i.DataValue, value) || (value != null && i.DataValue != null && i.DataValue.ToString() == value.ToString())) return i; return null; }

		public string GetText(object dataValue, ref int index)
		{
			ValueListItem i = FindByDataValue(dataValue);
			index = i == null ? -1 : i.Index;
			return i == null ? null : i.DisplayText;
		}
		public string GetText(int index) { return index >= 0 && index < ValueListItems.Count ? ValueListItems[index].DisplayText : null; }
		public object GetValue(int index) { return index >= 0 && index < ValueListItems.Count ? ValueListItems[index].DataValue : null; }
	}

	/// <summary>An area of a control that draws and takes mouse clicks.</summary>
	public class UIElement : IDisposable
	{
		private readonly List<UIElement> children = new List<UIElement>();
		private readonly Control control;

		public UIElement(UIElement parent) : this(parent, Rectangle.Empty, parent == null ? null : parent.Control) { }
		public UIElement(UIElement parent, Rectangle rect, Control control)
		{
			Parent = parent;
			Rect = rect;
			this.control = control;
			if (parent != null) parent.children.Add(this);
		}

		public UIElement Parent { get; private set; }
		public Rectangle Rect { get; set; }
		/// <summary>
		/// The inset is always one pixel on each side in this stub, whatever the border style,
		/// while in Infragistics the inset depends on the element's border.
		/// </summary>
		public virtual Rectangle RectInsideBorders { get { Rectangle r = Rect; r.Inflate(-1, -1); return r; } }
		public List<UIElement> ChildElements { get { return children; } }
		public Control Control { get { return control; } }
		public object Context { get; set; }
		public virtual bool Enabled { get; set; } = true;
		public event UIElementEventHandler ElementClick;

		public object GetContext(Type type) { for (UIElement e = this; e != null; e = e.Parent) if (e.Context != null && type.IsInstanceOfType(e.Context)) return e.Context; return null; }
		public object GetContext() { return Context; }
		public UIElement GetAncestor(Type type) { for (UIElement e = Parent; e != null; e = e.Parent) if (type.IsInstanceOfType(e)) return e; return null; }
		public UIElement GetDescendant(Type type) { foreach (UIElement c in children) { if (type.IsInstanceOfType(c)) return c; UIElement d = c.GetDescendant(type); if (d != null) return d; } return null; }
		public UIElement ElementFromPoint(Point p) { foreach (UIElement c in children) if (c.Rect.Contains(p)) return c.ElementFromPoint(p) ?? c; return Rect.Contains(p) ? this : null; }
		public void Invalidate() { if (control != null) control.Invalidate(Rect); }
		public void Invalidate(bool invalidateChildren) { if (control != null) control.Invalidate(Rect, invalidateChildren); }
		/// <summary>
		/// In this stub this only repaints the element's rectangle. Infragistics also marks the
		/// child elements to be created again before the next paint, which is when creation filters
		/// run.
		/// </summary>
		public void DirtyChildElements() { Invalidate(); }
		internal void Click() { if (ElementClick != null) ElementClick(this, new UIElementEventArgs(this)); foreach (UIElement c in children.ToArray()) { } }
		protected virtual void InitializeDefaultAppearance(ref AppearanceData appearanceData, ref AppearancePropFlags requestedProps) { }
		internal AppearanceData ResolveAppearance() { AppearanceData d = new AppearanceData(); AppearancePropFlags f = AppearancePropFlags.AllRender; InitializeDefaultAppearance(ref d, ref f); return d; }
		public void Dispose() { if (Parent != null) Parent.children.Remove(this); }
	}

	/// <summary>A clickable button element: drawn by the control that holds it, raises ElementClick.</summary>
	public class ButtonUIElement : UIElement
	{
		public ButtonUIElement(UIElement parent) : base(parent) { }
		public UIElementButtonStyle ButtonStyle { get; set; }

		public void Draw(Graphics g)
		{
			AppearanceData d = ResolveAppearance();
			using (Brush b = new SolidBrush(d.BackColor.IsEmpty ? SystemColors.Control : d.BackColor)) g.FillRectangle(b, Rect);
			ControlPaint.DrawBorder(g, Rect, SystemColors.ControlDark, ButtonBorderStyle.Solid);
		}

		public void PerformClick() { Click(); }
	}

	[Flags]
	public enum SpecialKeys { None = 0, Shift = 1, Ctrl = 2, Alt = 4, AltCtrl = 6, ShiftCtrl = 3, ShiftAlt = 5, All = 7 }

	public class EmbeddableUIElementBase : UIElement
	{
		public EmbeddableUIElementBase(UIElement parent) : base(parent) { }
	}

	public class UIElementEventArgs : EventArgs
	{
		public UIElementEventArgs(UIElement element) { Element = element; }
		public UIElement Element { get; private set; }
	}
	public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

	/// <summary>What a draw filter gets to draw an element itself.</summary>
	public struct UIElementDrawParams
	{
		public UIElementDrawParams(UIElement element, Graphics graphics, DrawPhase phase, AppearanceData appearance)
		{
			Element = element; Graphics = graphics; DrawPhase = phase; AppearanceData = appearance;
		}
		public UIElement Element;
		public Graphics Graphics;
		public DrawPhase DrawPhase;
		public AppearanceData AppearanceData;
		public Font Font { get { return Element != null && Element.Control != null ? Element.Control.Font : Control.DefaultFont; } }
		public Rectangle ElementDrawingRect { get { return Element == null ? Rectangle.Empty : Element.Rect; } }
		public void DrawBackColor(Rectangle rect) { using (Brush b = new SolidBrush(AppearanceData.BackColor.IsEmpty ? SystemColors.Window : AppearanceData.BackColor)) Graphics.FillRectangle(b, rect); }
	}

	public interface IUIElementDrawFilter
	{
		DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
		bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
	}

	public interface IUIElementCreationFilter
	{
		void AfterCreateChildElements(UIElement parent);
		bool BeforeCreateChildElements(UIElement parent);
	}

	public interface IProvidesEmbeddableEditor
	{
		EmbeddableEditorBase Editor { get; }
	}

	public enum ConversionDirection { EditorToOwner, OwnerToEditor, EditorToDisplay, DisplayToEditor }

	public class EditorDataFilterConvertArgs
	{
		public EditorDataFilterConvertArgs(ConversionDirection direction, object value, Type destinationType) { Direction = direction; Value = value; DestinationType = destinationType; }
		public ConversionDirection Direction { get; private set; }
		public object Value { get; private set; }
		public Type DestinationType { get; private set; }
		public bool Handled { get; set; }
		public bool IsValid { get; set; } = true;
		public EmbeddableEditorBase Editor { get; internal set; }
	}

	public interface IEditorDataFilter
	{
		object Convert(EditorDataFilterConvertArgs conversionArgs);
	}

	/// <summary>The owner (control, grid column, tree column) that an embeddable editor edits for.</summary>
	public abstract class EmbeddableEditorOwnerBase
	{
		public abstract object GetValue(object ownerContext);
		public virtual Control Control { get { return null; } }
	}

	/// <summary>An editor shared by controls and cells: edits a value as text, with an optional data filter.</summary>
	public class EmbeddableEditorBase
	{
		public EmbeddableEditorBase() { }
		public EmbeddableEditorBase(EmbeddableEditorOwnerBase defaultOwner) { DefaultOwner = defaultOwner; }
		public EmbeddableEditorOwnerBase DefaultOwner { get; private set; }
		public IEditorDataFilter DataFilter { get; set; }
		public bool IsInEditMode { get; internal set; }
		public virtual object Value { get; set; }
		public virtual string CurrentEditText { get { return Convert.ToString(Value); } }
		/// <summary>
		/// Always true in this stub and in EditorWithText, unlike Infragistics, whose editors check
		/// whether the current edit text is a valid value for the owner.
		/// </summary>
		public virtual bool IsValid { get { return true; } }
		public virtual bool SupportsDropDown { get { return false; } }
		/// <summary>
		/// This stub ignores both arguments, so it never applies the edited value and raises no
		/// event. It only clears IsInEditMode and always returns true, whereas in Infragistics the
		/// exit can be cancelled, and the method then returns false.
		/// </summary>
		public bool ExitEditMode(bool forceExit, bool applyChanges) { IsInEditMode = false; return true; }
		public virtual bool CanEditType(Type type) { return true; }

		internal object Filter(ConversionDirection direction, object value, Type destination)
		{
			if (DataFilter == null) return value;
			EditorDataFilterConvertArgs a = new EditorDataFilterConvertArgs(direction, value, destination);
			a.Editor = this;
			object r = DataFilter.Convert(a);
			return a.Handled ? r : value;
		}
	}

	public class EditorWithText : EmbeddableEditorBase
	{
		public EditorWithText() { }
		public EditorWithText(EmbeddableEditorOwnerBase defaultOwner) : base(defaultOwner) { }
		public int SelectionStart { get; set; }
		public int SelectionLength { get; set; }
		public string SelectedText { get; set; }
		public override bool IsValid { get { return true; } }
	}

	public class EditorWithCombo : EditorWithText
	{
		public ValueList ValueList { get; set; }
	}

	public class CheckEditor : EmbeddableEditorBase { }

	public class BeforeExitEditModeEventArgs : CancelEventArgs
	{
		public BeforeExitEditModeEventArgs(bool forceExit, bool applyChanges) { ForceExit = forceExit; ApplyChanges = applyChanges; }
		public bool ForceExit { get; private set; }
		public bool ApplyChanges { get; private set; }
		public bool IsForcingExit { get { return ForceExit; } }
	}
	public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);

	/// <summary>The colors of an Office look, read by the program's own painting.</summary>
	public class MicrosoftColorTable
	{
		public Color ButtonSelectedGradientBegin = Color.FromArgb(255, 242, 200);
		public Color ButtonSelectedGradientEnd = Color.FromArgb(255, 214, 154);
		public Color ButtonSelectedHighlight = Color.FromArgb(255, 238, 194);
		public Color ButtonPressedGradientBegin = Color.FromArgb(254, 128, 62);
		public Color ButtonPressedGradientEnd = Color.FromArgb(255, 223, 154);
		public Color ButtonCheckedGradientBegin = Color.FromArgb(255, 223, 154);
		public Color ButtonCheckedGradientEnd = Color.FromArgb(255, 166, 76);
		public Color ToolStripGradientBegin = Color.FromArgb(227, 239, 255);
		public Color ToolStripGradientEnd = Color.FromArgb(123, 164, 224);
		public Color ToolStripBorder = Color.FromArgb(59, 97, 156);
		public Color MenuBorder = Color.FromArgb(0, 45, 150);
		public Color GridHeaderBackColor = Color.FromArgb(221, 236, 254);
		public Color GridHeaderBackColor2 = Color.FromArgb(129, 169, 226);
		public Color TaskPaneContentArea = Color.FromArgb(255, 255, 255);
		public Color OutlookNavPaneCurrentGroupHeaderForecolor = Color.FromArgb(21, 66, 139);
		public Color OutlookNavPaneCurrentGroupHeaderGradientLight = Color.FromArgb(227, 239, 255);
		public Color OutlookNavPaneCurrentGroupHeaderGradientDark = Color.FromArgb(175, 210, 255);
		public Color TearawayStrip = Color.FromArgb(169, 199, 240);
		public Color TaskPaneHeaderBackColor = Color.FromArgb(89, 135, 214);
		public Color DockAreaGradientLight = Color.FromArgb(158, 190, 245);
		public Color DockAreaGradientDark = Color.FromArgb(196, 218, 250);
		public Color ActiveBorderColor = Color.FromArgb(0, 45, 150);
		public Color ControlBorder = Color.FromArgb(127, 157, 185);
		public Color EditorBorder = Color.FromArgb(127, 157, 185);
		public Color HeaderGradientLight = Color.FromArgb(221, 236, 254);
		public Color HeaderGradientDark = Color.FromArgb(129, 169, 226);
		public Color HighlightGradientLight = Color.FromArgb(255, 242, 200);
		public Color HighlightGradientDark = Color.FromArgb(255, 214, 154);
		public Color GroupBoxHeaderBackColor = Color.FromArgb(221, 236, 254);
		public Color FormBackColor = SystemColors.Control;
		public Color GridRowAlternateColor = Color.FromArgb(240, 245, 252);
		public Color SelectedRowBackColor = Color.FromArgb(255, 214, 154);
		public Color MenuItemSelected = Color.FromArgb(255, 238, 194);
		public Color ToolStripContentPanelGradientBegin = Color.FromArgb(158, 190, 245);
		public Color ToolStripContentPanelGradientEnd = Color.FromArgb(196, 218, 250);
	}

	public static class Office2003ColorTable
	{
		public static readonly MicrosoftColorTable Colors = new MicrosoftColorTable();
	}

	public static class Office2007ColorTable
	{
		private static Office2007ColorScheme scheme = Office2007ColorScheme.Blue;
		public static readonly MicrosoftColorTable Colors = new MicrosoftColorTable();
		public static event EventHandler ColorSchemeChanged;
		public static Office2007ColorScheme ColorScheme
		{
			get { return scheme; }
			set
			{
				// Unlike Infragistics, which switches the whole color table to the chosen scheme,
				// this stub changes only GridHeaderBackColor, HeaderGradientLight and
				// TaskPaneHeaderBackColor. Every scheme other than Blue and Silver, Black and
				// VistaBlack included, gets the same dark gray.
				scheme = value;
				Color back = value == Office2007ColorScheme.Blue ? Color.FromArgb(191, 219, 255) : value == Office2007ColorScheme.Silver ? Color.FromArgb(208, 212, 221) : Color.FromArgb(83, 83, 83);
				Colors.GridHeaderBackColor = Colors.HeaderGradientLight = back;
				Colors.TaskPaneHeaderBackColor = ControlPaint.Dark(back);
				if (ColorSchemeChanged != null) ColorSchemeChanged(null, EventArgs.Empty);
			}
		}
	}

	public static class DrawUtility
	{
		/// <summary>The region inside a border of the given style (rounded corners cut off).</summary>
		public static Region CreateBorderRegion(Rectangle rect, UIElementBorderStyle style)
		{
			if (style != UIElementBorderStyle.Rounded1 && style != UIElementBorderStyle.Rounded4 && style != UIElementBorderStyle.Rounded1Etched) return new Region(rect);
			int r = style == UIElementBorderStyle.Rounded4 ? 8 : 4;
			GraphicsPath p = new GraphicsPath();
			p.AddArc(rect.X, rect.Y, r, r, 180, 90);
			p.AddArc(rect.Right - r, rect.Y, r, r, 270, 90);
			p.AddArc(rect.Right - r, rect.Bottom - r, r, r, 0, 90);
			p.AddArc(rect.X, rect.Bottom - r, r, r, 90, 90);
			p.CloseFigure();
			return new Region(p);
		}
	}

	/// <summary>Base of the stand-in controls: appearance, border style and app styling switches.</summary>
	public class UltraControlBase : Control
	{
		public bool UseAppStyling { get; set; } = true;
		public DefaultableBoolean UseOsThemes { get; set; }
		public string StyleSetName { get; set; }
		public string StyleLibraryName { get; set; }
		/// <summary>Moves the focus to the next (or previous) control in the tab order of the form.</summary>
		public bool SetFocusToNextControl(bool forward)
		{
			Control top = TopLevelControl ?? Parent;
			return top != null && top.SelectNextControl(this, forward, true, true, true);
		}
	}
}
