// Stand-in for DataDynamics.ActiveReports.Document and .Viewer: the rendered pages (text, images,
// lines placed in inches), printing them, and the viewer control that shows them page by page.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Document
{
	/// <summary>One thing drawn on a page; bounds in inches.</summary>
	public class PageItem
	{
		public RectangleF Bounds;
		public string Text;
		public Font Font;
		public Color Color;
		public string Align;
		public Image Image;
		public bool IsLine;
	}

	public class Page
	{
		public Page(float width, float height) { Width = width; Height = height; }
		public float Width { get; private set; }
		public float Height { get; private set; }
		public List<PageItem> Items { get; } = new List<PageItem>();

		/// <summary>Draws the page into target, in the graphics' units.</summary>
		public void Draw(Graphics g, RectangleF target)
		{
			float sx = target.Width / Width, sy = target.Height / Height;
			foreach (PageItem i in Items)
			{
				RectangleF r = new RectangleF(target.X + i.Bounds.X * sx, target.Y + i.Bounds.Y * sy, i.Bounds.Width * sx, i.Bounds.Height * sy);
				if (i.IsLine) { using (Pen p = new Pen(i.Color)) g.DrawLine(p, r.Left, r.Top, r.Right, r.Bottom); continue; }
				if (i.Image != null) { g.DrawImage(i.Image, r); continue; }
				using (Font f = new Font(i.Font.FontFamily, Math.Max(1f, i.Font.SizeInPoints * sy / 72f), i.Font.Style, GraphicsUnit.Pixel))
				using (Brush b = new SolidBrush(i.Color))
				using (StringFormat sf = new StringFormat())
				{
					sf.Alignment = i.Align == "right" ? StringAlignment.Far : i.Align == "center" ? StringAlignment.Center : StringAlignment.Near;
					sf.Trimming = StringTrimming.EllipsisCharacter;
					g.DrawString(i.Text, f, b, r, sf);
				}
			}
		}
	}

	public class PagesCollection : List<Page>
	{
		public void AddRange(PagesCollection pages) { base.AddRange(pages); }
	}

	public class Printer
	{
		public string PrinterName { get { return PrinterSettings.PrinterName; } set { PrinterSettings.PrinterName = value; } }
		public PrinterSettings PrinterSettings { get; } = new PrinterSettings();
	}

	/// <summary>The rendered report.</summary>
	public class Document : IDisposable
	{
		public Document(string name) { Name = name; }
		public string Name { get; set; }
		public PagesCollection Pages { get; } = new PagesCollection();
		public Printer Printer { get; } = new Printer();

		public void Print() { Print(true, true); }
		public void Print(bool showPrintDialog, bool showProgressDialog) { Print(showPrintDialog, showProgressDialog, false); }
		/// <summary>
		/// showProgressDialog and usePrintingThread are ignored here, so printing runs on the
		/// calling thread with no progress window, unlike ActiveReports, which can show a progress
		/// dialog and print on a separate thread.
		/// </summary>
		public void Print(bool showPrintDialog, bool showProgressDialog, bool usePrintingThread)
		{
			using (PrintDocument pd = new PrintDocument())
			{
				pd.PrinterSettings = Printer.PrinterSettings;
				if (showPrintDialog) using (PrintDialog d = new PrintDialog()) { d.Document = pd; if (d.ShowDialog() != DialogResult.OK) return; }
				int index = 0;
				pd.PrintPage += (s, e) =>
				{
					Page p = Pages[index++];
					// Hundredths of an inch made of points: on a printer Mono draws text in Display units
					// at 100/72 of its place and size, and keeps one Graphics for all pages.
					e.Graphics.ResetTransform();
					e.Graphics.PageUnit = GraphicsUnit.Point;
					e.Graphics.ScaleTransform(0.72f, 0.72f);
					Pages[index - 1].Draw(e.Graphics, new RectangleF(0, 0, p.Width * 100f, p.Height * 100f));
					e.HasMorePages = index < Pages.Count;
				};
				if (Pages.Count > 0) pd.Print();
			}
		}

		public void Dispose() { Pages.Clear(); }
	}
}

namespace DataDynamics.ActiveReports.Viewer
{
	using DataDynamics.ActiveReports.Document;

	public enum ViewType { Normal, Continuous, MultiplePages }

	public class ReportViewerSettings
	{
		internal Viewer owner;
		public Color BackColor { get; set; }
		public int CurrentPage { get { return owner == null ? 0 : owner.page; } set { if (owner != null) { owner.page = value; owner.Invalidate2(); } } }
		public int MultiplePageCols { get; set; }
		public int MultiplePageRows { get; set; }
		public ViewType ViewType { get; set; }
		public float Zoom { get; set; } = 1f;
	}

	public class TableOfContentsSettings { public string Text { get; set; } public int Width { get; set; } }
	public class ViewerToolbar { public Font Font { get; set; } public bool Visible { get; set; } = true; }

	/// <summary>Shows the document's pages one at a time, with buttons to move between them.</summary>
	public class Viewer : UserControl
	{
		private Document document;
		internal int page;
		private readonly Panel canvas = new Panel();
		private readonly ToolStrip bar = new ToolStrip();
		private readonly ToolStripLabel pageLabel = new ToolStripLabel();

		public Viewer()
		{
			ReportViewer.owner = this;
			canvas.Dock = DockStyle.Fill;
			canvas.BackColor = SystemColors.ControlDark;
			canvas.AutoScroll = true;
			canvas.Paint += Canvas_Paint;
			canvas.Resize += delegate { canvas.Invalidate(); };
			bar.Items.Add(new ToolStripButton("<", null, delegate { if (page > 0) { page--; Invalidate2(); } }));
			bar.Items.Add(pageLabel);
			bar.Items.Add(new ToolStripButton(">", null, delegate { if (document != null && page < document.Pages.Count - 1) { page++; Invalidate2(); } }));
			bar.Items.Add(new ToolStripButton("Imprimir", null, delegate { if (document != null) document.Print(true, true); }));
			Controls.Add(canvas);
			Controls.Add(bar);
		}

		public ReportViewerSettings ReportViewer { get; } = new ReportViewerSettings();
		public TableOfContentsSettings TableOfContents { get; } = new TableOfContentsSettings();
		public ViewerToolbar Toolbar { get; } = new ViewerToolbar();
		public int TabTitleLength { get; set; }
		public Document Document { get { return document; } set { document = value; page = 0; Invalidate2(); } }

		internal void Invalidate2() { pageLabel.Text = document == null || document.Pages.Count == 0 ? "" : (page + 1) + " / " + document.Pages.Count; canvas.Invalidate(); }

		/// <summary>
		/// Zoom, ViewType, the multiple-page settings and Toolbar are never read here, so one page
		/// always fits the canvas and the bar always shows, unlike the ActiveReports viewer, which
		/// honours them.
		/// </summary>
		private void Canvas_Paint(object sender, PaintEventArgs e)
		{
			if (document == null || document.Pages.Count == 0) return;
			Page p = document.Pages[Math.Min(page, document.Pages.Count - 1)];
			float scale = Math.Min((canvas.ClientSize.Width - 20) / p.Width, (canvas.ClientSize.Height - 20) / p.Height);
			if (scale <= 0) return;
			RectangleF r = new RectangleF(10, 10, p.Width * scale, p.Height * scale);
			e.Graphics.FillRectangle(Brushes.White, r);
			p.Draw(e.Graphics, r);
		}
	}
}
