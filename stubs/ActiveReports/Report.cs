// Stand-in for DataDynamics ActiveReports (ActiveReport3, sections, controls, fields): a report
// whose layout is read from the RPX (XML) that LoadLayout is given, and that Run() renders from its
// DataSource into a Document of pages: one Detail band per record, with page, report and group
// headers and footers, and its text boxes filled from the record's fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports
{
	public enum NewPage { None, Before, After, BeforeAfter }
	public enum SizeModes { Clip, Stretch, Zoom }
	public enum SectionType { ReportHeader, PageHeader, GroupHeader, Detail, GroupFooter, PageFooter, ReportFooter }

	/// <summary>A control of a section, placed in inches from the section's top left.</summary>
	public abstract class ARControl
	{
		public string Name { get; set; }
		public float Left { get; set; }
		public float Top { get; set; }
		public float Width { get; set; }
		public float Height { get; set; }
		public bool Visible { get; set; } = true;
		public object Tag { get; set; }
		public string DataField { get; set; }
		public Section Parent { get; internal set; }
		public RectangleF Bounds { get { return new RectangleF(Left, Top, Width, Height); } }
	}

	public abstract class TextControl : ARControl
	{
		public string Text { get; set; }
		public string OutputFormat { get; set; }
		public Font Font { get; set; } = new Font("Arial", 10f);
		public Color ForeColor { get; set; } = Color.Black;
		public string Alignment { get; set; }
		public object Value { get { return value ?? Text; } set { this.value = value; Text = Format(value); } }
		private object value;
		internal string Format(object v)
		{
			if (v == null || v is DBNull) return "";
			if (!string.IsNullOrEmpty(OutputFormat) && v is IFormattable) return ((IFormattable)v).ToString(OutputFormat, CultureInfo.CurrentCulture);
			return Convert.ToString(v, CultureInfo.CurrentCulture);
		}
	}

	/// <summary>
	/// SummaryType is stored but never applied, so no values are totalled, unlike ActiveReports,
	/// which sums a summary text box over its group, page or report.
	/// </summary>
	public class TextBox : TextControl { public string SummaryType { get; set; } }
	public class Label : TextControl { }
	public class CheckBox : ARControl { public bool Checked { get; set; } public string Text { get; set; } }
	public class Line : ARControl { public float X1 { get; set; } public float Y1 { get; set; } public float X2 { get; set; } public float Y2 { get; set; } }
	public class Shape : ARControl { }
	public class PageBreak : ARControl { }
	public class SubReport : ARControl { public ActiveReport3 Report { get; set; } }
	public class Picture : ARControl
	{
		public Image Image { get; set; }
		public SizeModes SizeMode { get; set; }
	}

	public class ControlCollection : IEnumerable
	{
		private readonly List<ARControl> items = new List<ARControl>();
		private readonly Section section;
		internal ControlCollection(Section section) { this.section = section; }
		public int Count { get { return items.Count; } }
		public ARControl this[int index] { get { return items[index]; } }
		public ARControl this[string name] { get { ARControl c = items.Find(x => x.Name == name); if (c == null) throw new ArgumentException("Control not found: " + name); return c; } }
		public void Add(ARControl control) { control.Parent = section; items.Add(control); }
		public void Remove(ARControl control) { items.Remove(control); }
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
		internal IEnumerable<ARControl> All { get { return items; } }
	}

	public class Section
	{
		internal Section(SectionType type, string name) { Type = type; Name = name; Controls = new ControlCollection(this); }
		public SectionType Type { get; private set; }
		public string Name { get; set; }
		public float Height { get; set; } = 0.25f;
		public bool Visible { get; set; } = true;
		/// <summary>
		/// CanGrow is never read: a section always takes its fixed Height and longer text is
		/// trimmed, unlike ActiveReports, where a growing section expands to fit its content.
		/// </summary>
		public bool CanGrow { get; set; } = true;
		public NewPage NewPage { get; set; }
		public ControlCollection Controls { get; private set; }
		public Color BackColor { get; set; } = Color.Empty;
		public event EventHandler Format;
		public event EventHandler BeforePrint;
		internal ActiveReport3 report;
		internal void RaiseFormat()
		{
			if (Format != null) Format(this, EventArgs.Empty);
			if (report != null) report.CallScript(Name + "_Format");
			if (BeforePrint != null) BeforePrint(this, EventArgs.Empty);
			if (report != null) report.CallScript(Name + "_BeforePrint");
		}
	}

	public class Detail : Section { public Detail(string name) : base(SectionType.Detail, name) { } }
	public class PageHeader : Section { public PageHeader(string name) : base(SectionType.PageHeader, name) { } }
	public class PageFooter : Section { public PageFooter(string name) : base(SectionType.PageFooter, name) { } }
	public class ReportHeader : Section { public ReportHeader(string name) : base(SectionType.ReportHeader, name) { } }
	public class ReportFooter : Section { public ReportFooter(string name) : base(SectionType.ReportFooter, name) { } }
	public class GroupHeader : Section
	{
		public GroupHeader(string name) : base(SectionType.GroupHeader, name) { }
		public string DataField { get; set; }
	}
	public class GroupFooter : Section { public GroupFooter(string name) : base(SectionType.GroupFooter, name) { } }

	public class SectionCollection : IEnumerable
	{
		private readonly List<Section> items = new List<Section>();
		public int Count { get { return items.Count; } }
		public Section this[int index] { get { return items[index]; } }
		public Section this[string name] { get { Section s = items.Find(x => x.Name == name); if (s == null) throw new ArgumentException("Section not found: " + name); return s; } }
		public void Add(Section s) { items.Add(s); }
		public void Clear() { items.Clear(); }
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
		internal IEnumerable<Section> All { get { return items; } }
	}

	public class Field
	{
		internal Field(string name) { Name = name; }
		public string Name { get; private set; }
		public object Value { get; set; }
	}

	public class FieldCollection : IEnumerable
	{
		private readonly Dictionary<string, Field> items = new Dictionary<string, Field>(StringComparer.OrdinalIgnoreCase);
		public bool Contains(string name) { return name != null && items.ContainsKey(name); }
		public Field this[string name] { get { Field f; if (!items.TryGetValue(name, out f)) items[name] = f = new Field(name); return f; } }
		public int Count { get { return items.Count; } }
		public void Add(string name) { if (!items.ContainsKey(name)) items[name] = new Field(name); }
		public void Clear() { items.Clear(); }
		public IEnumerator GetEnumerator() { return items.Values.GetEnumerator(); }
	}

	public class PageSettings
	{
		public float PaperWidth { get; set; } = 8.5f;
		public float PaperHeight { get; set; } = 11f;
		public float MarginLeft { get; set; } = 0.5f;
		public float MarginRight { get; set; } = 0.5f;
		public float MarginTop { get; set; } = 0.5f;
		public float MarginBottom { get; set; } = 0.5f;
		public bool Landscape { get; set; }
	}

	public class ReportEventArgs : EventArgs { }

	/// <summary>The report: layout sections, fields bound to the data source, Run into Document.</summary>
	public class ActiveReport3 : Component
	{
		public ActiveReport3() { Document = new Document.Document("ARNet Document"); }
		public SectionCollection Sections { get; } = new SectionCollection();
		public FieldCollection Fields { get; } = new FieldCollection();
		public Document.Document Document { get; private set; }
		public PageSettings PageSettings { get; } = new PageSettings();
		public float PrintWidth { get; set; } = 7.5f;
		public object DataSource { get; set; }
		public string DataMember { get; set; }
		public int PageNumber { get; private set; }
		public string ScriptLanguage { get; set; }
		public string Script { get; set; }
		internal readonly List<string> scriptReferences = new List<string>();
		private object script;

		/// <summary>
		/// Compiles the layout's script (C#) as a class whose field rpt is this report; its methods
		/// named Section_Format, Section_BeforePrint, ActiveReport_ReportStart, ActiveReport_ReportEnd,
		/// ActiveReport_DataInitialize and ActiveReport_FetchData run at those points.
		/// </summary>
		private void CompileScript()
		{
			script = null;
			if (string.IsNullOrEmpty(Script) || Script.Trim().Length == 0) return;
			// ScriptLanguage is ignored and the script is always compiled as C#, unlike
			// ActiveReports, which also runs VB.NET scripts.
			string code = "using System;\nusing System.Data;\nusing System.Drawing;\nusing DataDynamics.ActiveReports;\nusing DataDynamics.ActiveReports.Document;\npublic class ActiveReportScript\n{\npublic " + GetType().FullName.Replace('+', '.') + " rpt;\n" + Script + "\n}\n";
			System.CodeDom.Compiler.CompilerParameters p = new System.CodeDom.Compiler.CompilerParameters();
			p.GenerateInMemory = true;
			p.ReferencedAssemblies.AddRange(new[] { "System.dll", "System.Data.dll", "System.Drawing.dll", "System.Xml.dll", "System.Windows.Forms.dll", typeof(ActiveReport3).Assembly.Location, GetType().Assembly.Location });
			foreach (string r in scriptReferences)
			{
				string path = Path.IsPathRooted(r) ? r : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, r);
				if (File.Exists(path) && !p.ReferencedAssemblies.Contains(path)) p.ReferencedAssemblies.Add(path);
			}
			using (Microsoft.CSharp.CSharpCodeProvider provider = new Microsoft.CSharp.CSharpCodeProvider())
			{
				System.CodeDom.Compiler.CompilerResults res = provider.CompileAssemblyFromSource(p, code);
				if (res.Errors.HasErrors)
				{
					System.Text.StringBuilder sb = new System.Text.StringBuilder("Report script error:");
					foreach (System.CodeDom.Compiler.CompilerError e in res.Errors) if (!e.IsWarning) sb.Append(Environment.NewLine).Append(e.Line).Append(": ").Append(e.ErrorText);
					throw new InvalidOperationException(sb.ToString());
				}
				script = res.CompiledAssembly.CreateInstance("ActiveReportScript");
				script.GetType().GetField("rpt").SetValue(script, this);
			}
		}

		internal object CallScript(string method, params object[] args)
		{
			if (script == null) return null;
			System.Reflection.MethodInfo m = script.GetType().GetMethod(method);
			if (m == null) return null;
			object[] a = m.GetParameters().Length == args.Length ? args : new object[m.GetParameters().Length];
			object r = m.Invoke(script, a);
			if (a.Length > 0 && args.Length > 0) args[0] = a[0];
			return r;
		}

		public event EventHandler ReportStart;
		public event EventHandler ReportEnd;
		public event EventHandler DataInitialize;
		public event FetchEventHandler FetchData;

		public void AddScriptReference(string assembly) { scriptReferences.Add(assembly); }

		/// <summary>Reads an RPX layout: page settings, sections and their controls (twips).</summary>
		public void LoadLayout(Stream stream)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(stream);
			Sections.Clear();
			XmlElement root = doc.DocumentElement;
			if (root.HasAttribute("PrintWidth")) PrintWidth = Twips(root.GetAttribute("PrintWidth"));
			XmlElement ps = root.SelectSingleNode("PageSettings") as XmlElement;
			if (ps != null)
			{
				if (ps.HasAttribute("LeftMargin")) PageSettings.MarginLeft = Twips(ps.GetAttribute("LeftMargin"));
				if (ps.HasAttribute("RightMargin")) PageSettings.MarginRight = Twips(ps.GetAttribute("RightMargin"));
				if (ps.HasAttribute("TopMargin")) PageSettings.MarginTop = Twips(ps.GetAttribute("TopMargin"));
				if (ps.HasAttribute("BottomMargin")) PageSettings.MarginBottom = Twips(ps.GetAttribute("BottomMargin"));
				if (ps.HasAttribute("PaperWidth")) PageSettings.PaperWidth = Twips(ps.GetAttribute("PaperWidth"));
				if (ps.HasAttribute("PaperHeight")) PageSettings.PaperHeight = Twips(ps.GetAttribute("PaperHeight"));
			}
			XmlElement script = root.SelectSingleNode("Script") as XmlElement;
			if (script != null) Script = script.InnerText;
			foreach (XmlElement se in root.SelectNodes("//Sections/Section"))
			{
				string type = se.GetAttribute("Type");
				string name = se.GetAttribute("Name");
				Section s;
				switch (type)
				{
					case "ReportHeader": s = new ReportHeader(name); break;
					case "PageHeader": s = new PageHeader(name); break;
					case "GroupHeader": GroupHeader g = new GroupHeader(name); g.DataField = se.GetAttribute("DataField"); s = g; break;
					case "GroupFooter": s = new GroupFooter(name); break;
					case "PageFooter": s = new PageFooter(name); break;
					case "ReportFooter": s = new ReportFooter(name); break;
					default: s = new Detail(name); break;
				}
				if (se.HasAttribute("Height")) s.Height = Twips(se.GetAttribute("Height"));
				if (se.GetAttribute("Visible") == "0") s.Visible = false;
				if (se.GetAttribute("NewPage") == "1") s.NewPage = NewPage.Before;
				foreach (XmlElement ce in se.SelectNodes("Control"))
				{
					ARControl c;
					switch (ce.GetAttribute("Type"))
					{
						case "AR.Field": c = new TextBox(); break;
						case "AR.Label": c = new Label(); break;
						case "AR.Image": case "AR.Picture": c = new Picture(); break;
						case "AR.CheckBox": c = new CheckBox(); break;
						case "AR.Line": Line l = new Line(); l.X1 = Twips(ce.GetAttribute("X1")); l.Y1 = Twips(ce.GetAttribute("Y1")); l.X2 = Twips(ce.GetAttribute("X2")); l.Y2 = Twips(ce.GetAttribute("Y2")); c = l; break;
						case "AR.PageBreak": c = new PageBreak(); break;
						case "AR.SubReport": c = new SubReport(); break;
						default: c = new Shape(); break;
					}
					c.Name = ce.GetAttribute("Name");
					c.DataField = ce.GetAttribute("DataField");
					c.Left = Twips(ce.GetAttribute("Left")); c.Top = Twips(ce.GetAttribute("Top"));
					c.Width = Twips(ce.GetAttribute("Width")); c.Height = Twips(ce.GetAttribute("Height"));
					if (ce.GetAttribute("Visible") == "0") c.Visible = false;
					TextControl t = c as TextControl;
					if (t != null)
					{
						t.Text = ce.GetAttribute(ce.HasAttribute("Text") ? "Text" : "Caption");
						t.OutputFormat = ce.GetAttribute("OutputFormat");
						t.Font = ParseFont(ce.GetAttribute("Style"), t.Font);
						t.Alignment = StyleValue(ce.GetAttribute("Style"), "text-align");
					}
					if (c is CheckBox) ((CheckBox)c).Text = ce.GetAttribute("Text");
					if (!string.IsNullOrEmpty(c.DataField)) Fields.Add(c.DataField);
					s.Controls.Add(c);
				}
				s.report = this;
				Sections.Add(s);
			}
			script = null;
		}

		private static float Twips(string v) { float f; return float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f / 1440f : 0f; }
		private static string StyleValue(string style, string key) { foreach (string part in (style ?? "").Split(';')) { string[] kv = part.Split(':'); if (kv.Length == 2 && kv[0].Trim() == key) return kv[1].Trim(); } return null; }
		/// <summary>
		/// Only font-family, font-size and a bold weight are read from the style; italics, colours
		/// and other keys are dropped, unlike ActiveReports, which applies the whole style string.
		/// </summary>
		private static Font ParseFont(string style, Font basis)
		{
			string family = StyleValue(style, "font-family"), size = StyleValue(style, "font-size"), weight = StyleValue(style, "font-weight");
			float pt; if (size == null || !float.TryParse(size.Replace("pt", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out pt)) pt = basis.SizeInPoints;
			return new Font(family ?? basis.FontFamily.Name, pt, weight == "bold" ? FontStyle.Bold : FontStyle.Regular);
		}

		/// <summary>Renders every record of the data source into the document's pages.</summary>
		public void Run() { Run(false); }
		public void Run(bool syncDocument)
		{
			CompileScript();
			if (ReportStart != null) ReportStart(this, EventArgs.Empty);
			CallScript("ActiveReport_ReportStart");
			if (DataInitialize != null) DataInitialize(this, EventArgs.Empty);
			CallScript("ActiveReport_DataInitialize");
			Document.Pages.Clear();
			List<object> records = Records();
			PageBuilder pb = new PageBuilder(this);
			Emit(pb, SectionType.ReportHeader);
			// Only the first group header is used, giving a single group level, unlike
			// ActiveReports, which nests several group header and footer pairs.
			GroupHeader group = Sections.All.OfType<GroupHeader>().FirstOrDefault();
			object groupValue = null;
			for (int i = 0; i < records.Count; i++)
			{
				LoadFields(records[i]);
				FetchEventArgs fe = new FetchEventArgs();
				if (FetchData != null) FetchData(this, fe);
				// An EOF set by handlers is never read, so records come only from DataSource,
				// unlike ActiveReports, where an unbound report keeps fetching until a FetchData
				// handler sets EOF.
				CallScript("ActiveReport_FetchData", fe.EOF);
				if (group != null && !string.IsNullOrEmpty(group.DataField))
				{
					object v = Fields[group.DataField].Value;
					if (i == 0 || !Equals(v, groupValue)) { if (i > 0) Emit(pb, SectionType.GroupFooter); Emit(pb, SectionType.GroupHeader); groupValue = v; }
				}
				else if (i == 0) Emit(pb, SectionType.GroupHeader);
				Emit(pb, SectionType.Detail);
			}
			if (records.Count > 0) Emit(pb, SectionType.GroupFooter);
			Emit(pb, SectionType.ReportFooter);
			pb.Finish();
			if (ReportEnd != null) ReportEnd(this, EventArgs.Empty);
			CallScript("ActiveReport_ReportEnd");
		}

		private List<object> Records()
		{
			object ds = DataSource;
			if (ds is DataSet) ds = string.IsNullOrEmpty(DataMember) ? ((DataSet)ds).Tables[0] : ((DataSet)ds).Tables[DataMember];
			if (ds is DataTable) ds = ((DataTable)ds).DefaultView;
			if (ds is IListSource) ds = ((IListSource)ds).GetList();
			List<object> l = new List<object>();
			if (ds is IEnumerable && !(ds is string)) foreach (object o in (IEnumerable)ds) l.Add(o);
			else if (ds != null) l.Add(ds);
			if (l.Count == 0) l.Add(null);
			return l;
		}

		private void LoadFields(object record)
		{
			if (record == null) return;
			PropertyDescriptorCollection props = TypeDescriptor.GetProperties(record);
			foreach (PropertyDescriptor p in props) Fields[p.Name].Value = p.GetValue(record);
		}

		private void Emit(PageBuilder pb, SectionType type)
		{
			foreach (Section s in Sections.All.Where(x => x.Type == type))
			{
				foreach (ARControl c in s.Controls.All)
				{
					if (string.IsNullOrEmpty(c.DataField)) continue;
					object v = Fields.Contains(c.DataField) ? Fields[c.DataField].Value : null;
					if (c is TextControl) ((TextControl)c).Value = v;
					else if (c is CheckBox && v is bool) ((CheckBox)c).Checked = (bool)v;
				}
				s.RaiseFormat();
				if (s.Visible) pb.Add(s);
			}
		}

		internal void SetPageNumber(int n) { PageNumber = n; }
	}

	public class FetchEventArgs : EventArgs { public bool EOF { get; set; } }
	public delegate void FetchEventHandler(object sender, FetchEventArgs e);

	/// <summary>Lays the rendered sections on pages, with page header and footer on each page.</summary>
	internal class PageBuilder
	{
		private readonly ActiveReport3 report;
		private Page page;
		private float y;
		private float bottom;

		internal PageBuilder(ActiveReport3 report) { this.report = report; }

		private Section Of(SectionType t) { return report.Sections.All.FirstOrDefault(s => s.Type == t && s.Visible); }

		private void NewPage()
		{
			if (page != null) EndPage();
			PageSettings ps = report.PageSettings;
			page = new Page(ps.PaperWidth, ps.PaperHeight);
			report.SetPageNumber(report.Document.Pages.Count + 1);
			y = ps.MarginTop;
			Section footer = Of(SectionType.PageFooter);
			bottom = ps.PaperHeight - ps.MarginBottom - (footer == null ? 0 : footer.Height);
			Section header = Of(SectionType.PageHeader);
			if (header != null) { header.RaiseFormat(); Draw(header); }
		}

		private void EndPage()
		{
			Section footer = Of(SectionType.PageFooter);
			if (footer != null) { footer.RaiseFormat(); y = bottom; Draw(footer); }
			report.Document.Pages.Add(page);
		}

		internal void Add(Section s)
		{
			if (page == null || s.NewPage == DataDynamics.ActiveReports.NewPage.Before || y + s.Height > bottom) { if (page == null || s.Type != SectionType.ReportHeader || y > report.PageSettings.MarginTop) NewPage(); }
			Draw(s);
			if (s.NewPage == DataDynamics.ActiveReports.NewPage.After) NewPage();
		}

		private void Draw(Section s)
		{
			float left = report.PageSettings.MarginLeft;
			// Shapes, page breaks and subreports are not drawn, and section BackColor is not
			// painted, unlike ActiveReports, which renders all of them.
			foreach (ARControl c in s.Controls.All)
			{
				if (!c.Visible) continue;
				RectangleF r = new RectangleF(left + c.Left, y + c.Top, c.Width, c.Height);
				TextControl t = c as TextControl;
				if (t != null) { page.Items.Add(new PageItem { Bounds = r, Text = t.Text ?? "", Font = t.Font, Color = t.ForeColor, Align = t.Alignment }); continue; }
				CheckBox cb = c as CheckBox;
				if (cb != null) { page.Items.Add(new PageItem { Bounds = r, Text = (cb.Checked ? "[X] " : "[ ] ") + cb.Text, Font = new Font("Arial", 9f), Color = Color.Black }); continue; }
				Picture p = c as Picture;
				// SizeMode is ignored and the image is always stretched to the control's bounds,
				// unlike ActiveReports, where Clip draws it at its own size.
				if (p != null && p.Image != null) { page.Items.Add(new PageItem { Bounds = r, Image = p.Image }); continue; }
				Line l = c as Line;
				if (l != null) page.Items.Add(new PageItem { Bounds = new RectangleF(left + l.X1, y + l.Y1, l.X2 - l.X1, l.Y2 - l.Y1), IsLine = true, Color = Color.Black });
			}
			y += s.Height;
		}

		internal void Finish() { if (page == null) NewPage(); EndPage(); page = null; }
	}
}
