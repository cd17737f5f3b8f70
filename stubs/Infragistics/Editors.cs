// Stand-in for Infragistics.Win.UltraWinEditors (and UltraWinProgressBar): the value editors.
// Each editor hosts the nearest Windows Forms control (TextBox, ComboBox, DateTimePicker,
// CheckBox, radio buttons) with its editor buttons beside it, and edits its Value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinEditors
{

	/// <summary>A button beside an editor's text; raises EditorButtonClick with its key.</summary>
	public class EditorButtonBase
	{
		internal Button button;
		internal UltraEditorBase owner;
		public string Key { get; set; }
		public string Text { get { return text; } set { text = value; if (button != null) button.Text = value; } }
		private string text;
		public AppearanceBase Appearance { get; set; } = new Appearance();
		public UIElementButtonStyle ButtonStyle { get; set; }
		public bool Visible { get { return visible; } set { visible = value; if (button != null) button.Visible = value; } }
		private bool visible = true;
		public bool Enabled { get { return enabled; } set { enabled = value; if (button != null) button.Enabled = value; } }
		private bool enabled = true;
		public int Width { get; set; }
		public object Tag { get; set; }
		public string ToolTipText { get; set; }
		public UltraEditorBase Editor { get { return owner; } }
		public event EditorButtonEventHandler Click;
		internal bool RaiseClick(object context) { if (Click == null) return false; Click(this, new EditorButtonEventArgs(this, context)); return true; }
	}

	public class EditorButton : EditorButtonBase
	{
		public EditorButton() { }
		public EditorButton(string key) { Key = key; }
	}

	/// <summary>A button that drops down a control under the editor.</summary>
	public class DropDownEditorButton : EditorButtonBase
	{
		public DropDownEditorButton() { }
		public DropDownEditorButton(string key) { Key = key; }
		public Control Control { get; set; }
		public bool IsDroppedDown { get; internal set; }
		public void CloseUp() { if (dropDown != null) dropDown.Close(); }
		internal ToolStripDropDown dropDown;
		public void DropDown()
		{
			if (owner == null || Control == null) return;
			BeforeEditorButtonDropDownEventArgs b = new BeforeEditorButtonDropDownEventArgs(this);
			owner.RaiseBeforeDropDown(b);
			if (b.Cancel) return;
			dropDown = new ToolStripDropDown();
			ToolStripControlHost host = new ToolStripControlHost(Control);
			host.AutoSize = false;
			host.Size = Control.Size;
			dropDown.Items.Add(host);
			dropDown.Closed += delegate { IsDroppedDown = false; owner.RaiseAfterCloseUp(new EditorButtonEventArgs(this, owner)); };
			IsDroppedDown = true;
			dropDown.Show(owner, new Point(0, owner.Height));
		}
	}

	public class StateEditorButton : EditorButtonBase
	{
		public CheckState CheckState { get; set; }
	}

	public class SpinEditorButton : EditorButtonBase { }

	public class EditorButtonsCollection : IEnumerable<EditorButtonBase>
	{
		private readonly List<EditorButtonBase> items = new List<EditorButtonBase>();
		internal event EventHandler Changed;
		public bool AllowDuplicateKeys { get; set; }
		public int Count { get { return items.Count; } }
		public EditorButtonBase this[int index] { get { return items[index]; } }
		public EditorButtonBase this[string key] { get { return items.Find(b => b.Key == key); } }
		public bool Exists(string key) { return items.Exists(b => b.Key == key); }
		public EditorButtonBase Add(EditorButtonBase button) { items.Add(button); Fire(); return button; }
		public EditorButton Add(string key) { EditorButton b = new EditorButton(key); Add(b); return b; }
		public EditorButton Add(string key, string text) { EditorButton b = new EditorButton(key); b.Text = text; Add(b); return b; }
		public void AddRange(EditorButtonBase[] buttons) { items.AddRange(buttons); Fire(); }
		public void Insert(int index, EditorButtonBase button) { items.Insert(index, button); Fire(); }
		public void Remove(EditorButtonBase button) { items.Remove(button); Fire(); }
		public void Remove(string key) { items.RemoveAll(b => b.Key == key); Fire(); }
		public void Clear() { items.Clear(); Fire(); }
		public int IndexOf(EditorButtonBase button) { return items.IndexOf(button); }
		private void Fire() { if (Changed != null) Changed(this, EventArgs.Empty); }
		public IEnumerator<EditorButtonBase> GetEnumerator() { return items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
	}

	public class EditorButtonEventArgs : EventArgs
	{
		public EditorButtonEventArgs(EditorButtonBase button, object context) { Button = button; Context = context; }
		public EditorButtonBase Button { get; private set; }
		public object Context { get; private set; }
	}
	public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

	public class BeforeEditorButtonDropDownEventArgs : CancelEventArgs
	{
		public BeforeEditorButtonDropDownEventArgs(DropDownEditorButton button) { Button = button; Context = button.Editor; }
		public object Context { get; private set; }
		public DropDownEditorButton Button { get; private set; }
	}
	public delegate void BeforeEditorButtonDropDownEventHandler(object sender, BeforeEditorButtonDropDownEventArgs e);

	/// <summary>A value typed into an editor that its list does not hold.</summary>
	public class ValidationErrorEventArgs : EventArgs
	{
		public ValidationErrorEventArgs(string invalidText) { InvalidText = invalidText; }
		public string InvalidText { get; private set; }
		public bool RetainFocus { get; set; }
	}
	public delegate void ValidationErrorEventHandler(object sender, ValidationErrorEventArgs e);

	/// <summary>An embeddable editor bound to a stand-in editor control.</summary>
	internal class ControlEditor : EditorWithText
	{
		private readonly UltraEditorBase control;
		internal ControlEditor(UltraEditorBase control) { this.control = control; }
		public override object Value { get { return control.Value; } set { control.Value = value; } }
		public override string CurrentEditText { get { return control.Text; } }
	}

	/// <summary>
	/// Base of the editors: an inner Windows Forms control in the middle, the ButtonsLeft and
	/// ButtonsRight as buttons at the sides, the edit-mode and button events.
	/// </summary>
	[DefaultProperty("Value"), DefaultEvent("ValueChanged")]
	public abstract class UltraEditorBase : UltraControlBase, IProvidesEmbeddableEditor, ISupportInitialize
	{
		protected readonly Control inner;
		private readonly Panel left = new Panel(), right = new Panel();
		private readonly EditorButtonsCollection buttonsLeft = new EditorButtonsCollection();
		private readonly EditorButtonsCollection buttonsRight = new EditorButtonsCollection();
		private EmbeddableEditorBase editor;
		private bool inEdit;

		protected UltraEditorBase(Control inner)
		{
			this.inner = inner;
			inner.Dock = DockStyle.Fill;
			left.Dock = DockStyle.Left; left.Width = 0; left.AutoSize = false;
			right.Dock = DockStyle.Right; right.Width = 0; right.AutoSize = false;
			Controls.Add(inner);
			Controls.Add(left);
			Controls.Add(right);
			buttonsLeft.Changed += delegate { LayoutButtons(this, left, buttonsLeft, ButtonClicked); };
			buttonsRight.Changed += delegate { LayoutButtons(this, right, buttonsRight, ButtonClicked); };
			inner.Enter += delegate { if (!inEdit) { inEdit = true; OnAfterEnterEditMode(EventArgs.Empty); } };
			// The BeforeExitEditModeEventArgs is raised here but its Cancel is never read, so a
			// handler cannot keep the control in edit mode in this stub, unlike Infragistics,
			// where cancelling BeforeExitEditMode stops the exit.
			inner.Leave += delegate { if (inEdit) { BeforeExitEditModeEventArgs b = new BeforeExitEditModeEventArgs(false, true); OnBeforeExitEditMode(b); inEdit = false; OnAfterExitEditMode(EventArgs.Empty); } };
			inner.KeyDown += delegate (object s, KeyEventArgs e) { OnKeyDown(e); };
			inner.KeyPress += delegate (object s, KeyPressEventArgs e) { OnKeyPress(e); };
			inner.KeyUp += delegate (object s, KeyEventArgs e) { OnKeyUp(e); };
			inner.MouseDown += delegate (object s, MouseEventArgs e) { OnMouseDown(e); };
			inner.MouseUp += delegate (object s, MouseEventArgs e) { OnMouseUp(e); };
			inner.MouseEnter += delegate { OnMouseEnter(EventArgs.Empty); };
			inner.MouseLeave += delegate { OnMouseLeave(EventArgs.Empty); };
			inner.DoubleClick += delegate { OnDoubleClick(EventArgs.Empty); };
			inner.Click += delegate { OnClick(EventArgs.Empty); };
			inner.GotFocus += delegate { OnGotFocus(EventArgs.Empty); };
			inner.LostFocus += delegate { OnLostFocus(EventArgs.Empty); };
			Size = new Size(100, 21);
		}

		/// <summary>Shows the buttons in the panel at a side of the owner (an editor or an UltraCombo); a click calls clicked.</summary>
		internal static void LayoutButtons(Control owner, Panel panel, EditorButtonsCollection buttons, Action<EditorButtonBase> clicked)
		{
			panel.Controls.Clear();
			int w = 0;
			foreach (EditorButtonBase b in buttons.Reverse())
			{
				b.owner = owner as UltraEditorBase;
				Button btn = new Button();
				btn.Text = b.Text ?? "";
				btn.Image = b.Appearance.Image as Image;
				btn.Dock = DockStyle.Left;
				btn.Width = b.Width > 0 ? b.Width : Math.Max(20, TextRenderer.MeasureText(btn.Text, owner.Font).Width + 8);
				btn.Visible = b.Visible;
				btn.Enabled = b.Enabled;
				btn.TabStop = false;
				EditorButtonBase eb = b;
				btn.Click += delegate { clicked(eb); };
				b.button = btn;
				panel.Controls.Add(btn);
				if (b.Visible) w += btn.Width;
			}
			panel.Width = w;
		}

		private void ButtonClicked(EditorButtonBase b)
		{
			if (b is DropDownEditorButton) { ((DropDownEditorButton)b).DropDown(); return; }
			b.RaiseClick(this);
			OnEditorButtonClick(new EditorButtonEventArgs(b, this));
		}

		internal void RaiseBeforeDropDown(BeforeEditorButtonDropDownEventArgs e) { OnBeforeEditorButtonDropDown(e); }
		internal void RaiseAfterCloseUp(EditorButtonEventArgs e) { OnAfterEditorButtonCloseUp(e); }

		public EditorButtonsCollection ButtonsLeft { get { return buttonsLeft; } }
		public EditorButtonsCollection ButtonsRight { get { return buttonsRight; } }
		public Appearance Appearance { get { return appearance; } set { appearance = value ?? new Appearance(); ApplyAppearance(); } }
		private Appearance appearance = new Appearance();
		public AppearanceBase ButtonAppearance { get; set; } = new Appearance();
		public AppearancesCollection Appearances { get; } = new AppearancesCollection();
		/// <summary>
		/// ButtonStyle, BorderStyle, DisplayStyle and ButtonsDisplayStyle are only stored in this
		/// stub and never read, so they change nothing on screen, unlike Infragistics, where they
		/// change how the editor and its buttons are drawn.
		/// </summary>
		public UIElementButtonStyle ButtonStyle { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public Infragistics.Win.ButtonDisplayStyle ButtonsDisplayStyle { get; set; }
		public IEditorDataFilter DataFilter { get { return Editor.DataFilter; } set { Editor.DataFilter = value; } }
		public EmbeddableEditorBase Editor { get { if (editor == null) editor = new ControlEditor(this); return editor; } }
		public bool IsInEditMode { get { return inEdit; } }
		/// <summary>
		/// AlwaysInEditMode is stored but never read in this stub, so edit mode still starts and
		/// ends with the inner control's Enter and Leave, unlike Infragistics, where it keeps the
		/// editor in edit mode at all times.
		/// </summary>
		public bool AlwaysInEditMode { get; set; }
		public virtual bool ReadOnly { get; set; }
		public virtual bool AutoSize { get; set; }
		public ImageList ImageList { get; set; }
		public override string Text { get { return inner == null ? base.Text : inner.Text; } set { if (inner == null) base.Text = value; else inner.Text = value; } }
		public abstract object Value { get; set; }

		public event EventHandler ValueChanged;
		public event EditorButtonEventHandler EditorButtonClick;
		public event BeforeEditorButtonDropDownEventHandler BeforeEditorButtonDropDown;
		public event EditorButtonEventHandler AfterEditorButtonCloseUp;
		public event EventHandler AfterEnterEditMode;
		public event EventHandler AfterExitEditMode;
		public event BeforeExitEditModeEventHandler BeforeExitEditMode;

		protected virtual void OnValueChanged(EventArgs args) { if (ValueChanged != null) ValueChanged(this, args); }
		protected virtual void OnEditorButtonClick(EditorButtonEventArgs e) { if (EditorButtonClick != null) EditorButtonClick(this, e); }
		protected virtual void OnBeforeEditorButtonDropDown(BeforeEditorButtonDropDownEventArgs e) { if (BeforeEditorButtonDropDown != null) BeforeEditorButtonDropDown(this, e); }
		protected virtual void OnAfterEditorButtonCloseUp(EditorButtonEventArgs e) { if (AfterEditorButtonCloseUp != null) AfterEditorButtonCloseUp(this, e); }
		protected virtual void OnAfterEnterEditMode(EventArgs args) { if (AfterEnterEditMode != null) AfterEnterEditMode(this, args); }
		protected virtual void OnAfterExitEditMode(EventArgs args) { if (AfterExitEditMode != null) AfterExitEditMode(this, args); }
		protected virtual void OnBeforeExitEditMode(BeforeExitEditModeEventArgs args) { if (BeforeExitEditMode != null) BeforeExitEditMode(this, args); }
		protected virtual void OnBeginInit() { }
		protected virtual void OnEndInit() { }
		public void BeginInit() { OnBeginInit(); }
		public void EndInit() { OnEndInit(); }

		public void PerformEditorButtonClick(EditorButtonBase button) { ButtonClicked(button); }

		protected void ApplyAppearance()
		{
			if (inner == null) return;
			if (!appearance.BackColor.IsEmpty && appearance.BackColor != Color.Transparent) inner.BackColor = appearance.BackColor;
			if (!appearance.ForeColor.IsEmpty) inner.ForeColor = appearance.ForeColor;
			Font f = appearance.FontData.ApplyTo(inner.Font);
			if (f != inner.Font) inner.Font = f;
		}

		protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); }
		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (inner != null && !inner.Focused) inner.Focus(); }
		protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); }
		public new bool Focused { get { return base.Focused || (inner != null && inner.Focused); } }
	}

	/// <summary>Edits text (Value is the text).</summary>
	public class UltraTextEditor : UltraEditorBase
	{
		private TextBox Box { get { return (TextBox)inner; } }
		private bool raising;

		public UltraTextEditor() : base(new TextBox())
		{
			Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			Box.TextChanged += delegate { if (!raising) { OnTextChanged(EventArgs.Empty); OnValueChanged(EventArgs.Empty); } };
			Height = Box.PreferredHeight;
		}

		public override object Value { get { return Text; } set { Text = value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); } }
		public override bool ReadOnly { get { return Box.ReadOnly; } set { Box.ReadOnly = value; } }
		public bool Multiline { get { return Box.Multiline; } set { Box.Multiline = value; } }
		public bool AcceptsReturn { get { return Box.AcceptsReturn; } set { Box.AcceptsReturn = value; } }
		public bool AcceptsTab { get { return Box.AcceptsTab; } set { Box.AcceptsTab = value; } }
		public bool WordWrap { get { return Box.WordWrap; } set { Box.WordWrap = value; } }
		public int MaxLength { get { return Box.MaxLength; } set { Box.MaxLength = value; } }
		public char PasswordChar { get { return Box.PasswordChar; } set { Box.PasswordChar = value; } }
		public CharacterCasing CharacterCasing { get { return Box.CharacterCasing; } set { Box.CharacterCasing = value; } }
		public System.Windows.Forms.ScrollBars Scrollbars { get { return Box.ScrollBars; } set { Box.ScrollBars = value; } }
		public int SelectionStart { get { return Box.SelectionStart; } set { Box.SelectionStart = value; } }
		public int SelectionLength { get { return Box.SelectionLength; } set { Box.SelectionLength = value; } }
		public string SelectedText { get { return Box.SelectedText; } set { Box.SelectedText = value; } }
		public HorizontalAlignment TextAlign { get { return Box.TextAlign; } set { Box.TextAlign = value; } }
		public string NullText { get; set; }
		public bool Nullable { get; set; } = true;
		public bool HideSelection { get { return Box.HideSelection; } set { Box.HideSelection = value; } }
		public int Caret { get { return Box.SelectionStart; } set { Box.SelectionStart = value; } }
		public void SelectAll() { Box.SelectAll(); }
		public void Select(int start, int length) { Box.Select(start, length); }
		public void Clear() { Box.Clear(); }
		public void Copy() { Box.Copy(); }
		public void Paste() { Box.Paste(); }
		public void Cut() { Box.Cut(); }
		public void ScrollToCaret() { Box.ScrollToCaret(); }
		public override bool AutoSize { get { return base.AutoSize; } set { base.AutoSize = value; } }
	}

	/// <summary>Chooses one of its items (a ValueList, or a bound list with DisplayMember/ValueMember).</summary>
	public class UltraComboEditor : UltraEditorBase
	{
		private ComboBox Combo { get { return (ComboBox)inner; } }
		private readonly ValueList valueList = new ValueList();
		private object dataSource;
		private bool filling;

		public UltraComboEditor() : base(new ComboBox())
		{
			Combo.DropDownStyle = ComboBoxStyle.DropDown;
			Combo.BindingContext = new BindingContext();
			valueList.ValueListItems.Changed += delegate { if (dataSource == null) FillFromItems(); };
			Combo.SelectedIndexChanged += delegate { if (!filling) { OnSelectionChanged(EventArgs.Empty); OnValueChanged(EventArgs.Empty); } };
			Combo.TextChanged += delegate { if (!filling) OnTextChanged(EventArgs.Empty); };
			// A fresh CancelEventArgs is raised on each drop-down and its Cancel is ignored, so
			// BeforeDropDown handlers cannot stop the list opening in this stub, unlike
			// Infragistics, where cancelling BeforeDropDown keeps it closed.
			Combo.DropDown += delegate { OnBeforeDropDown(new CancelEventArgs()); };
			Combo.DropDownClosed += delegate { OnAfterCloseUp(EventArgs.Empty); };
			Combo.Validating += delegate (object s, CancelEventArgs e)
			{
				// Typed text that matches no item: ItemNotInList decides whether the focus stays.
				if (Combo.SelectedIndex >= 0 || Combo.Text.Length == 0 || ItemNotInList == null) return;
				ValidationErrorEventArgs v = new ValidationErrorEventArgs(Combo.Text);
				ItemNotInList(this, v);
				e.Cancel = v.RetainFocus;
			};
			Height = Combo.PreferredHeight;
		}

		public event ValidationErrorEventHandler ItemNotInList;

		public event EventHandler SelectionChanged;
		public event CancelEventHandler BeforeDropDown;
		public event EventHandler AfterCloseUp;
		protected virtual void OnSelectionChanged(EventArgs e) { if (SelectionChanged != null) SelectionChanged(this, e); }
		protected virtual void OnBeforeDropDown(CancelEventArgs e) { if (BeforeDropDown != null) BeforeDropDown(this, e); }
		protected virtual void OnAfterCloseUp(EventArgs e) { if (AfterCloseUp != null) AfterCloseUp(this, e); }

		public ValueListItemsCollection Items { get { return valueList.ValueListItems; } }
		public ValueList ValueList { get { return valueList; } }
		public Infragistics.Win.DropDownStyle DropDownStyle { get { return Combo.DropDownStyle == ComboBoxStyle.DropDownList ? Infragistics.Win.DropDownStyle.DropDownList : Infragistics.Win.DropDownStyle.DropDown; } set { Combo.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; } }
		public Infragistics.Win.ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
		public ValueListSortStyle SortStyle { get { return valueList.SortStyle; } set { valueList.SortStyle = value; Combo.Sorted = value != ValueListSortStyle.None; } }
		public AutoCompleteMode AutoCompleteMode { get { return Combo.AutoCompleteMode; } set { Combo.AutoCompleteMode = value; Combo.AutoCompleteSource = value == AutoCompleteMode.None ? AutoCompleteSource.None : AutoCompleteSource.ListItems; } }
		public bool AutoComplete { get { return Combo.AutoCompleteMode != AutoCompleteMode.None; } set { AutoCompleteMode = value ? AutoCompleteMode.SuggestAppend : AutoCompleteMode.None; } }
		public int MaxDropDownItems { get { return Combo.MaxDropDownItems; } set { Combo.MaxDropDownItems = value; } }
		public int MaxLength { get { return Combo.MaxLength; } set { Combo.MaxLength = value; } }
		public string NullText { get; set; }
		public bool Nullable { get; set; } = true;
		public bool IsDroppedDown { get { return Combo.DroppedDown; } }
		public string DisplayMember { get { return Combo.DisplayMember; } set { Combo.DisplayMember = value; } }
		public string ValueMember { get { return Combo.ValueMember; } set { Combo.ValueMember = value; } }
		public int SelectedIndex { get { return Combo.SelectedIndex; } set { Combo.SelectedIndex = value; } }
		public ValueListItem SelectedItem { get { if (Combo.SelectedIndex < 0) return null; if (dataSource == null) return Items[Combo.SelectedIndex]; ValueListItem i = new ValueListItem(Value, Combo.Text); i.ListObject = Combo.SelectedItem; return i; } set { Combo.SelectedIndex = value == null ? -1 : Items.IndexOf(value); } }
		public bool HasItems { get { return Combo.Items.Count > 0; } }
		public override bool ReadOnly { get { return !Combo.Enabled; } set { Combo.Enabled = !value; } }

		public object DataSource
		{
			get { return dataSource; }
			set { dataSource = value; filling = true; Combo.DataSource = value; filling = false; if (value == null) FillFromItems(); }
		}
		public void ResetDataSource() { DataSource = null; }

		private void FillFromItems()
		{
			filling = true;
			object v = Value;
			Combo.DataSource = null;
			Combo.Items.Clear();
			foreach (ValueListItem i in Items) Combo.Items.Add(i);
			filling = false;
			SetValue(v);
		}

		public override object Value
		{
			get
			{
				if (dataSource != null) return string.IsNullOrEmpty(Combo.ValueMember) ? Combo.SelectedItem : Combo.SelectedValue;
				if (Combo.SelectedIndex >= 0) return Items[Combo.SelectedIndex].DataValue;
				return Combo.DropDownStyle == ComboBoxStyle.DropDownList || Combo.Text.Length == 0 ? null : Combo.Text;
			}
			set { if (!Equals(Value, value)) { SetValue(value); OnValueChanged(EventArgs.Empty); } }
		}

		private void SetValue(object value)
		{
			filling = true;
			try
			{
				if (dataSource != null)
				{
					if (value == null || value is DBNull) Combo.SelectedIndex = -1;
					else if (!string.IsNullOrEmpty(Combo.ValueMember)) Combo.SelectedValue = value;
					else Combo.SelectedItem = value;
				}
				else
				{
					ValueListItem i = valueList.FindByDataValue(value);
					Combo.SelectedIndex = i == null ? -1 : Items.IndexOf(i);
					if (i == null && Combo.DropDownStyle != ComboBoxStyle.DropDownList) Combo.Text = value == null || value is DBNull ? "" : value.ToString();
				}
			}
			finally { filling = false; }
		}

		public void SelectAll() { if (Combo.DropDownStyle != ComboBoxStyle.DropDownList) Combo.SelectAll(); }
		public void DropDown() { Combo.DroppedDown = true; }
		public void CloseUp() { Combo.DroppedDown = false; }
	}

	/// <summary>Edits a date (Value is a DateTime, or null when Nullable and empty).</summary>
	public class UltraDateTimeEditor : UltraEditorBase
	{
		private DateTimePicker Picker { get { return (DateTimePicker)inner; } }
		private bool isNull;
		private bool setting;

		public UltraDateTimeEditor() : base(new DateTimePicker())
		{
			Picker.Format = DateTimePickerFormat.Short;
			Picker.ShowCheckBox = false;
			Picker.ValueChanged += delegate { if (!setting) { isNull = Picker.ShowCheckBox && !Picker.Checked; OnValueChanged(EventArgs.Empty); } };
			// Mono's DateTimePicker raises no ValueChanged when a click or the space bar checks or unchecks its box
			Picker.MouseDown += delegate { BoxChanged(); };
			Picker.KeyPress += delegate { BoxChanged(); };
			Height = Picker.PreferredHeight;
		}

		/// <summary>The box unchecked makes the value null, checked the date shown.</summary>
		private void BoxChanged() { if (Picker.ShowCheckBox && Picker.Checked == isNull) { isNull = !isNull; OnValueChanged(EventArgs.Empty); } }

		public bool Nullable { get { return Picker.ShowCheckBox; } set { Picker.ShowCheckBox = value; } }
		public string MaskInput { get; set; }
		public string FormatString { get { return Picker.CustomFormat; } set { Picker.CustomFormat = value; Picker.Format = string.IsNullOrEmpty(value) ? DateTimePickerFormat.Short : DateTimePickerFormat.Custom; } }
		public Infragistics.Win.ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
		public Infragistics.Win.ButtonDisplayStyle SpinButtonDisplayStyle { get { return spin; } set { spin = value; Picker.ShowUpDown = value == Infragistics.Win.ButtonDisplayStyle.Always; } }
		private Infragistics.Win.ButtonDisplayStyle spin = Infragistics.Win.ButtonDisplayStyle.Never;
		public DateTime DateTime { get { return Picker.Value; } set { Value = value; } }
		public DateTime MinDate { get { return Picker.MinDate; } set { Picker.MinDate = value; } }
		public DateTime MaxDate { get { return Picker.MaxDate; } set { Picker.MaxDate = value; } }
		public override bool ReadOnly { get { return !Picker.Enabled; } set { Picker.Enabled = !value; } }

		public override object Value
		{
			get { return isNull ? null : (object)Picker.Value; }
			set
			{
				setting = true;
				try
				{
					if (value == null || value is DBNull) { isNull = true; if (Picker.ShowCheckBox) Picker.Checked = false; }
					else
					{
						DateTime d = value is DateTime ? (DateTime)value : Convert.ToDateTime(value, CultureInfo.CurrentCulture);
						if (d < Picker.MinDate) d = Picker.MinDate;
						if (d > Picker.MaxDate) d = Picker.MaxDate;
						Picker.Value = d;
						isNull = false;
						if (Picker.ShowCheckBox) Picker.Checked = true;
					}
				}
				finally { setting = false; }
				OnValueChanged(EventArgs.Empty);
			}
		}
	}

	public enum CheckAlign { Default, Left, Right }

	/// <summary>A check box (Checked / CheckState) or, with Style Button, a toggle button.</summary>
	public class UltraCheckEditor : CheckBox
	{
		public UltraCheckEditor() { }
		public new Appearance Appearance { get { return appearance; } set { appearance = value ?? new Appearance(); appearance.ApplyTo(this); } }
		private Appearance appearance = new Appearance();
		public AppearanceBase CheckedAppearance { get; set; } = new Appearance();
		public AppearanceBase IndeterminateAppearance { get; set; } = new Appearance();
		public AppearanceBase HotTrackAppearance { get; set; } = new Appearance();
		public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
		public EditCheckStyle Style { get { return style; } set { style = value; base.Appearance = value == EditCheckStyle.Button ? System.Windows.Forms.Appearance.Button : System.Windows.Forms.Appearance.Normal; } }
		private EditCheckStyle style;
		public new ContentAlignment CheckAlign { get { return base.CheckAlign; } set { base.CheckAlign = value; } }
		public UIElementButtonStyle ButtonStyle { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public GlyphStyle GlyphStyle { get; set; }
		public bool UseAppStyling { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }
		public object Value { get { return CheckState == CheckState.Indeterminate ? null : (object)Checked; } set { if (value == null || value is DBNull) CheckState = CheckState.Indeterminate; else Checked = Convert.ToBoolean(value, CultureInfo.CurrentCulture); } }
		/// <summary>The value a binding reads and writes (as Value); CheckedValueChanged tells the binding of a change
		/// (Mono's CheckBox raises CheckStateChanged only when CheckState is set, CheckedChanged when Checked changes).</summary>
		public object CheckedValue { get { return Value; } set { Value = value; } }
		public event EventHandler CheckedValueChanged;
		protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); if (CheckedValueChanged != null) CheckedValueChanged(this, e); }
		protected override void OnCheckStateChanged(EventArgs e) { base.OnCheckStateChanged(e); if (CheckedValueChanged != null) CheckedValueChanged(this, e); }
	}

	/// <summary>Radio buttons for its items; Value is the checked item's DataValue.</summary>
	public class UltraOptionSet : UltraControlBase, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
		private readonly ValueListItemsCollection items = new ValueListItemsCollection();
		private readonly FlowLayoutPanel panel = new FlowLayoutPanel();
		private int checkedIndex = -1;
		private bool filling;

		public UltraOptionSet()
		{
			panel.Dock = DockStyle.Fill;
			panel.AutoScroll = true;
			Controls.Add(panel);
			items.Changed += delegate { Fill(); };
			Size = new Size(150, 40);
		}

		public event EventHandler ValueChanged;
		protected virtual void OnValueChanged(EventArgs e) { if (ValueChanged != null) ValueChanged(this, e); }

		public ValueListItemsCollection Items { get { return items; } }
		public AppearanceBase ItemAppearance { get; set; } = new Appearance();
		public AppearanceBase Appearance { get; set; } = new Appearance();
		public GlyphStyle GlyphStyle { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public int ItemSpacingVertical { get; set; }
		public int ItemSpacingHorizontal { get; set; }
		public bool ItemOrigin { get; set; }
		public FlowDirection ItemDirection { get { return panel.FlowDirection; } set { panel.FlowDirection = value; } }
		public int CheckedIndex { get { return checkedIndex; } set { SetChecked(value); } }
		public ValueListItem CheckedItem { get { return checkedIndex >= 0 && checkedIndex < items.Count ? items[checkedIndex] : null; } set { SetChecked(value == null ? -1 : items.IndexOf(value)); } }
		public object Value
		{
			get { return CheckedItem == null ? null : CheckedItem.DataValue; }
			set { ValueListItem i = null; foreach (ValueListItem x in items) if (Equals(x.DataValue, value) || (value != null && x.DataValue != null && x.DataValue.ToString() == value.ToString())) { i = x; break; } SetChecked(i == null ? -1 : items.IndexOf(i)); }
		}

		private void Fill()
		{
			filling = true;
			panel.Controls.Clear();
			for (int i = 0; i < items.Count; i++)
			{
				RadioButton r = new RadioButton();
				r.Text = items[i].DisplayText;
				r.AutoSize = true;
				r.Checked = i == checkedIndex;
				int index = i;
				r.CheckedChanged += delegate { if (!filling && r.Checked) SetChecked(index); };
				panel.Controls.Add(r);
			}
			filling = false;
		}

		private void SetChecked(int index)
		{
			if (index == checkedIndex) return;
			checkedIndex = index;
			filling = true;
			for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == index;
			filling = false;
			OnValueChanged(EventArgs.Empty);
		}
	}

	/// <summary>Picks a color: a swatch with the color's name and a button opening the color dialog.</summary>
	public class UltraColorPicker : UltraEditorBase
	{
		private Color color = Color.Empty;
		private TextBox Box { get { return (TextBox)inner; } }

		public UltraColorPicker() : base(new TextBox())
		{
			Box.ReadOnly = true;
			EditorButton b = new EditorButton("color");
			b.Text = "...";
			ButtonsRight.Add(b);
			EditorButtonClick += delegate { if (ReadOnly) return; using (ColorDialog d = new ColorDialog()) { d.Color = color; if (d.ShowDialog(FindForm()) == DialogResult.OK) Value = d.Color; } };
		}

		public Color Color { get { return color; } set { Value = value; } }
		public override bool ReadOnly { get; set; }
		public override object Value
		{
			get { object v = color.IsEmpty ? null : (object)color; return Editor.Filter(ConversionDirection.EditorToOwner, v, typeof(object)); }
			set
			{
				object v = Editor.Filter(ConversionDirection.OwnerToEditor, value, typeof(Color));
				Color c = v is Color ? (Color)v : v is int ? ColorTranslator.FromOle((int)v) : v is string ? ColorTranslator.FromHtml((string)v) : Color.Empty;
				if (c == color) return;
				color = c;
				Box.BackColor = c.IsEmpty ? SystemColors.Window : c;
				Box.Text = c.IsEmpty ? "" : (c.IsNamedColor ? c.Name : ColorTranslator.ToHtml(c));
				OnValueChanged(EventArgs.Empty);
			}
		}
	}

	/// <summary>Edits a number.</summary>
	public class UltraNumericEditor : UltraEditorBase
	{
		private NumericUpDown Spin { get { return (NumericUpDown)inner; } }
		public UltraNumericEditor() : base(new NumericUpDown()) { Spin.ValueChanged += delegate { OnValueChanged(EventArgs.Empty); }; Spin.Maximum = decimal.MaxValue; Spin.Minimum = decimal.MinValue; }
		public override object Value { get { return Spin.Value; } set { Spin.Value = value == null || value is DBNull ? 0 : Convert.ToDecimal(value, CultureInfo.CurrentCulture); } }
		public object MinValue { get { return Spin.Minimum; } set { Spin.Minimum = Convert.ToDecimal(value, CultureInfo.CurrentCulture); } }
		public object MaxValue { get { return Spin.Maximum; } set { Spin.Maximum = Convert.ToDecimal(value, CultureInfo.CurrentCulture); } }
		public override bool ReadOnly { get { return Spin.ReadOnly; } set { Spin.ReadOnly = value; } }
	}

	public class UltraPictureBox : PictureBox
	{
		public AppearanceBase Appearance { get; set; } = new Appearance();
		public UIElementBorderStyle BorderStyle { get; set; }
	}
}

namespace Infragistics.Win.UltraWinProgressBar
{
	/// <summary>Stand-in for UltraProgressBar: a Windows Forms ProgressBar.</summary>
	public class UltraProgressBar : System.Windows.Forms.ProgressBar
	{
		public Infragistics.Win.AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
		public Infragistics.Win.AppearanceBase FillAppearance { get; set; } = new Infragistics.Win.Appearance();
		public Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }
		public bool UseAppStyling { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }
		/// <summary>
		/// TextFormat is only stored in this stub and the plain ProgressBar never draws it, unlike
		/// Infragistics, where the bar shows text built from TextFormat.
		/// </summary>
		public string TextFormat { get; set; }
	}
}
