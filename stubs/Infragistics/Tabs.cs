// Stand-in for Infragistics.Win.UltraWinTabControl, UltraWinExplorerBar, UltraWinSpellChecker,
// UltraWinCalcManager and UltraWinEditors.UltraWinCalc: a TabControl whose pages are the
// UltraTabPageControls added to it, an explorer bar of collapsible groups, a word-list spell
// checker, and a calculator keypad.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinTabControl
{
	/// <summary>
	/// Each UltraTabPageControl makes its own UltraTab when constructed, and the tab control's
	/// OnControlAdded registers that tab in Tabs. Tabs therefore keeps every tab, while the Windows
	/// Forms TabPages holds only the visible ones. Relayout clears and refills TabPages in
	/// VisibleIndex order under a flag that stops OnControlRemoved from dropping tabs and stops
	/// OnSelectedIndexChanged from raising SelectedTabChanged. The explorer bar re-adds every group
	/// header and panel on each Groups change, in reverse, because top-docked controls stack from
	/// the last one added. The spell checker builds its word set lazily from the two dictionary
	/// files and drops it whenever either path changes, and the calculator folds each operator key
	/// into one running decimal.
	/// </summary>
	public enum ViewStyle { Default, Standard, Office2003, Office2007, VisualStudio2005 }
	public enum UltraTabControlStyle { Default, Flat, PropertyPage, Wizard, Excel, Office2007Ribbon, VisualStudio2005, StateButtons }
	public enum TabOrientation { Default, TopLeft, TopRight, BottomLeft, BottomRight, LeftTop, RightTop }

	/// <summary>A tab: its key, text and image, and the page it shows.</summary>
	public class UltraTab
	{
		internal UltraTabControl owner;
		private string text = "";
		private bool visible = true;
		internal UltraTab(UltraTabPageControl page) { TabPage = page; page.tab = this; }
		public string Key { get; set; }
		public string Text { get { return text; } set { text = value ?? ""; TabPage.Text = text; } }
		public UltraTabPageControl TabPage { get; private set; }
		public Infragistics.Win.AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
		public bool Visible { get { return visible; } set { if (visible == value) return; visible = value; if (owner != null) owner.Relayout(); } }
		public bool Enabled { get { return TabPage.Enabled; } set { TabPage.Enabled = value; } }
		public int Index { get { return owner == null ? -1 : owner.Tabs.IndexOf(this); } }
		public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; if (owner != null) owner.Relayout(); } }
		internal int visibleIndex = -1;
		public object Tag { get; set; }
		public string ToolTipText { get { return TabPage.ToolTipText; } set { TabPage.ToolTipText = value; } }
		public UltraTabControl TabControl { get { return owner; } }
		public bool Selected { get { return owner != null && owner.SelectedTab == this; } set { if (value && owner != null) owner.SelectedTab = this; } }
		public bool Active { get { return Selected; } }
	}

	/// <summary>The page of a tab; adding it to the tab control's Controls creates its tab.</summary>
	public class UltraTabPageControl : TabPage
	{
		internal UltraTab tab;
		public UltraTabPageControl() { new UltraTab(this); }
		public UltraTab Tab { get { return tab; } }
	}

	public class UltraTabSharedControlsPage : Panel { }

	public class UltraTabsCollection : IEnumerable<UltraTab>
	{
		private readonly UltraTabControl owner;
		internal readonly List<UltraTab> items = new List<UltraTab>();
		internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }
		public int Count { get { return items.Count; } }
		public UltraTab this[int index] { get { return items[index]; } }
		public UltraTab this[string key] { get { UltraTab t = items.Find(x => x.Key == key); if (t == null) throw new KeyNotFoundException("Tab not found: " + key); return t; } }
		public bool Exists(string key) { return items.Exists(x => x.Key == key); }
		public int IndexOf(UltraTab tab) { return items.IndexOf(tab); }
		public UltraTab Add(string key, string text) { UltraTabPageControl p = new UltraTabPageControl(); owner.Controls.Add(p); p.Tab.Key = key; p.Tab.Text = text; return p.Tab; }
		public UltraTab Add(string key) { return Add(key, key); }
		public void AddRange(UltraTab[] tabs) { foreach (UltraTab t in tabs) owner.Controls.Add(t.TabPage); }
		public void Remove(UltraTab tab) { owner.Controls.Remove(tab.TabPage); }
		public void Clear() { foreach (UltraTab t in items.ToList()) owner.Controls.Remove(t.TabPage); }
		public IEnumerator<UltraTab> GetEnumerator() { return items.ToList().GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	/// <summary>Tab control (a Windows Forms TabControl): Tabs in VisibleIndex order, hidden tabs taken out.</summary>
	public class UltraTabControl : TabControl, ISupportInitialize
	{
		private readonly UltraTabsCollection tabs;
		private bool relayout;

		public UltraTabControl() { tabs = new UltraTabsCollection(this); }

		public UltraTabsCollection Tabs { get { return tabs; } }
		public UltraTabSharedControlsPage SharedControlsPage { get; set; }
		public Infragistics.Win.AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
		public Infragistics.Win.AppearanceBase ClientAreaAppearance { get; set; } = new Infragistics.Win.Appearance();
		public Infragistics.Win.AppearanceBase TabHeaderAreaAppearance { get; set; } = new Infragistics.Win.Appearance();
		public Infragistics.Win.AppearanceBase SelectedTabAppearance { get; set; } = new Infragistics.Win.Appearance();
		/// <summary>
		/// ViewStyle, Style, TabOrientation and the appearance objects are only stored in this
		/// stub, and the pages are drawn as a plain Windows Forms TabControl; Infragistics draws
		/// its tabs from these settings.
		/// </summary>
		public ViewStyle ViewStyle { get; set; }
		public UltraTabControlStyle Style { get; set; }
		public TabOrientation TabOrientation { get; set; }
		/// <summary>
		/// AllowTabMoving and AllowTabClosing have no effect in this stub, so users can never drag
		/// or close a tab; in Infragistics these let the user reorder and close tabs.
		/// </summary>
		public bool AllowTabMoving { get; set; }
		public bool AllowTabClosing { get; set; }
		public Color ImageTransparentColor { get; set; }
		public bool UseAppStyling { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }
		/// <summary>
		/// The creation filter is stored but never called in this stub; Infragistics calls it while
		/// building the control's UI elements.
		/// </summary>
		public IUIElementCreationFilter CreationFilter { get; set; }
		public new UltraTab SelectedTab { get { UltraTabPageControl p = base.SelectedTab as UltraTabPageControl; return p == null ? null : p.Tab; } set { if (value != null && TabPages.Contains(value.TabPage)) base.SelectedTab = value.TabPage; } }
		public UltraTab ActiveTab { get { return SelectedTab; } set { SelectedTab = value; } }
		public event SelectedTabChangedEventHandler SelectedTabChanged;
		public event EventHandler ActiveTabChanged;

		public void BeginInit() { }
		public void EndInit() { Relayout(); }

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			UltraTabPageControl p = e.Control as UltraTabPageControl;
			if (p != null && !tabs.items.Contains(p.Tab)) { p.Tab.owner = this; if (p.Tab.visibleIndex < 0) p.Tab.visibleIndex = tabs.items.Count; tabs.items.Add(p.Tab); }
		}

		protected override void OnControlRemoved(ControlEventArgs e)
		{
			base.OnControlRemoved(e);
			UltraTabPageControl p = e.Control as UltraTabPageControl;
			if (p != null && !relayout && p.Tab.owner == this && !p.Tab.Visible) return;
			if (p != null && !relayout) tabs.items.Remove(p.Tab);
		}

		/// <summary>Puts the visible tabs' pages in VisibleIndex order.</summary>
		internal void Relayout()
		{
			relayout = true;
			UltraTab selected = SelectedTab;
			SuspendLayout();
			try
			{
				TabPages.Clear();
				foreach (UltraTab t in tabs.items.Where(x => x.Visible).OrderBy(x => x.visibleIndex).ToList()) TabPages.Add(t.TabPage);
				if (selected != null && selected.Visible) base.SelectedTab = selected.TabPage;
			}
			finally { ResumeLayout(); relayout = false; }
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (relayout) return;
			if (SelectedTabChanged != null) SelectedTabChanged(this, new SelectedTabChangedEventArgs(SelectedTab));
			if (ActiveTabChanged != null) ActiveTabChanged(this, EventArgs.Empty);
		}

		/// <summary>Puts the tabs back in the order they were added.</summary>
		public void RestoreTabOrder() { int i = 0; foreach (UltraTab t in tabs.items) t.visibleIndex = i++; Relayout(); }

		/// <summary>
		/// This stub raises the element enter and leave hooks only once, for one element covering
		/// the whole control; Infragistics raises them for each UI element the pointer crosses.
		/// </summary>
		protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); OnMouseEnterElement(new UIElementEventArgs(new UIElement(null, ClientRectangle, this))); }
		protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); OnMouseLeaveElement(new UIElementEventArgs(new UIElement(null, ClientRectangle, this))); }
		protected virtual void OnMouseEnterElement(UIElementEventArgs e) { }
		protected virtual void OnMouseLeaveElement(UIElementEventArgs e) { }
	}

	public class SelectedTabChangedEventArgs : EventArgs
	{
		public SelectedTabChangedEventArgs(UltraTab tab) { Tab = tab; }
		public UltraTab Tab { get; private set; }
	}
	public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

	/// <summary>The tab header area element the creation filter receives.</summary>
	public class TabHeaderAreaUIElement : UIElement
	{
		public TabHeaderAreaUIElement(UIElement parent) : base(parent) { }
	}
}

namespace Infragistics.Win.UltraWinExplorerBar
{
	public enum GroupStyle { Default, SmallImagesWithText, LargeImagesWithText, LargeImagesOnly, ControlContainer = 5, ListView = 6, NavigationPaneExpandedGroup = 7 }
	public enum UltraExplorerBarStyle { Default, ExplorerBar, Listbar, OutlookNavigationPane, Toolbox, VisualStudio2005Toolbox }

	public class UltraExplorerBarGroupSettings
	{
		public GroupStyle Style { get; set; }
		public string NavigationPaneCollapsedGroupAreaText { get; set; }
		public AppearancesSmall AppearancesSmall { get; } = new AppearancesSmall();
	}

	public class AppearancesSmall { public Infragistics.Win.AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance(); public Infragistics.Win.AppearanceBase HeaderAppearance { get; set; } = new Infragistics.Win.Appearance(); }

	/// <summary>A group: a header button and a container panel for its controls.</summary>
	public class UltraExplorerBarGroup
	{
		internal readonly Button header = new Button();
		private string text = "";
		public UltraExplorerBarGroup() : this(null) { }
		public UltraExplorerBarGroup(string key)
		{
			Key = key;
			header.Dock = DockStyle.Top;
			header.TextAlign = ContentAlignment.MiddleLeft;
			header.Height = 24;
			Container.Dock = DockStyle.Top;
			Container.Height = 150;
			header.Click += delegate { Expanded = !Expanded; if (owner != null) owner.Selected(this); };
		}
		internal UltraExplorerBar owner;
		public string Key { get; set; }
		public string Text { get { return text; } set { text = value ?? ""; header.Text = text; } }
		public string ToolTipText { get; set; }
		public object Tag { get; set; }
		public bool Visible { get { return visible; } set { visible = value; header.Visible = value; Container.Visible = value && expanded; } }
		private bool visible = true;
		public bool Expanded { get { return expanded; } set { expanded = value; Container.Visible = value && visible; } }
		private bool expanded = true;
		public Panel Container { get; } = new Panel();
		public UltraExplorerBarGroupSettings Settings { get; } = new UltraExplorerBarGroupSettings();
		public int Index { get { return owner == null ? -1 : owner.Groups.IndexOf(this); } }
	}

	public class GroupsCollection : IEnumerable<UltraExplorerBarGroup>
	{
		private readonly UltraExplorerBar owner;
		private readonly List<UltraExplorerBarGroup> items = new List<UltraExplorerBarGroup>();
		internal GroupsCollection(UltraExplorerBar owner) { this.owner = owner; }
		public int Count { get { return items.Count; } }
		public UltraExplorerBarGroup this[int index] { get { return items[index]; } }
		public UltraExplorerBarGroup this[string key] { get { return items.Find(g => g.Key == key); } }
		public bool Exists(string key) { return items.Exists(g => g.Key == key); }
		public int IndexOf(UltraExplorerBarGroup g) { return items.IndexOf(g); }
		public UltraExplorerBarGroup Add(string key, string text) { UltraExplorerBarGroup g = new UltraExplorerBarGroup(key); g.Text = text; Add(g); return g; }
		public void Add(UltraExplorerBarGroup group) { group.owner = owner; items.Add(group); owner.Relayout(); }
		public void Remove(UltraExplorerBarGroup group) { items.Remove(group); owner.Relayout(); }
		public void Clear() { items.Clear(); owner.Relayout(); }
		public IEnumerator<UltraExplorerBarGroup> GetEnumerator() { return items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
	}

	public class GroupEventArgs : EventArgs
	{
		public GroupEventArgs(UltraExplorerBarGroup group) { Group = group; }
		public UltraExplorerBarGroup Group { get; private set; }
	}
	public delegate void GroupEventHandler(object sender, GroupEventArgs e);

	/// <summary>A column of groups, each a header button over its container panel.</summary>
	public class UltraExplorerBar : Panel
	{
		public UltraExplorerBar() { Groups = new GroupsCollection(this); AutoScroll = true; }
		public GroupsCollection Groups { get; private set; }
		public UltraExplorerBarStyle Style { get; set; }
		public UltraExplorerBarGroup SelectedGroup { get; private set; }
		public bool UseAppStyling { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }
		public event GroupEventHandler SelectedGroupChanged;
		internal void Selected(UltraExplorerBarGroup g) { SelectedGroup = g; if (SelectedGroupChanged != null) SelectedGroupChanged(this, new GroupEventArgs(g)); }
		internal void Relayout()
		{
			SuspendLayout();
			Controls.Clear();
			foreach (UltraExplorerBarGroup g in Groups.Reverse()) { Controls.Add(g.Container); Controls.Add(g.header); }
			ResumeLayout();
		}
	}
}

namespace Infragistics.Win.UltraWinSpellChecker
{
	public enum SpellCheckingMode { Manual, AsYouType, Automatic }
	public enum LanguageType { Western, Spanish, English }

	public class SpellCheckerSettings
	{
		public SpellCheckerSettings() { }
		public SpellCheckerSettings(bool spellCheck) { SpellCheck = spellCheck; }
		public bool SpellCheck { get; set; }
	}

	public class SpellOptions
	{
		public LanguageType LanguageParser { get; set; }
		public int ConsiderationRange { get; set; } = 80;
		public bool IgnoreCapitalizedWords { get; set; }
		public bool IgnoreWordsWithDigits { get; set; } = true;
	}

	/// <summary>
	/// Checks the words of a text box against the dictionary file (one word a line) and the user
	/// dictionary; ShowSpellCheck goes through the unknown words offering the nearest known ones.
	/// </summary>
	public class UltraSpellChecker : Component, ISupportInitialize
	{
		private HashSet<string> words;
		private string dictionary, userDictionary;
		private readonly Dictionary<Control, SpellCheckerSettings> settings = new Dictionary<Control, SpellCheckerSettings>();

		public UltraSpellChecker() { }
		public UltraSpellChecker(IContainer container) { if (container != null) container.Add(this); }

		public Control ContainingControl { get; set; }
		/// <summary>
		/// Mode is only stored in this stub, and words are checked only by ShowSpellCheck; in
		/// Infragistics, AsYouType marks misspelled words while the user types.
		/// </summary>
		public SpellCheckingMode Mode { get; set; }
		public SpellOptions SpellOptions { get; } = new SpellOptions();
		public string Dictionary { get { return dictionary; } set { dictionary = value; words = null; } }
		public string UserDictionary { get { return userDictionary; } set { userDictionary = value; words = null; } }
		public void BeginInit() { }
		public void EndInit() { }
		public void SetSpellCheckerSettings(Control control, SpellCheckerSettings s) { settings[control] = s; }
		public SpellCheckerSettings GetSpellCheckerSettings(Control control) { SpellCheckerSettings s; return settings.TryGetValue(control, out s) ? s : null; }

		private HashSet<string> Words
		{
			get
			{
				if (words != null) return words;
				words = new HashSet<string>(StringComparer.CurrentCultureIgnoreCase);
				foreach (string f in new[] { dictionary, userDictionary })
					if (!string.IsNullOrEmpty(f) && File.Exists(f)) foreach (string l in File.ReadAllLines(f)) { string w = l.Trim(); if (w.Length > 0) words.Add(w.Split('/')[0]); }
				return words;
			}
		}

		public bool IsCorrect(string word)
		{
			if (Words.Count == 0 || word.Length < 2 || (SpellOptions.IgnoreWordsWithDigits && word.Any(char.IsDigit))) return true;
			return Words.Contains(word);
		}

		/// <summary>The known words nearest to the given one (edit distance), best first.</summary>
		public List<string> Suggestions(string word)
		{
			return Words.Where(w => Math.Abs(w.Length - word.Length) <= 2).Select(w => new { w, d = Distance(w.ToLowerInvariant(), word.ToLowerInvariant()) }).Where(x => x.d <= 2).OrderBy(x => x.d).Take(8).Select(x => x.w).ToList();
		}

		private static int Distance(string a, string b)
		{
			int[] prev = Enumerable.Range(0, b.Length + 1).ToArray(), cur = new int[b.Length + 1];
			for (int i = 1; i <= a.Length; i++)
			{
				cur[0] = i;
				for (int j = 1; j <= b.Length; j++) cur[j] = Math.Min(Math.Min(cur[j - 1] + 1, prev[j] + 1), prev[j - 1] + (a[i - 1] == b[j - 1] ? 0 : 1));
				int[] t = prev; prev = cur; cur = t;
			}
			return prev[b.Length];
		}

		/// <summary>Goes through the unknown words of the text box, replacing, skipping or learning each.</summary>
		public void ShowSpellCheck(TextBoxBase box)
		{
			if (box == null) return;
			HashSet<string> ignored = new HashSet<string>(StringComparer.CurrentCultureIgnoreCase);
			int pos = 0;
			while (true)
			{
				Match m = Regex.Match(box.Text.Substring(Math.Min(pos, box.Text.Length)), @"\p{L}+");
				while (m.Success && (IsCorrect(m.Value) || ignored.Contains(m.Value))) m = m.NextMatch();
				if (!m.Success) break;
				int start = pos + m.Index;
				box.Select(start, m.Length);
				string replacement;
				DialogResult r = Ask(box, m.Value, out replacement);
				if (r == DialogResult.Cancel) return;
				if (r == DialogResult.Ignore) ignored.Add(m.Value);
				else if (r == DialogResult.Yes) { if (!string.IsNullOrEmpty(userDictionary)) File.AppendAllText(userDictionary, m.Value + Environment.NewLine); Words.Add(m.Value); }
				else if (r == DialogResult.OK && replacement != null) { box.SelectedText = replacement; pos = start + replacement.Length; continue; }
				pos = start + m.Length;
			}
			MessageBox.Show(box.FindForm(), Resources.Customizer.GetCustomizedString("SpellCheckComplete") ?? "Revisión ortográfica terminada.");
		}

		private DialogResult Ask(Control owner, string word, out string replacement)
		{
			using (Form f = new Form())
			{
				f.Text = word;
				f.FormBorderStyle = FormBorderStyle.FixedDialog;
				f.StartPosition = FormStartPosition.CenterParent;
				f.ClientSize = new Size(320, 180);
				ListBox list = new ListBox { Bounds = new Rectangle(8, 8, 200, 164) };
				list.Items.AddRange(Suggestions(word).ToArray());
				if (list.Items.Count > 0) list.SelectedIndex = 0;
				Button replace = new Button { Text = "Cambiar", Bounds = new Rectangle(216, 8, 96, 26), DialogResult = DialogResult.OK };
				Button ignore = new Button { Text = "Omitir", Bounds = new Rectangle(216, 40, 96, 26), DialogResult = DialogResult.Ignore };
				Button add = new Button { Text = "Agregar", Bounds = new Rectangle(216, 72, 96, 26), DialogResult = DialogResult.Yes };
				Button cancel = new Button { Text = "Cancelar", Bounds = new Rectangle(216, 146, 96, 26), DialogResult = DialogResult.Cancel };
				f.Controls.AddRange(new Control[] { list, replace, ignore, add, cancel });
				f.CancelButton = cancel;
				DialogResult r = f.ShowDialog(owner);
				replacement = list.SelectedItem as string;
				return r;
			}
		}
	}
}

namespace Infragistics.Win.UltraWinCalcManager
{
	/// <summary>Stand-in for the formula manager: the component the grid's formula columns refer to.</summary>
	public class UltraCalcManager : Component
	{
		/// <summary>
		/// This stub holds and evaluates no formulas; the Infragistics UltraCalcManager computes
		/// the formulas of the controls that refer to it.
		/// </summary>
		public UltraCalcManager() { }
		public UltraCalcManager(IContainer container) { if (container != null) container.Add(this); }
	}
}

namespace Infragistics.Win.UltraWinEditors.UltraWinCalc
{
	public class CalculatorButton
	{
		internal CalculatorButton(string key) { Key = key; }
		public string Key { get; private set; }
	}

	public class CalculatorButtonEventArgs : EventArgs
	{
		public CalculatorButtonEventArgs(CalculatorButton button) { Button = button; }
		public CalculatorButton Button { get; private set; }
	}
	public delegate void CalculatorButtonEventHandler(object sender, CalculatorButtonEventArgs e);

	/// <summary>A calculator keypad with a display; "=" works out the entered expression left to right.</summary>
	public class UltraCalculator : UserControl
	{
		private readonly TextBox display = new TextBox();
		private decimal acc;
		private char op;
		private bool fresh = true;

		public UltraCalculator()
		{
			display.Dock = DockStyle.Top;
			display.TextAlign = HorizontalAlignment.Right;
			display.ReadOnly = true;
			display.Text = "0";
			TableLayoutPanel keys = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 5 };
			for (int i = 0; i < 4; i++) keys.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
			for (int i = 0; i < 5; i++) keys.RowStyles.Add(new RowStyle(SizeType.Percent, 20));
			foreach (string k in new[] { "7", "8", "9", "/", "4", "5", "6", "*", "1", "2", "3", "-", "0", ",", "C", "+", "=" })
			{
				Button b = new Button { Text = k, Dock = DockStyle.Fill, Margin = new Padding(1) };
				string key = k;
				b.Click += delegate { Press(key); };
				keys.Controls.Add(b);
			}
			Controls.Add(keys);
			Controls.Add(display);
		}

		public event CalculatorButtonEventHandler AfterButtonClicked;
		public decimal Value { get { decimal d; return decimal.TryParse(display.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : 0m; } set { display.Text = value.ToString(CultureInfo.CurrentCulture); fresh = true; } }
		public string DisplayValue { get { return display.Text; } }
		public override string Text { get { return display.Text; } set { decimal d; Value = decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : 0m; } }

		private void Press(string key)
		{
			string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			if (char.IsDigit(key[0])) { display.Text = fresh || display.Text == "0" ? key : display.Text + key; fresh = false; }
			else if (key == ",") { if (fresh) { display.Text = "0"; fresh = false; } if (!display.Text.Contains(sep)) display.Text += sep; }
			else if (key == "C") { acc = 0; op = '\0'; display.Text = "0"; fresh = true; }
			else { Apply(); op = key == "=" ? '\0' : key[0]; fresh = true; }
			if (AfterButtonClicked != null) AfterButtonClicked(this, new CalculatorButtonEventArgs(new CalculatorButton(key)));
		}

		private void Apply()
		{
			decimal v = Value;
			switch (op)
			{
				case '+': acc += v; break;
				case '-': acc -= v; break;
				case '*': acc *= v; break;
				case '/': acc = v == 0 ? 0 : acc / v; break;
				default: acc = v; break;
			}
			display.Text = acc.ToString(CultureInfo.CurrentCulture);
		}
	}
}
