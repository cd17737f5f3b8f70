// Stand-in for Infragistics.Win (Infragistics NetAdvantage for Windows Forms, shared base):
// appearances, the enums the designers set, UI elements, value lists and embeddable editors.
// Only the members that Obvobex.Altrix.Common uses; each does its work with plain Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	public enum DefaultableBoolean { Default, True, False }
	public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }
	public enum HAlign { Default, Left, Center, Right }
	public enum VAlign { Default, Top, Middle, Bottom }
	public enum ButtonDisplayStyle { Always, OnMouseEnter, OnMouseHover, OnFocus, Never }
	public enum DropDownStyle { Default, DropDown, DropDownList }
	public enum EmbeddableElementDisplayStyle { Default, Standard, Office2007, Office2003, OfficeXP }
	public enum GlyphStyle { Default, Standard, Office2007, System }
	public enum GradientAlignment { Default, Element, Form, Client, Container, Row }
	public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular, VerticalBump, HorizontalBump, GlassTop37, GlassTop50, HorizontalWithMirrorBorder }
	public enum HeaderStyle { Default, Standard, XPThemed, WindowsXPCommand }
	public enum ImageBackgroundStyle { Default, Centered, Stretched, Tiled }
	public enum Office2007ColorScheme { Default, Blue, Black, Silver, VistaBlack }
	public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
	public enum UIElementBorderStyle { Default, None, Dotted, Dashed, Solid, Inset, Raised, InsetSoft, RaisedSoft, Etched, Rounded1, Rounded2, Rounded4, Style3D, Rounded1Etched, Rounded4Thick, TwoColor, WindowsVista, Office2007 }
	public enum UIElementButtonStyle { Default, Button, Button3D, Flat, Borderless, FlatBorderless, PopupBorderless, ScenicRibbonButton, Office2003Button, Office2007Button, Office2007RibbonButton, OfficeXPButton, VistaButton, VisualStudio2005Button, WindowsFlatEdge, WindowsVista, WindowsVistaButton, WindowsXPButton, WindowsXPCommandButton, Office2007Ribbon, RoundedFlat }
	public enum EditCheckStyle { Default, CheckBox, Button, Custom }
	public enum DrawPhase { None = 0, BeforeDrawElement = 1, BeforeDrawBackColor = 2, AfterDrawBackColor = 4, BeforeDrawImageBackground = 8, BeforeDrawImage = 16, BeforeDrawForeground = 32, AfterDrawForeground = 64, BeforeDrawBorders = 128, AfterDrawElement = 256, AfterDrawChildElements = 512 }

	[Flags]
	public enum AppearancePropFlags : long { BackColor = 1, ForeColor = 2, BorderColor = 4, Image = 8, FontData = 16, TextHAlign = 32, TextVAlign = 64, ImageBackground = 128, FontName = 256, FontSizeInPoints = 512, AllRender = 0xFFFF, AllRenderAndCursor = 0x1FFFF }

	/// <summary>Font settings of an appearance.</summary>
	public class FontData
	{
		public DefaultableBoolean Bold;
		public string BoldAsString { get { return Bold.ToString(); } set { Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true); } }
		public DefaultableBoolean Italic;
		public DefaultableBoolean Underline;
		public string Name;
		public float SizeInPoints;

		internal FontData Copy() { return (FontData)MemberwiseClone(); }

		public Font ApplyTo(Font font)
		{
			if (font == null) return null;
			FontStyle style = font.Style;
			if (Bold == DefaultableBoolean.True) style |= FontStyle.Bold; else if (Bold == DefaultableBoolean.False) style &= ~FontStyle.Bold;
			if (Italic == DefaultableBoolean.True) style |= FontStyle.Italic; else if (Italic == DefaultableBoolean.False) style &= ~FontStyle.Italic;
			if (Underline == DefaultableBoolean.True) style |= FontStyle.Underline; else if (Underline == DefaultableBoolean.False) style &= ~FontStyle.Underline;
			float size = SizeInPoints > 0 ? SizeInPoints : font.SizeInPoints;
			if (style == font.Style && size == font.SizeInPoints && string.IsNullOrEmpty(Name)) return font;
			return new Font(string.IsNullOrEmpty(Name) ? font.FontFamily.Name : Name, size, style);
		}
	}

	/// <summary>Resolved appearance values.</summary>
	public struct AppearanceData
	{
		public Color BackColor;
		public Color ForeColor;
		public Color BorderColor;
		public Image Image;
		/// <summary>
		/// In this stub only the BackColor, ForeColor, BorderColor and Image flags are tested, each
		/// by whether its value is non-empty. Any other flag, such as TextHAlign or FontData,
		/// always gives false here, unlike Infragistics, which also reports those properties.
		/// </summary>
		public bool HasPropertyBeenSet(AppearancePropFlags flag) { return ((flag & AppearancePropFlags.BackColor) != 0 && !BackColor.IsEmpty) || ((flag & AppearancePropFlags.ForeColor) != 0 && !ForeColor.IsEmpty) || ((flag & AppearancePropFlags.BorderColor) != 0 && !BorderColor.IsEmpty) || ((flag & AppearancePropFlags.Image) != 0 && Image != null); }
	}

	/// <summary>Colors, image, alignment and font of an element.</summary>
	public class AppearanceBase : ICloneable
	{
		private AppearancePropFlags setFlags;
		private Color backColor = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
		private object image;

		public string Key { get; set; }
		public Color BackColor { get { return backColor; } set { backColor = value; setFlags |= AppearancePropFlags.BackColor; } }
		public Color BackColor2 { get; set; }
		public Color ForeColor { get { return foreColor; } set { foreColor = value; setFlags |= AppearancePropFlags.ForeColor; } }
		public Color BorderColor { get { return borderColor; } set { borderColor = value; setFlags |= AppearancePropFlags.BorderColor; } }
		public Color ForeColorDisabled { get; set; }
		public Color BackColorDisabled { get; set; }
		public object Image { get { return image; } set { image = value; setFlags |= AppearancePropFlags.Image; } }
		public Image ImageBackground { get; set; }
		public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
		public HAlign ImageHAlign { get; set; }
		public VAlign ImageVAlign { get; set; }
		public HAlign TextHAlign { get; set; }
		public VAlign TextVAlign { get; set; }
		public string TextHAlignAsString { get { return TextHAlign.ToString(); } set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); } }
		public string TextVAlignAsString { get { return TextVAlign.ToString(); } set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); } }
		public TextTrimming TextTrimming { get; set; }
		public GradientStyle BackGradientStyle { get; set; }
		public GradientAlignment BackGradientAlignment { get; set; }
		public Alpha BackColorAlpha { get; set; }
		public Alpha ThemedElementAlpha { get; set; }
		public Alpha ImageAlpha { get; set; }
		public Cursor Cursor { get; set; }
		private FontData fontData = new FontData();
		public FontData FontData { get { return fontData; } }

		public bool HasPropertyBeenSet(AppearancePropFlags flag) { return (setFlags & flag) != 0; }
		public void ResetImage() { image = null; setFlags &= ~AppearancePropFlags.Image; }
		/// <summary>
		/// Reset in this stub clears only the set flags, the three colors, the image and the font
		/// data, so BackColor2, the alignments, gradients, alphas, cursor and background image keep
		/// their values; Infragistics resets every property of the appearance.
		/// </summary>
		public void Reset() { setFlags = 0; backColor = foreColor = borderColor = Color.Empty; image = null; fontData = new FontData(); }

		public AppearanceData Data { get { AppearanceData d = new AppearanceData(); d.BackColor = backColor; d.ForeColor = foreColor; d.BorderColor = borderColor; d.Image = image as Image; return d; } }
		public object Clone() { AppearanceBase a = (AppearanceBase)MemberwiseClone(); a.fontData = fontData.Copy(); return a; }

		/// <summary>Puts the set values on a Windows Forms control or cell style.</summary>
		public void ApplyTo(Control c)
		{
			if (c == null) return;
			if (!backColor.IsEmpty && backColor != Color.Transparent) c.BackColor = backColor;
			if (!foreColor.IsEmpty) c.ForeColor = foreColor;
			Font f = fontData.ApplyTo(c.Font);
			if (f != c.Font) c.Font = f;
		}

		public void ApplyTo(DataGridViewCellStyle s, Font baseFont)
		{
			if (s == null) return;
			if (!backColor.IsEmpty && backColor != Color.Transparent) s.BackColor = backColor;
			if (!foreColor.IsEmpty) s.ForeColor = foreColor;
			if (TextHAlign == HAlign.Right) s.Alignment = DataGridViewContentAlignment.MiddleRight;
			else if (TextHAlign == HAlign.Center) s.Alignment = DataGridViewContentAlignment.MiddleCenter;
			else if (TextHAlign == HAlign.Left) s.Alignment = DataGridViewContentAlignment.MiddleLeft;
			if (baseFont != null && (fontData.Bold != DefaultableBoolean.Default || fontData.Italic != DefaultableBoolean.Default || fontData.Underline != DefaultableBoolean.Default))
				s.Font = fontData.ApplyTo(s.Font ?? baseFont);
		}

		public Image GetImage(ImageList list)
		{
			if (image is Image) return (Image)image;
			if (list == null || image == null) return null;
			if (image is int && (int)image >= 0 && (int)image < list.Images.Count) return list.Images[(int)image];
			if (image is string && list.Images.ContainsKey((string)image)) return list.Images[(string)image];
			return null;
		}
	}

	public class Appearance : AppearanceBase
	{
		public Appearance() { }
		public Appearance(string key) { Key = key; }
		public Appearance(string key, int id) { Key = key; }
	}

	/// <summary>Colors of the Office 2003 (blue) look.</summary>
	public static class Office2003Colors
	{
		public static Color OutlookNavPaneLabelItemGradientLight { get { return Color.FromArgb(227, 239, 255); } }
		public static Color OutlookNavPaneLabelItemGradientDark { get { return Color.FromArgb(123, 164, 224); } }
	}

	/// <summary>Colors of the Visual Studio 2005 look.</summary>
	public class VisualStudio2005ColorTable
	{
		private static readonly VisualStudio2005ColorTable colors = new VisualStudio2005ColorTable();
		public static VisualStudio2005ColorTable Colors { get { return colors; } }
		public Color ToolboxItemAreaGradientLight { get { return Color.FromArgb(247, 247, 243); } }
		public Color ToolboxItemAreaGradientDark { get { return Color.FromArgb(221, 219, 203); } }
	}

	/// <summary>A keyed list of appearances (the layouts' and controls' Appearances).</summary>
	public class AppearancesCollection : IEnumerable
	{
		private readonly List<Appearance> items = new List<Appearance>();
		public int Count { get { return items.Count; } }
		public Appearance this[int index] { get { return items[index]; } }
		public Appearance this[string key] { get { return items.Find(a => a.Key == key); } }
		public Appearance Add(string key) { Appearance a = new Appearance(key); items.Add(a); return a; }
		public int Add(Appearance appearance) { items.Add(appearance); return items.Count - 1; }
		public void Insert(int index, Appearance appearance) { items.Insert(index, appearance); }
		public bool Exists(string key) { return items.Exists(a => a.Key == key); }
		public void Clear() { items.Clear(); }
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}
}
