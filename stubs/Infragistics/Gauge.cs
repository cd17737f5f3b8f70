// Stand-in for Infragistics UltraGauge (Infragistics.Win.UltraWinGauge, Infragistics.UltraGauge.Resources):
// a control holding gauges from a preset (radial, linear or digital), each drawn with its scale's
// range and marker value, or its text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Infragistics.UltraGauge.Resources;

namespace Infragistics.UltraGauge.Resources
{
	/// <summary>
	/// Makes gauges from the element names of a preset and draws each one as a simple shape. A
	/// radial gauge gets a needle and a linear gauge a filled bar, each at the first marker's place
	/// between the axis start and end. A digital gauge is drawn as green text on black.
	/// </summary>
	public class GaugeAxis
	{
		public double StartValue { get; private set; }
		public double EndValue { get; private set; } = 100;
		public void SetStartValue(object value) { StartValue = Convert.ToDouble(value); }
		public void SetEndValue(object value) { EndValue = Convert.ToDouble(value); }
	}

	public class GaugeMarker { public object Value { get; set; } }
	public class GaugeMarkerCollection : List<GaugeMarker> { }

	public abstract class GaugeScale
	{
		public GaugeAxis Axis { get; set; } = new GaugeAxis();
		public GaugeMarkerCollection Markers { get; } = new GaugeMarkerCollection();
		internal double Fraction { get { if (Markers.Count == 0 || Axis == null || Axis.EndValue == Axis.StartValue) return 0; double v = Convert.ToDouble(Markers[0].Value ?? 0); return Math.Max(0, Math.Min(1, (v - Axis.StartValue) / (Axis.EndValue - Axis.StartValue))); } }
	}
	public class RadialGaugeScale : GaugeScale { }
	public class LinearGaugeScale : GaugeScale { }

	public abstract class Gauge
	{
		public string Key { get; set; }
		internal abstract void Draw(Graphics g, Rectangle r, Font font);
	}

	public class RadialGauge : Gauge
	{
		public List<RadialGaugeScale> Scales { get; } = new List<RadialGaugeScale>();
		internal override void Draw(Graphics g, Rectangle r, Font font)
		{
			int d = Math.Min(r.Width, r.Height) - 4;
			Rectangle c = new Rectangle(r.X + (r.Width - d) / 2, r.Y + (r.Height - d) / 2, d, d);
			g.DrawEllipse(Pens.Gray, c);
			foreach (RadialGaugeScale s in Scales)
			{
				double angle = Math.PI * (0.75 + 1.5 * s.Fraction);
				Point center = new Point(c.X + d / 2, c.Y + d / 2);
				g.DrawLine(new Pen(Color.Red, 2), center, new Point(center.X + (int)(Math.Cos(angle) * d / 2.2), center.Y + (int)(Math.Sin(angle) * d / 2.2)));
			}
		}
	}

	public class LinearGauge : Gauge
	{
		public List<LinearGaugeScale> Scales { get; } = new List<LinearGaugeScale>();
		internal override void Draw(Graphics g, Rectangle r, Font font)
		{
			Rectangle bar = new Rectangle(r.X + 4, r.Y + r.Height / 3, r.Width - 8, r.Height / 3);
			g.DrawRectangle(Pens.Gray, bar);
			foreach (LinearGaugeScale s in Scales) g.FillRectangle(Brushes.SteelBlue, bar.X + 1, bar.Y + 1, (int)((bar.Width - 1) * s.Fraction), bar.Height - 1);
		}
	}

	public class DigitalGauge : Gauge
	{
		public string Text { get; set; } = "";
		internal override void Draw(Graphics g, Rectangle r, Font font)
		{
			g.FillRectangle(Brushes.Black, r);
			using (Font f = new Font(FontFamily.GenericMonospace, Math.Max(6, r.Height / 2f), FontStyle.Bold, GraphicsUnit.Pixel))
				TextRenderer.DrawText(g, Text, f, r, Color.Lime, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
		}
	}

	public class GaugeCollection : List<Gauge> { }
}

namespace Infragistics.Win.UltraWinGauge
{
	/// <summary>Shows its gauges; LoadPreset builds them from a preset's XML (the gauge element names).</summary>
	public class UltraGauge : Control
	{
		public UltraGauge() { DoubleBuffered = true; Size = new Size(150, 150); }
		public GaugeCollection Gauges { get; } = new GaugeCollection();

		/// <summary>Reads a preset: each RadialGauge, LinearGauge or DigitalGauge element gives a gauge with one scale and marker.</summary>
		public void LoadPreset(TextReader reader, bool clear)
		{
			if (clear) Gauges.Clear();
			string text = reader.ReadToEnd();
			if (string.IsNullOrEmpty(text)) return;
			XmlDocument doc = new XmlDocument();
			try { doc.LoadXml(text); } catch (XmlException) { return; }
			foreach (XmlElement e in doc.GetElementsByTagName("*"))
			{
				Gauge g = null;
				// Only the element names are read. Each gauge gets one scale on the default 0 to
				// 100 axis with a null marker, so it is drawn at 0 whatever ranges and values the
				// preset sets. Infragistics loads those settings.
				if (e.LocalName == "RadialGauge") { RadialGauge r = new RadialGauge(); RadialGaugeScale s = new RadialGaugeScale(); s.Markers.Add(new GaugeMarker()); r.Scales.Add(s); g = r; }
				else if (e.LocalName == "LinearGauge") { LinearGauge l = new LinearGauge(); LinearGaugeScale s = new LinearGaugeScale(); s.Markers.Add(new GaugeMarker()); l.Scales.Add(s); g = l; }
				else if (e.LocalName == "DigitalGauge") g = new DigitalGauge();
				if (g != null) { g.Key = e.GetAttribute("Key"); Gauges.Add(g); }
			}
			Invalidate();
		}
		public void LoadPreset(string fileName, bool clear) { using (StreamReader r = File.OpenText(fileName)) LoadPreset(r, clear); }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			foreach (Gauge g in Gauges) g.Draw(e.Graphics, ClientRectangle, Font);
		}
	}
}
