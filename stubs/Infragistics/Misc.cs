// Stand-in for Infragistics.Win.Misc (buttons, labels, group boxes, popup container, desktop
// alert) and Infragistics.Shared (the string customizer): each control is the nearest Windows
// Forms control with the properties the program sets.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Shared
{
	/// <summary>Replaces a library's built-in texts by name.</summary>
	public class ResourceCustomizer
	{
		private readonly Dictionary<string, string> strings = new Dictionary<string, string>();
		public void SetCustomizedString(string name, string value) { strings[name] = value; }
		public string GetCustomizedString(string name) { string s; return strings.TryGetValue(name, out s) ? s : null; }
		public void ResetCustomizedString(string name) { strings.Remove(name); }
		public void ResetAllCustomizedStrings() { strings.Clear(); }
	}

	public abstract class SubObjectBase { public object Tag { get; set; } }
	public abstract class KeyedSubObjectBase : SubObjectBase { public string Key { get; set; } }
}

namespace Infragistics.Win.Misc
{
	public static class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); }

	public enum GroupBoxViewStyle { Default, Standard, Office2003, Office2007, VisualStudio2005, XP, Visio2003 }
	public enum GroupBoxHeaderPosition { Default, TopInsideBorder, TopOnBorder }
	public enum AnimationScrollDirection { Auto, TopToBottom, BottomToTop, LeftToRight, RightToLeft }
	public enum AnimationSpeed { Slow, Medium, Normal, Fast }
	public enum AnimationStyle { None, Fade, Scroll, FadeAndScroll, SlideInOut }
	public enum DesktopAlertLinkType { Caption, Text, Footer, FooterText = Footer }
	public enum MultipleWindowDisplayStyle { Tiled, Cascade, RightUp, Fixed }
	public enum GroupBoxExpansionIndicator { Default, Near, Far, None }

	/// <summary>A button with an Infragistics appearance.</summary>
	public class UltraButton : Button
	{
		private Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
		public new Infragistics.Win.Appearance Appearance { get { return appearance; } set { appearance = value ?? new Infragistics.Win.Appearance(); appearance.ApplyTo(this); if (appearance.Image is Image) Image = (Image)appearance.Image; } }
		/// <summary>
		/// HotTrackAppearance and PressedAppearance are only stored, so the button does not change
		/// its look on hover or press as the Infragistics button does. ShowFocusRect, ImageSize,
		/// WrapText and AcceptsFocus below are also only stored.
		/// </summary>
		public Infragistics.Win.AppearanceBase HotTrackAppearance { get; set; } = new Infragistics.Win.Appearance();
		public Infragistics.Win.AppearanceBase PressedAppearance { get; set; } = new Infragistics.Win.Appearance();
		/// <summary>
		/// Only Borderless and FlatBorderless change the look, to a flat button without a border.
		/// Every other UIElementButtonStyle gives a standard Windows Forms button, while
		/// Infragistics draws each style differently.
		/// </summary>
		public UIElementButtonStyle ButtonStyle { get { return buttonStyle; } set { buttonStyle = value; FlatStyle = value == UIElementButtonStyle.FlatBorderless || value == UIElementButtonStyle.Borderless ? FlatStyle.Flat : FlatStyle.Standard; if (FlatStyle == FlatStyle.Flat) FlatAppearance.BorderSize = 0; } }
		private UIElementButtonStyle buttonStyle;
		public bool UseAppStyling { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }
		public bool ShowFocusRect { get; set; } = true;
		public bool ShowOutline { get; set; } = true;
		public Size ImageSize { get; set; }
		public bool WrapText { get; set; }
		public bool AcceptsFocus { get; set; } = true;
		public string ImageName { get; set; }
		public Image ShapeImage { get; set; }
	}

	/// <summary>A label with an Infragistics appearance.</summary>
	public class UltraLabel : Label
	{
		private Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
		public Infragistics.Win.Appearance Appearance
		{
			get { return appearance; }
			set
			{
				appearance = value ?? new Infragistics.Win.Appearance();
				appearance.ApplyTo(this);
				if (appearance.Image is Image) Image = (Image)appearance.Image;
				ContentAlignment a = ContentAlignment.MiddleLeft;
				// Only some alignments carry over: Right always gives MiddleRight and a bottom
				// alignment is never used. For example, TextHAlign Right with TextVAlign Top still
				// shows MiddleRight, whereas the Infragistics label honors each horizontal and
				// vertical combination.
				if (appearance.TextHAlign == HAlign.Center) a = appearance.TextVAlign == VAlign.Top ? ContentAlignment.TopCenter : ContentAlignment.MiddleCenter;
				else if (appearance.TextHAlign == HAlign.Right) a = ContentAlignment.MiddleRight;
				else if (appearance.TextVAlign == VAlign.Top) a = ContentAlignment.TopLeft;
				TextAlign = a;
			}
		}
		public void ResetAppearance() { Appearance = new Infragistics.Win.Appearance(); }
		/// <summary>Space between the border and the text: width at the left and right, height at the top and bottom.</summary>
		public new Size Padding { get { return new Size(base.Padding.Left, base.Padding.Top); } set { base.Padding = new System.Windows.Forms.Padding(value.Width, value.Height, value.Width, value.Height); } }
		public Infragistics.Win.AppearanceBase HotTrackAppearance { get; set; } = new Infragistics.Win.Appearance();
		public UIElementBorderStyle BorderStyleOuter { get; set; }
		public UIElementBorderStyle BorderStyleInner { get; set; }
		/// <summary>
		/// Every style except None and Default becomes a single-line border, and BorderStyleOuter
		/// and BorderStyleInner are only stored. Infragistics draws each UIElementBorderStyle, such
		/// as rounded or raised, as named.
		/// </summary>
		public new UIElementBorderStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; base.BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
		private UIElementBorderStyle borderStyle;
		public bool UseAppStyling { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }
		public bool WrapText { get; set; } = true;
		public bool UseMnemonic2 { get; set; }
		public Size ImageSize { get; set; }
		public Color ImageTransparentColor { get; set; }
		public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
	}

	/// <summary>A group box with a caption.</summary>
	public class UltraGroupBox : GroupBox, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
		/// <summary>
		/// The appearances, ViewStyle, HeaderPosition and BorderStyle are only stored, so the box
		/// always paints as a plain Windows Forms GroupBox, unlike the Infragistics group box,
		/// which draws with them.
		/// </summary>
		public Infragistics.Win.AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
		public Infragistics.Win.AppearanceBase ContentAreaAppearance { get; set; } = new Infragistics.Win.Appearance();
		public Infragistics.Win.AppearanceBase HeaderAppearance { get; set; } = new Infragistics.Win.Appearance();
		public virtual GroupBoxViewStyle ViewStyle { get; set; }
		public GroupBoxHeaderPosition HeaderPosition { get; set; }
		public GroupBoxBorderStyle BorderStyle { get; set; }
		public bool UseAppStyling { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }
		public bool SupportThemes { get; set; }
	}
	public enum GroupBoxBorderStyle { Default, None, Rectangular3D, RectangularSolid, RectangularInset, HeaderSolid, HeaderDouble, Rounded }

	/// <summary>The panel inside an expandable group box that holds its controls.</summary>
	public class UltraExpandableGroupBoxPanel : Panel { }

	/// <summary>A group box whose header button collapses and expands its panel.</summary>
	public class UltraExpandableGroupBox : UltraGroupBox
	{
		private bool expanded = true;
		private Size expandedSize;
		private readonly CheckBox toggle = new CheckBox();

		public UltraExpandableGroupBox()
		{
			toggle.Appearance = System.Windows.Forms.Appearance.Button;
			toggle.Size = new Size(16, 16);
			toggle.Text = "-";
			toggle.TextAlign = ContentAlignment.MiddleCenter;
			toggle.Padding = Padding.Empty;
			toggle.Font = new Font(FontFamily.GenericSansSerif, 7f);
			toggle.Checked = true;
			toggle.CheckedChanged += delegate { Expanded = toggle.Checked; };
			Controls.Add(toggle);
		}

		public event EventHandler ExpandedStateChanged;
		public event CancelEventHandler ExpandedStateChanging;
		public UltraExpandableGroupBoxPanel Panel { get { foreach (Control c in Controls) if (c is UltraExpandableGroupBoxPanel) return (UltraExpandableGroupBoxPanel)c; UltraExpandableGroupBoxPanel p = new UltraExpandableGroupBoxPanel(); p.Dock = DockStyle.Fill; Controls.Add(p); return p; } }
		public Size ExpandedSize { get { return expandedSize.IsEmpty ? Size : expandedSize; } set { expandedSize = value; } }
		/// <summary>
		/// ExpansionIndicator is only stored: the expand button is always the small +/- button at
		/// the top right, placed in OnLayout. In Infragistics this property puts the indicator near
		/// or far, or hides it.
		/// </summary>
		public GroupBoxExpansionIndicator ExpansionIndicator { get; set; }
		public bool Expanded
		{
			get { return expanded; }
			set
			{
				if (expanded == value) return;
				CancelEventArgs c = new CancelEventArgs();
				if (ExpandedStateChanging != null) ExpandedStateChanging(this, c);
				if (c.Cancel) { toggle.Checked = expanded; return; }
				if (expanded) expandedSize = Size;
				expanded = value;
				toggle.Checked = value;
				toggle.Text = value ? "-" : "+";
				foreach (Control c2 in Controls) if (c2 != toggle) c2.Visible = value;
				Height = value ? ExpandedSize.Height : Font.Height + 8;
				if (ExpandedStateChanged != null) ExpandedStateChanged(this, EventArgs.Empty);
			}
		}
		protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); toggle.Location = new Point(Width - toggle.Width - 4, 0); toggle.BringToFront(); }
	}

	/// <summary>Shows a control as a popup under another control.</summary>
	public class UltraPopupControlContainer : Component
	{
		private ToolStripDropDown dropDown;
		public UltraPopupControlContainer() { }
		public UltraPopupControlContainer(IContainer container) { if (container != null) container.Add(this); }
		public Control PopupControl { get; set; }
		public bool IsDisplayed { get { return dropDown != null && dropDown.Visible; } }
		public event EventHandler Closed;
		public event EventHandler Opened;
		public event CancelEventHandler Opening;
		private static readonly List<UltraPopupControlContainer> shown = new List<UltraPopupControlContainer>();
		/// <summary>The popup container showing the given control, if any.</summary>
		public static UltraPopupControlContainer FromControl(Control control) { for (Control c = control; c != null; c = c.Parent) foreach (UltraPopupControlContainer p in shown) if (p.PopupControl == c) return p; return null; }
		public void Show(Control owner, Point screenPoint) { Show(screenPoint); }
		public void PopupAt(Point screenPoint) { Show(screenPoint); }
		public void Show(Control owner) { Show(owner.PointToScreen(new Point(0, owner.Height))); }
		public void Show(Point screenPoint)
		{
			if (PopupControl == null) return;
			CancelEventArgs c = new CancelEventArgs();
			if (Opening != null) Opening(this, c);
			if (c.Cancel) return;
			dropDown = new ToolStripDropDown();
			ToolStripControlHost host = new ToolStripControlHost(PopupControl);
			host.AutoSize = false;
			host.Size = PopupControl.Size;
			dropDown.Items.Add(host);
			dropDown.Closed += delegate { shown.Remove(this); if (Closed != null) Closed(this, EventArgs.Empty); };
			shown.Add(this);
			dropDown.Show(screenPoint);
			if (Opened != null) Opened(this, EventArgs.Empty);
		}
		public void Show() { Show(Cursor.Position); }
		public void Close() { if (dropDown != null) dropDown.Close(); }
	}

	/// <summary>What one desktop alert window shows.</summary>
	public class UltraDesktopAlertShowWindowInfo
	{
		public UltraDesktopAlertShowWindowInfo() { }
		public UltraDesktopAlertShowWindowInfo(string caption, string text) { Caption = caption; Text = text; }
		public string Caption { get; set; }
		public string Text { get; set; }
		public string FooterText { get; set; }
		public Image Image { get; set; }
		public object Data { get; set; }
		public string Key { get; set; }
		public Point ScreenPosition { get; set; }
		public bool PinButtonVisible { get; set; }
	}

	public class DesktopAlertLinkClickedEventArgs : EventArgs
	{
		public DesktopAlertLinkClickedEventArgs(UltraDesktopAlertShowWindowInfo info, DesktopAlertLinkType linkType) { WindowInfo = info; LinkType = linkType; }
		public UltraDesktopAlertShowWindowInfo WindowInfo { get; private set; }
		public DesktopAlertLinkType LinkType { get; private set; }
		public bool CloseWindow { get; set; }
		public string LinkRef { get; set; }
		public Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs LinkClickedArgs { get; internal set; }
	}

	public delegate void DesktopAlertLinkClickedHandler(object sender, DesktopAlertLinkClickedEventArgs e);

	/// <summary>Shows small notice windows at the bottom right of the screen, closing by themselves.</summary>
	public class UltraDesktopAlert : Component, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
		public UltraDesktopAlert() { }
		public UltraDesktopAlert(IContainer container) { if (container != null) container.Add(this); }
		/// <summary>
		/// The animation settings and MultipleWindowDisplayStyle are only stored. Windows appear
		/// and close at once and always stack upward from the bottom right of the primary screen,
		/// while Infragistics animates them and arranges several windows by the display style.
		/// </summary>
		public AnimationScrollDirection AnimationScrollDirectionAutoClose { get; set; }
		public AnimationScrollDirection AnimationScrollDirectionShow { get; set; }
		public AnimationSpeed AnimationSpeed { get; set; }
		public AnimationStyle AnimationStyleAutoClose { get; set; }
		public AnimationStyle AnimationStyleShow { get; set; }
		public DefaultableBoolean AutoClose { get; set; } = DefaultableBoolean.True;
		public int AutoCloseDelay { get; set; } = 5000;
		public DefaultableBoolean CloseButtonVisible { get; set; } = DefaultableBoolean.True;
		public double Opacity { get; set; } = 1.0;
		public MultipleWindowDisplayStyle MultipleWindowDisplayStyle { get; set; }
		/// <summary>
		/// TreatCaptionAsLink is never read and the caption only becomes the window title, so no
		/// Caption link click is ever raised. Infragistics can show the caption as a clickable
		/// link.
		/// </summary>
		public DefaultableBoolean TreatCaptionAsLink { get; set; }
		public DefaultableBoolean TreatTextAsLink { get; set; }
		public DefaultableBoolean TreatFooterTextAsLink { get; set; }
		/// <summary>
		/// Appearance is only stored; the alert window keeps the default form colors and font
		/// instead of the ones Infragistics applies from it.
		/// </summary>
		public Infragistics.Win.AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
		public event DesktopAlertLinkClickedHandler DesktopAlertLinkClicked;
		private readonly List<Form> open = new List<Form>();

		public Form Show(UltraDesktopAlertShowWindowInfo info)
		{
			// The info's Image and PinButtonVisible are not used, so the window never shows an
			// image or a pin button as the Infragistics alert window can.
			Form f = new Form();
			f.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			f.ShowInTaskbar = false;
			f.TopMost = true;
			f.StartPosition = FormStartPosition.Manual;
			f.Size = new Size(300, 110);
			f.Text = info.Caption ?? "";
			f.Opacity = Opacity;
			f.ControlBox = CloseButtonVisible != DefaultableBoolean.False;
			LinkLabel text = new LinkLabel();
			text.Dock = DockStyle.Fill;
			text.Text = info.Text ?? "";
			text.LinkArea = TreatTextAsLink == DefaultableBoolean.True ? new LinkArea(0, text.Text.Length) : new LinkArea(0, 0);
			text.LinkClicked += delegate { Clicked(f, info, DesktopAlertLinkType.Text); };
			f.Controls.Add(text);
			if (!string.IsNullOrEmpty(info.FooterText))
			{
				LinkLabel footer = new LinkLabel();
				footer.Dock = DockStyle.Bottom;
				footer.Text = info.FooterText;
				footer.LinkArea = TreatFooterTextAsLink == DefaultableBoolean.True ? new LinkArea(0, footer.Text.Length) : new LinkArea(0, 0);
				footer.LinkClicked += delegate { Clicked(f, info, DesktopAlertLinkType.Footer); };
				f.Controls.Add(footer);
			}
			Rectangle area = Screen.PrimaryScreen.WorkingArea;
			open.RemoveAll(x => x.IsDisposed);
			f.Location = new Point(area.Right - f.Width - 4, area.Bottom - (f.Height + 4) * (open.Count + 1));
			open.Add(f);
			if (AutoClose != DefaultableBoolean.False)
			{
				Timer t = new Timer();
				t.Interval = Math.Max(AutoCloseDelay, 500);
				t.Tick += delegate { t.Stop(); t.Dispose(); if (!f.IsDisposed) f.Close(); };
				t.Start();
			}
			f.Show();
			return f;
		}

		private void Clicked(Form f, UltraDesktopAlertShowWindowInfo info, DesktopAlertLinkType type)
		{
			DesktopAlertLinkClickedEventArgs e = new DesktopAlertLinkClickedEventArgs(info, type);
			e.CloseWindow = true;
			// LinkRef has not been set at this point, so handlers always receive null here.
			// Infragistics passes the reference of the clicked link in the alert's formatted text.
			e.LinkClickedArgs = new Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs(e.LinkRef);
			if (DesktopAlertLinkClicked != null) DesktopAlertLinkClicked(this, e);
			if (e.CloseWindow) f.Close();
		}
	}
}

namespace Infragistics.Win.FormattedLinkLabel
{
	/// <summary>The link of a clicked alert text; the alert's texts carry no link target, so nothing is opened.</summary>
	public class LinkClickedEventArgs : System.EventArgs
	{
		public LinkClickedEventArgs(string linkRef) { LinkRef = linkRef; }
		public string LinkRef { get; private set; }
		public bool OpenLink { get; set; } = true;
	}
}

namespace Infragistics.Win.UltraWinGrid { public static class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinToolbars { public static class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinDock
{
	public static class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); }
}
namespace Infragistics.Win.UltraWinTabbedMdi
{
	public static class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); }
}
namespace Infragistics.Win.Printing
{
	public static class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); }

	/// <summary>Stand-in for UltraPrintPreviewDialog: the Windows Forms print preview dialog.</summary>
	public class UltraPrintPreviewDialog : PrintPreviewDialog
	{
		public UltraPrintPreviewDialog()
		{
			// Mono's preview toolbar (a ToolBar; a ToolStrip in .NET) leaves its Print button undone and
			// its preview leaves a preview controller on the document: the stand-in prints the document
			// to the printer from that button, as the Infragistics dialog's Print button does.
			foreach (ToolBar bar in Controls.OfType<ToolBar>())
				bar.ButtonClick += (s, e) =>
				{
					if (bar.Buttons.IndexOf(e.Button) != 0) return;
					Document.PrintController = new System.Drawing.Printing.StandardPrintController();
					Document.Print();
				};
		}
		public UltraPrintPreviewDialog(IContainer container) : this() { if (container != null) container.Add(this); }
		public string Title { get { return Text; } set { Text = value; } }
		/// <summary>
		/// ZoomMode is only stored; the preview always opens at the Windows Forms dialog's own zoom
		/// instead of the one Infragistics applies from it.
		/// </summary>
		public PreviewSettings PreviewSettings { get; } = new PreviewSettings();
	}
}
namespace Infragistics.Win.Printing
{
	public class PreviewSettings { public ZoomMode ZoomMode { get; set; } }
}
namespace Infragistics.Win.UltraWinSpellChecker
{
	public static class Resources { public static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer(); }
}
namespace Infragistics.Win.AppStyling
{
	public class StyleChangedEventArgs : EventArgs { }
	public delegate void StyleChangedEventHandler(object sender, StyleChangedEventArgs e);

	/// <summary>The styling role of a component (what StyleChanged handlers belong to).</summary>
	public class UltraControlRole
	{
		public UltraControlRole(IComponent component) { Component = component; }
		public IComponent Component { get; private set; }
	}

	/// <summary>Stand-in for the application style manager: remembers the style library it was given.</summary>
	public static class StyleManager
	{
		public static string StyleLibraryName { get; private set; }
		public static event StyleChangedEventHandler StyleChanged;
		/// <summary>
		/// Only the file name is recorded before StyleChanged is raised. No style is read or
		/// applied, unlike Infragistics, which loads the style library and restyles the controls
		/// that use app styling.
		/// </summary>
		public static void Load(string fileName) { StyleLibraryName = fileName; if (StyleChanged != null) StyleChanged(null, new StyleChangedEventArgs()); }
		/// <summary>
		/// Loading from a stream does nothing here, and it does not even raise StyleChanged.
		/// Infragistics loads the style library from the stream.
		/// </summary>
		public static void Load(System.IO.Stream stream) { }
		public static void Reset() { StyleLibraryName = null; }
	}
}
