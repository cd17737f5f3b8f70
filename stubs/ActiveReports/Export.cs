// Stand-in for DataDynamics.ActiveReports.Export (Pdf, Xls, Rtf, Html): each writes the rendered
// pages of a Document. PDF is written with PDFsharp, XLS with NPOI (one sheet row per text line),
// RTF and HTML as text in reading order.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports.Export
{
	internal static class Lines
	{
		/// <summary>The page's text items grouped in lines (same top), left to right.</summary>
		internal static List<List<PageItem>> Of(Page p)
		{
			return p.Items.Where(i => i.Text != null && i.Text.Length > 0)
				.GroupBy(i => (int)Math.Round(i.Bounds.Top * 20))
				.OrderBy(g => g.Key)
				.Select(g => g.OrderBy(i => i.Bounds.Left).ToList()).ToList();
		}
	}
}

namespace DataDynamics.ActiveReports.Export.Pdf
{
	using PdfSharp.Drawing;
	using PdfSharp.Fonts;
	using PdfSharp.Pdf;

	/// <summary>Finds TrueType fonts in the system's font folders for PDFsharp (no Windows fonts here).</summary>
	internal class SystemFontResolver : IFontResolver
	{
		private static readonly string[] Folders = { "/usr/share/fonts", "/usr/local/share/fonts", Environment.GetFolderPath(Environment.SpecialFolder.Fonts) };
		private static List<string> files;

		private static List<string> Files
		{
			get
			{
				if (files == null)
					files = Folders.Where(d => !string.IsNullOrEmpty(d) && Directory.Exists(d)).SelectMany(d => Directory.GetFiles(d, "*.ttf", SearchOption.AllDirectories)).ToList();
				return files;
			}
		}

		public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
		{
			string style = isBold && isItalic ? "BoldItalic|BoldOblique|bi" : isBold ? "Bold|bd" : isItalic ? "Italic|Oblique|i" : "Regular|Book|";
			string[] wanted = { familyName.Replace(" ", ""), "LiberationSans", "DejaVuSans", "Arial" };
			foreach (string fam in wanted)
				foreach (string s in style.Split('|'))
				{
					string f = Files.FirstOrDefault(x => string.Equals(Path.GetFileNameWithoutExtension(x), s.Length == 0 ? fam : fam + "-" + s, StringComparison.OrdinalIgnoreCase));
					if (f != null) return new FontResolverInfo(f);
				}
			string any = Files.FirstOrDefault();
			return any == null ? null : new FontResolverInfo(any);
		}

		public byte[] GetFont(string faceName) { return File.ReadAllBytes(faceName); }
	}

	/// <summary>Writes the document's pages as a PDF (PDFsharp): text, images and lines in place.</summary>
	public class PdfExport : IDisposable
	{
		private static bool resolverSet;

		public void Export(DataDynamics.ActiveReports.Document.Document document, string fileName) { using (FileStream fs = File.Create(fileName)) Export(document, fs); }

		public void Export(DataDynamics.ActiveReports.Document.Document document, Stream stream)
		{
			if (!resolverSet && GlobalFontSettings.FontResolver == null) { GlobalFontSettings.FontResolver = new SystemFontResolver(); resolverSet = true; }
			PdfDocument pdf = new PdfDocument();
			foreach (Page page in document.Pages)
			{
				PdfPage pp = pdf.AddPage();
				pp.Width = XUnit.FromInch(page.Width);
				pp.Height = XUnit.FromInch(page.Height);
				using (XGraphics g = XGraphics.FromPdfPage(pp))
				{
					foreach (PageItem i in page.Items)
					{
						XRect r = new XRect(i.Bounds.X * 72, i.Bounds.Y * 72, i.Bounds.Width * 72, i.Bounds.Height * 72);
						if (i.IsLine) { g.DrawLine(new XPen(XColor.FromArgb(i.Color.ToArgb()), 0.5), r.Left, r.Top, r.Right, r.Bottom); continue; }
						if (i.Image != null)
						{
							MemoryStream ms = new MemoryStream();
							i.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
							ms.Position = 0;
							using (XImage img = XImage.FromStream(ms)) g.DrawImage(img, r);
							continue;
						}
						XFontStyleEx style = (i.Font.Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular) | (i.Font.Italic ? XFontStyleEx.Italic : XFontStyleEx.Regular);
						XFont font = new XFont(i.Font.FontFamily.Name, i.Font.SizeInPoints, style);
						XStringFormat fmt = i.Align == "right" ? XStringFormats.TopRight : i.Align == "center" ? XStringFormats.TopCenter : XStringFormats.TopLeft;
						g.DrawString(i.Text, font, new XSolidBrush(XColor.FromArgb(i.Color.ToArgb())), r, fmt);
					}
				}
			}
			if (pdf.PageCount == 0) pdf.AddPage();
			pdf.Save(stream, false);
		}

		public void Dispose() { }
	}
}

namespace DataDynamics.ActiveReports.Export.Xls
{
	using NPOI.HSSF.UserModel;
	using NPOI.SS.UserModel;

	/// <summary>Writes the document as an Excel 97 workbook (NPOI): one row per text line of each page.</summary>
	public class XlsExport : IDisposable
	{
		public void Export(DataDynamics.ActiveReports.Document.Document document, string fileName) { using (FileStream fs = File.Create(fileName)) Export(document, fs); }
		/// <summary>
		/// Cells get only the text, with no fonts, column positions or images, unlike the
		/// ActiveReports exporter, which places items in cells by their position and keeps their
		/// formatting.
		/// </summary>
		public void Export(DataDynamics.ActiveReports.Document.Document document, Stream stream)
		{
			HSSFWorkbook book = new HSSFWorkbook();
			ISheet sheet = book.CreateSheet(string.IsNullOrEmpty(document.Name) ? "Informe" : document.Name.Length > 31 ? document.Name.Substring(0, 31) : document.Name);
			int row = 0;
			foreach (Page p in document.Pages)
				foreach (List<PageItem> line in Lines.Of(p))
				{
					IRow r = sheet.CreateRow(row++);
					for (int c = 0; c < line.Count; c++) r.CreateCell(c).SetCellValue(line[c].Text);
				}
			book.Write(stream, true);
		}
		public void Dispose() { }
	}
}

namespace DataDynamics.ActiveReports.Export.Rtf
{
	/// <summary>Writes the document as RTF text, a page break between pages.</summary>
	public class RtfExport : IDisposable
	{
		public void Export(DataDynamics.ActiveReports.Document.Document document, string fileName) { using (FileStream fs = File.Create(fileName)) Export(document, fs); }
		public void Export(DataDynamics.ActiveReports.Document.Document document, Stream stream)
		{
			StringBuilder sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0\fs20 ");
			for (int i = 0; i < document.Pages.Count; i++)
			{
				if (i > 0) sb.Append(@"\page ");
				foreach (List<PageItem> line in Lines.Of(document.Pages[i])) sb.Append(Escape(string.Join("\t", line.Select(x => x.Text).ToArray()))).Append(@"\par ");
			}
			sb.Append("}");
			byte[] b = Encoding.ASCII.GetBytes(sb.ToString());
			stream.Write(b, 0, b.Length);
		}
		private static string Escape(string s)
		{
			StringBuilder sb = new StringBuilder();
			foreach (char c in s)
			{
				if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
				else if (c == '\t') sb.Append(@"\tab ");
				else if (c > 127) sb.Append(@"\u").Append((int)c).Append('?');
				else sb.Append(c);
			}
			return sb.ToString();
		}
		public void Dispose() { }
	}
}

namespace DataDynamics.ActiveReports.Export.Html
{
	public enum HtmlOutputKind { Html, Image, Css }

	/// <summary>What the HTML exporter hands to the output handler.</summary>
	public class HtmlOutputInfoArgs
	{
		internal HtmlOutputInfoArgs(HtmlOutputKind kind, Stream stream, string name) { OutputKind = kind; OutputStream = stream; Name = name; }
		public HtmlOutputKind OutputKind { get; private set; }
		public Stream OutputStream { get; private set; }
		public string Name { get; private set; }
	}

	public interface IOutputHtml
	{
		string OutputHtmlData(HtmlOutputInfoArgs info);
		void Finish();
	}

	/// <summary>Writes the document as one HTML page (a table per page) through the output handler.</summary>
	public class HtmlExport : IDisposable
	{
		/// <summary>
		/// Only a single Html output is handed over and the name returned by OutputHtmlData is
		/// ignored, unlike ActiveReports, which also passes images and style sheets through the
		/// handler and uses the returned names in the page.
		/// </summary>
		public void Export(DataDynamics.ActiveReports.Document.Document document, IOutputHtml handler, string pageName)
		{
			StringBuilder sb = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>" + Encode(document.Name) + "</title></head><body>");
			foreach (Page p in document.Pages)
			{
				sb.Append("<table>");
				foreach (List<PageItem> line in Lines.Of(p)) sb.Append("<tr>").Append(string.Concat(line.Select(x => "<td>" + Encode(x.Text) + "</td>"))).Append("</tr>");
				sb.Append("</table><hr/>");
			}
			sb.Append("</body></html>");
			using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(sb.ToString())))
				handler.OutputHtmlData(new HtmlOutputInfoArgs(HtmlOutputKind.Html, ms, pageName));
			handler.Finish();
		}
		private static string Encode(string s) { return System.Net.WebUtility.HtmlEncode(s ?? ""); }
		public void Dispose() { }
	}
}
