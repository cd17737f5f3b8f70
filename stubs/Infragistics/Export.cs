// Stand-in for Infragistics.Excel (a workbook model), Infragistics.Win.UltraWinGrid.ExcelExport,
// .DocumentExport, the grid print document and Infragistics.Win.Printing's print document.
// The workbook is written as an Excel 97 file with NPOI; the grid's PDF with PDFsharp.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using Infragistics.Excel;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Documents.Excel
{
	/// <summary>
	/// Builds an in-memory workbook model from a grid and saves it through NPOI, draws a grid into
	/// a PDF with PDFsharp, or prints a grid page by page. The Excel exporter, the PDF exporter and
	/// the print document all take band 0's non-hidden columns, ordered by header VisiblePosition,
	/// and the grid's non-hidden rows.
	/// </summary>
	public enum WorkbookFormat { Excel97To2003, Excel2007 }
}

namespace Infragistics.Excel
{
	public enum ExcelDefaultableBoolean { Default, True, False }
	public enum HorizontalCellAlignment { Default, General, Left, Center, Right, Fill, Justify }

	public class WorkbookFont
	{
		public ExcelDefaultableBoolean Bold { get; set; }
		public ExcelDefaultableBoolean Italic { get; set; }
		public string Name { get; set; }
		public int Height { get; set; }
	}

	public class CellFormat
	{
		public WorkbookFont Font { get; private set; } = new WorkbookFont();
		public HorizontalCellAlignment Alignment { get; set; }
		public string FormatString { get; set; }
		public Color FillPatternForegroundColor { get; set; }
		public void SetFormatting(CellFormat source)
		{
			if (source == null) return;
			Font = new WorkbookFont { Bold = source.Font.Bold, Italic = source.Font.Italic, Name = source.Font.Name, Height = source.Font.Height };
			Alignment = source.Alignment; FormatString = source.FormatString; FillPatternForegroundColor = source.FillPatternForegroundColor;
		}
	}

	public class WorksheetCell
	{
		public object Value { get; set; }
		public CellFormat CellFormat { get; } = new CellFormat();
	}

	public class WorksheetCellCollection
	{
		internal readonly SortedDictionary<int, WorksheetCell> cells = new SortedDictionary<int, WorksheetCell>();
		public WorksheetCell this[int index] { get { WorksheetCell c; if (!cells.TryGetValue(index, out c)) cells[index] = c = new WorksheetCell(); return c; } }
	}

	public class WorksheetRow
	{
		public WorksheetCellCollection Cells { get; } = new WorksheetCellCollection();
		public int Height { get; set; }
	}

	public class WorksheetRowCollection
	{
		internal readonly SortedDictionary<int, WorksheetRow> rows = new SortedDictionary<int, WorksheetRow>();
		public WorksheetRow this[int index] { get { WorksheetRow r; if (!rows.TryGetValue(index, out r)) rows[index] = r = new WorksheetRow(); return r; } }
	}

	public class WorksheetColumn { public int Width { get; set; } }
	public class WorksheetColumnCollection
	{
		internal readonly SortedDictionary<int, WorksheetColumn> cols = new SortedDictionary<int, WorksheetColumn>();
		public WorksheetColumn this[int index] { get { WorksheetColumn c; if (!cols.TryGetValue(index, out c)) cols[index] = c = new WorksheetColumn(); return c; } }
	}

	public class WorksheetMergedCellsRegion
	{
		internal WorksheetMergedCellsRegion(int r1, int c1, int r2, int c2) { FirstRow = r1; FirstColumn = c1; LastRow = r2; LastColumn = c2; }
		public int FirstRow { get; private set; }
		public int FirstColumn { get; private set; }
		public int LastRow { get; private set; }
		public int LastColumn { get; private set; }
	}

	public class WorksheetMergedCellsRegionCollection : List<WorksheetMergedCellsRegion>
	{
		public WorksheetMergedCellsRegion Add(int firstRow, int firstColumn, int lastRow, int lastColumn)
		{
			if (this.Any(r => r.FirstRow <= lastRow && firstRow <= r.LastRow && r.FirstColumn <= lastColumn && firstColumn <= r.LastColumn)) throw new InvalidOperationException("The region overlaps another merged region.");
			WorksheetMergedCellsRegion m = new WorksheetMergedCellsRegion(firstRow, firstColumn, lastRow, lastColumn);
			base.Add(m);
			return m;
		}
	}

	public class Worksheet
	{
		internal Worksheet(string name) { Name = name; }
		public string Name { get; set; }
		public WorksheetRowCollection Rows { get; } = new WorksheetRowCollection();
		public WorksheetColumnCollection Columns { get; } = new WorksheetColumnCollection();
		public WorksheetMergedCellsRegionCollection MergedCellsRegions { get; } = new WorksheetMergedCellsRegionCollection();
	}

	public class WorksheetCollection : List<Worksheet>
	{
		public Worksheet Add(string name) { Worksheet w = new Worksheet(name); base.Add(w); return w; }
		public Worksheet this[string name] { get { return Find(w => w.Name == name); } }
	}

	/// <summary>A workbook held in memory; Save writes it as an Excel 97 file through NPOI.</summary>
	public class Workbook
	{
		public WorksheetCollection Worksheets { get; } = new WorksheetCollection();

		public void Save(string fileName) { using (FileStream fs = File.Create(fileName)) Save(fs); }
		public void Save(Stream stream)
		{
			NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
			if (Worksheets.Count == 0) Worksheets.Add("Sheet1");
			foreach (Worksheet ws in Worksheets)
			{
				NPOI.SS.UserModel.ISheet sheet = book.CreateSheet(ws.Name);
				Dictionary<string, NPOI.SS.UserModel.ICellStyle> styles = new Dictionary<string, NPOI.SS.UserModel.ICellStyle>();
				foreach (KeyValuePair<int, WorksheetRow> r in ws.Rows.rows)
				{
					NPOI.SS.UserModel.IRow row = sheet.CreateRow(r.Key);
					foreach (KeyValuePair<int, WorksheetCell> c in r.Value.Cells.cells)
					{
						NPOI.SS.UserModel.ICell cell = row.CreateCell(c.Key);
						object v = c.Value.Value;
						if (v == null || v is DBNull) { }
						else if (v is DateTime) cell.SetCellValue((DateTime)v);
						else if (v is bool) cell.SetCellValue((bool)v);
						else if (v is IConvertible && !(v is string) && !(v is char) && !(v is Enum)) cell.SetCellValue(Convert.ToDouble(v));
						else cell.SetCellValue(Convert.ToString(v));
						CellFormat f = c.Value.CellFormat;
						// Only bold, horizontal alignment and the number format reach the file.
						// Italic, font name and height, fill colour and row heights stay in the
						// model and are never written. Infragistics saves all of them.
						string key = f.Font.Bold + "|" + f.Alignment + "|" + f.FormatString + "|" + (v is DateTime);
						NPOI.SS.UserModel.ICellStyle st;
						if (!styles.TryGetValue(key, out st))
						{
							st = book.CreateCellStyle();
							if (f.Font.Bold == ExcelDefaultableBoolean.True) { NPOI.SS.UserModel.IFont font = book.CreateFont(); font.IsBold = true; st.SetFont(font); }
							if (f.Alignment == HorizontalCellAlignment.Center) st.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
							else if (f.Alignment == HorizontalCellAlignment.Right) st.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
							else if (f.Alignment == HorizontalCellAlignment.Left) st.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
							string fmt = !string.IsNullOrEmpty(f.FormatString) ? f.FormatString : v is DateTime ? "dd/mm/yyyy" : null;
							if (fmt != null) st.DataFormat = book.CreateDataFormat().GetFormat(fmt);
							styles[key] = st;
						}
						cell.CellStyle = st;
					}
				}
				foreach (KeyValuePair<int, WorksheetColumn> c in ws.Columns.cols) if (c.Value.Width > 0) sheet.SetColumnWidth(c.Key, c.Value.Width);
				foreach (WorksheetMergedCellsRegion m in ws.MergedCellsRegions) sheet.AddMergedRegion(new NPOI.SS.Util.CellRangeAddress(m.FirstRow, m.LastRow, m.FirstColumn, m.LastColumn));
			}
			book.Write(stream, true);
		}
	}
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
	public enum HeaderTypes { ColumnHeader, GroupHeader, BandHeader }

	public class ExcelExportEventArgs : EventArgs
	{
		internal ExcelExportEventArgs(Workbook book, Worksheet sheet, int row, int column) { Workbook = book; CurrentWorksheet = sheet; CurrentRowIndex = row; CurrentColumnIndex = column; }
		public Workbook Workbook { get; private set; }
		public Worksheet CurrentWorksheet { get; private set; }
		public int CurrentRowIndex { get; set; }
		public int CurrentColumnIndex { get; set; }
		/// <summary>
		/// Always 0 in this stub, because only band 0 is written. Infragistics reports the exported
		/// row's depth in the hierarchy.
		/// </summary>
		public int CurrentOutlineLevel { get { return 0; } }
	}

	public class BeginExportEventArgs : ExcelExportEventArgs
	{
		internal BeginExportEventArgs(Workbook book, Worksheet sheet, UltraGridLayout layout, RowsCollection rows) : base(book, sheet, 0, 0) { Layout = layout; Rows = rows; }
		public UltraGridLayout Layout { get; private set; }
		public RowsCollection Rows { get; private set; }
	}
	public delegate void BeginExportEventHandler(object sender, BeginExportEventArgs e);

	public class HeaderRowExportingEventArgs : ExcelExportEventArgs
	{
		internal HeaderRowExportingEventArgs(Workbook book, Worksheet sheet, int row, UltraGridBand band) : base(book, sheet, row, 0) { Band = band; }
		public UltraGridBand Band { get; private set; }
		/// <summary>
		/// Always ColumnHeader in this stub, which writes no group or band header rows.
		/// Infragistics also raises the event for those header types.
		/// </summary>
		public HeaderTypes HeaderType { get { return HeaderTypes.ColumnHeader; } }
		public bool Cancel { get; set; }
	}
	public delegate void HeaderRowExportingEventHandler(object sender, HeaderRowExportingEventArgs e);

	public class HeaderCellExportedEventArgs : ExcelExportEventArgs
	{
		internal HeaderCellExportedEventArgs(Workbook book, Worksheet sheet, int row, int col, HeaderBase header) : base(book, sheet, row, col) { GridHeader = header; }
		public HeaderBase GridHeader { get; private set; }
		public HeaderTypes HeaderType { get { return HeaderTypes.ColumnHeader; } }
	}
	public delegate void HeaderCellExportedEventHandler(object sender, HeaderCellExportedEventArgs e);

	public class HeaderRowExportedEventArgs : ExcelExportEventArgs
	{
		internal HeaderRowExportedEventArgs(Workbook book, Worksheet sheet, int row, UltraGridBand band) : base(book, sheet, row, 0) { Band = band; }
		public UltraGridBand Band { get; private set; }
		public HeaderTypes HeaderType { get { return HeaderTypes.ColumnHeader; } }
	}
	public delegate void HeaderRowExportedEventHandler(object sender, HeaderRowExportedEventArgs e);

	public class CellExportedEventArgs : ExcelExportEventArgs
	{
		internal CellExportedEventArgs(Workbook book, Worksheet sheet, int row, int col, UltraGridRow gridRow, UltraGridColumn column) : base(book, sheet, row, col) { GridRow = gridRow; GridColumn = column; }
		public UltraGridRow GridRow { get; private set; }
		public UltraGridColumn GridColumn { get; private set; }
	}
	public delegate void CellExportedEventHandler(object sender, CellExportedEventArgs e);

	/// <summary>Writes a grid's visible columns and rows to a workbook: one header row, one row per grid row.</summary>
	public class UltraGridExcelExporter : Component
	{
		public UltraGridExcelExporter() { }
		public UltraGridExcelExporter(IContainer container) { if (container != null) container.Add(this); }

		public event BeginExportEventHandler BeginExport;
		public event HeaderRowExportingEventHandler HeaderRowExporting;
		public event HeaderCellExportedEventHandler HeaderCellExported;
		public event HeaderRowExportedEventHandler HeaderRowExported;
		public event CellExportedEventHandler CellExported;

		public Workbook Export(UltraGridBase grid, string fileName) { Workbook book = Export(grid); book.Save(fileName); return book; }
		public Workbook Export(UltraGridBase grid, Workbook workbook) { Fill(grid, workbook, workbook.Worksheets.Count > 0 ? workbook.Worksheets[0] : workbook.Worksheets.Add("Sheet1"), 0, 0); return workbook; }
		public Workbook Export(UltraGridBase grid, Worksheet worksheet, int startRow, int startColumn) { Fill(grid, null, worksheet, startRow, startColumn); return null; }
		public Workbook Export(UltraGridBase grid) { Workbook book = new Workbook(); Fill(grid, book, book.Worksheets.Add("Sheet1"), 0, 0); return book; }

		private void Fill(UltraGridBase grid, Workbook book, Worksheet sheet, int startRow, int startColumn)
		{
			BeginExportEventArgs b = new BeginExportEventArgs(book, sheet, grid.DisplayLayout, grid.Rows);
			b.CurrentRowIndex = startRow; b.CurrentColumnIndex = startColumn;
			if (BeginExport != null) BeginExport(this, b);
			int row = b.CurrentRowIndex;
			if (grid.DisplayLayout.Bands.Count == 0) return;
			UltraGridBand band = grid.DisplayLayout.Bands[0];
			// Only band 0's top-level rows are written here. The Infragistics exporter also writes
			// the rows of child bands beneath their parents.
			List<UltraGridColumn> cols = band.Columns.Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition).ToList();
			HeaderRowExportingEventArgs hx = new HeaderRowExportingEventArgs(book, sheet, row, band);
			if (HeaderRowExporting != null) HeaderRowExporting(this, hx);
			row = hx.CurrentRowIndex;
			if (!hx.Cancel)
			{
				for (int i = 0; i < cols.Count; i++)
				{
					WorksheetCell cell = sheet.Rows[row].Cells[startColumn + i];
					cell.Value = cols[i].Header.Caption ?? cols[i].Key;
					cell.CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
					sheet.Columns[startColumn + i].Width = cols[i].Width * 40;
					if (HeaderCellExported != null) HeaderCellExported(this, new HeaderCellExportedEventArgs(book, sheet, row, startColumn + i, cols[i].Header));
				}
				if (HeaderRowExported != null) HeaderRowExported(this, new HeaderRowExportedEventArgs(book, sheet, row, band));
				row++;
			}
			foreach (UltraGridRow r in grid.Rows)
			{
				if (r.Hidden) continue;
				for (int i = 0; i < cols.Count; i++)
				{
					WorksheetCell cell = sheet.Rows[row].Cells[startColumn + i];
					object v = r.GetCellValue(cols[i]);
					cell.Value = cols[i].ValueList != null ? (object)r.Cells[cols[i]].Text : v;
					if (!string.IsNullOrEmpty(cols[i].Format) && v is IFormattable && !(v is DateTime)) cell.CellFormat.FormatString = null;
					if (CellExported != null) CellExported(this, new CellExportedEventArgs(book, sheet, row, startColumn + i, r, cols[i]));
				}
				row++;
			}
		}
	}
}

namespace Infragistics.Win.UltraWinGrid.DocumentExport
{
	using PdfSharp.Drawing;
	using PdfSharp.Fonts;
	using PdfSharp.Pdf;

	public enum GridExportFileFormat { PDF, PortableDocFormat = PDF, XPS }

	public class BeginExportEventArgs : CancelEventArgs
	{
		internal BeginExportEventArgs(UltraGridLayout layout, RowsCollection rows) { Layout = layout; Rows = rows; }
		public UltraGridLayout Layout { get; private set; }
		public RowsCollection Rows { get; private set; }
	}
	public delegate void BeginExportEventHandler(object sender, BeginExportEventArgs e);

	internal class SystemFontResolver : IFontResolver
	{
		private static List<string> files;
		private static List<string> Files { get { if (files == null) files = new[] { "/usr/share/fonts", "/usr/local/share/fonts", Environment.GetFolderPath(Environment.SpecialFolder.Fonts) }.Where(d => !string.IsNullOrEmpty(d) && Directory.Exists(d)).SelectMany(d => Directory.GetFiles(d, "*.ttf", SearchOption.AllDirectories)).ToList(); return files; } }
		public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
		{
			foreach (string fam in new[] { familyName.Replace(" ", ""), "LiberationSans", "DejaVuSans", "Arial" })
			{
				string f = Files.FirstOrDefault(x => string.Equals(Path.GetFileNameWithoutExtension(x), isBold ? fam + "-Bold" : fam, StringComparison.OrdinalIgnoreCase))
					?? Files.FirstOrDefault(x => string.Equals(Path.GetFileNameWithoutExtension(x), fam + "-Regular", StringComparison.OrdinalIgnoreCase));
				if (f != null) return new FontResolverInfo(f);
			}
			string any = Files.FirstOrDefault();
			return any == null ? null : new FontResolverInfo(any);
		}
		public byte[] GetFont(string faceName) { return File.ReadAllBytes(faceName); }
	}

	/// <summary>Writes a grid as a PDF table (PDFsharp): header row, then the rows, page after page.</summary>
	public class UltraGridDocumentExporter : Component
	{
		public event BeginExportEventHandler BeginExport;

		/// <summary>
		/// Several inputs are ignored here. The format argument has no effect, so XPS also gives a
		/// PDF. Setting Cancel in BeginExport does not stop the export, and changes to the event's
		/// layout copy are not used. Infragistics stops on Cancel, writes XPS when asked and
		/// exports with that layout.
		/// </summary>
		public void Export(UltraGridBase grid, string fileName, GridExportFileFormat format)
		{
			if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new SystemFontResolver();
			UltraGridLayout layout = grid.DisplayLayout.Clone();
			BeginExportEventArgs b = new BeginExportEventArgs(layout, grid.Rows);
			if (BeginExport != null) BeginExport(this, b);
			if (grid.DisplayLayout.Bands.Count == 0) { new PdfDocument().Save(fileName); return; }
			List<UltraGridColumn> cols = grid.DisplayLayout.Bands[0].Columns.Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition).ToList();
			PdfDocument pdf = new PdfDocument();
			XFont font = new XFont("Arial", 8), bold = new XFont("Arial", 8, XFontStyleEx.Bold);
			double total = Math.Max(1, cols.Sum(c => c.Width));
			List<UltraGridRow> rows = grid.Rows.Where(r => !r.Hidden).ToList();
			int next = 0;
			do
			{
				PdfPage page = pdf.AddPage();
				if (total > 700) page.Orientation = PdfSharp.PageOrientation.Landscape;
				using (XGraphics g = XGraphics.FromPdfPage(page))
				{
					double margin = 36, width = page.Width.Point - 2 * margin, y = margin, lh = 12;
					double[] x = new double[cols.Count + 1];
					x[0] = margin;
					for (int i = 0; i < cols.Count; i++) x[i + 1] = x[i] + width * cols[i].Width / total;
					for (int i = 0; i < cols.Count; i++) g.DrawString(cols[i].Header.Caption ?? cols[i].Key, bold, XBrushes.Black, new XRect(x[i] + 1, y, x[i + 1] - x[i] - 2, lh), XStringFormats.TopLeft);
					y += lh;
					g.DrawLine(XPens.Black, margin, y, margin + width, y);
					while (next < rows.Count && y + lh < page.Height.Point - margin)
					{
						for (int i = 0; i < cols.Count; i++) g.DrawString(rows[next].Cells[cols[i]].Text ?? "", font, XBrushes.Black, new XRect(x[i] + 1, y, x[i + 1] - x[i] - 2, lh), XStringFormats.TopLeft);
						y += lh;
						next++;
					}
				}
			} while (next < rows.Count);
			pdf.Save(fileName);
		}
	}
}

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>Prints a grid's visible rows as a table.</summary>
	public class UltraGridPrintDocument : Infragistics.Win.Printing.UltraPrintDocument
	{
		private int next;
		public UltraGridBase Grid { get; set; }
		protected override void OnBeginPrint(PrintEventArgs e) { base.OnBeginPrint(e); next = 0; }
		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);
			// Hundredths of an inch made of points: on a printer Mono draws text in Display units
			// at 100/72 of its place and size, and keeps one Graphics for all pages.
			if (!PrintController.IsPreview)
			{
				e.Graphics.ResetTransform();
				e.Graphics.PageUnit = GraphicsUnit.Point;
				e.Graphics.ScaleTransform(0.72f, 0.72f);
			}
			if (Grid == null || Grid.DisplayLayout.Bands.Count == 0) return;
			// Only band 0's rows are printed, flat and without their child bands, unlike the
			// Infragistics grid print document.
			List<UltraGridColumn> cols = Grid.DisplayLayout.Bands[0].Columns.Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition).ToList();
			List<UltraGridRow> rows = Grid.Rows.Where(r => !r.Hidden).ToList();
			float total = Math.Max(1, cols.Sum(c => c.Width)), scale = e.MarginBounds.Width / total;
			Font f = Grid.Font;
			float y = e.MarginBounds.Top, lh = f.GetHeight(100f) + 2;
			using (Font b = new Font(f, FontStyle.Bold))
			{
				float x = e.MarginBounds.Left;
				foreach (UltraGridColumn c in cols) { e.Graphics.DrawString(c.Header.Caption ?? c.Key, b, Brushes.Black, new RectangleF(x, y, c.Width * scale, lh)); x += c.Width * scale; }
			}
			y += lh;
			while (next < rows.Count && y + lh < e.MarginBounds.Bottom)
			{
				float x = e.MarginBounds.Left;
				foreach (UltraGridColumn c in cols) { e.Graphics.DrawString(rows[next].Cells[c].Text, f, Brushes.Black, new RectangleF(x, y, c.Width * scale, lh)); x += c.Width * scale; }
				y += lh;
				next++;
			}
			e.HasMorePages = next < rows.Count;
		}
	}
}

namespace Infragistics.Win.Printing
{
	public enum ZoomMode { Standard, AutoFlow, FitToWidth, WholePage }

	/// <summary>A print document that counts its pages (PageNumber is the page being printed).</summary>
	public class UltraPrintDocument : PrintDocument
	{
		public UltraPrintDocument() { }
		public UltraPrintDocument(IContainer container) { if (container != null) container.Add(this); }
		public int PageNumber { get; private set; }
		/// <summary>
		/// Header and Footer are stored but never drawn in this stub. The Infragistics print
		/// document renders page headers and footers.
		/// </summary>
		public string Header { get; set; }
		public string Footer { get; set; }
		protected override void OnBeginPrint(PrintEventArgs e) { PageNumber = 0; base.OnBeginPrint(e); }
		protected override void OnPrintPage(PrintPageEventArgs e) { PageNumber++; base.OnPrintPage(e); }
	}
}
