/*
 * Hosts a generated report in a Windows Forms viewer and lets the user print, refresh, mail or
 * export it. ReportViewer reads its options from CommandParameters and builds an AltrixReport from
 * a stored template and a data source through LoadReport and ExecuteReport. It binds the resulting
 * document to the viewer control in OnLoad and routes toolbar clicks to export, mail and refresh
 * actions. AltrixReport extends the ActiveReports report with helpers that template scripts can
 * call: reading and setting controls, testing field values, reading filter parameters, picking
 * translated text, inserting the company logo and deciding page breaks by accumulated section
 * height.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Export.Pdf;
using DataDynamics.ActiveReports.Export.Xls;
using DataDynamics.ActiveReports.Export.Rtf;
using DataDynamics.ActiveReports.Export.Html;
using DataDynamics.ActiveReports.Viewer;
using DataDynamics.ActiveReports.Document;
using System.Net.Mail;
using System.IO;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Common.Lite.Controls;
using Obvobex.Altrix.Common.Lite.Services;
using Obvobex.Altrix.Core.Services;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace Obvobex.Altrix.Common.Lite.UI.Views
{
    /// <summary>
    /// Form that owns one AltrixReport at a time; LoadReport disposes the previous one before
    /// replacing it, and Dispose releases the last one.
    /// </summary>
    public class ReportViewer : Form
    {
        /// <summary>
        /// Toolbar manager bound to this form; tool keys such as "1091" and "3138" are looked up in
        /// its Tools collection and its click event is handled by OnUIManagerToolClick.
        /// </summary>
        private UIManager uiManager;

        private AltrixReport report;
        private Dictionary<string, IFilterItem> filterParameters;
        private string filterText;
        /// <summary>
        /// Number of printed copies; zero or less leaves the printer's own copies setting unchanged
        /// in ExecuteReport.
        /// </summary>
        private short copies;
        private string name;
        /// <summary>
        /// Report id kept so Refrescar can reload the same template from InformesService.
        /// </summary>
        private int idReport;
        private CommandParameters parameters;
        /// <summary>
        /// When false, OnLoad hides the refresh tool "3138".
        /// </summary>
        private bool canRefresh;
        private string language;
        private bool readOnly;
        /// <summary>
        /// Printer named by the "printer" parameter; when empty, ExecuteReport falls back to the
        /// local "DefaultPrinter" setting.
        /// </summary>
        private string printerName;
        private DataDynamics.ActiveReports.Viewer.Viewer viewer;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// uiManager is created here, after InitializeComponent, so the parameterised constructor,
        /// which chains to this one, can already hide tools.
        /// </summary>
        public ReportViewer()
        {
            InitializeComponent();
            uiManager = new Obvobex.Altrix.Common.Lite.Controls.UIManager(this, 
                Obvobex.Altrix.Common.Lite.Controls.EToolbarType.ReportViewer);

        }

        /// <summary>
        /// Reads options from parameters and then runs the report right away, so the form holds a
        /// finished document before it is shown; a failure in LoadReport propagates out of the
        /// constructor.
        /// </summary>
        public ReportViewer(Informes informe, object dataSource, CommandParameters parameters, 
            Dictionary<string, IFilterItem> filterParameters) : this()
        {
            this.filterParameters = filterParameters;
            this.name = informe.Report;
            this.idReport = informe.IdReport;
            this.parameters = parameters;
            // Default language comes from the configuration for the current culture; the
            // "language" parameter below can override it.
            language = AltrixApp.Context.Config.GetIdioma(AltrixApp.Context.Culture);
            if (parameters != null)
            {
                // "copies" is converted with Convert.ToInt16, so a non-numeric value throws
                // FormatException and a missing one keeps copies at zero.
                string val = parameters.GetParameter("copies");
                if (val != null)
                    this.Copies = Convert.ToInt16(val);
                this.FilterText = parameters.GetParameter("filtertext");

                // Only "canrefresh" has an explicit default (false); "readonly" and "printer" are
                // read without one.
                this.canRefresh = this.parameters.GetBoolValue("canrefresh", false);
                this.language = parameters.GetParameter("language", this.language);
                this.readOnly = parameters.GetBoolValue("readonly");
                this.printerName = parameters.GetParameter("printer");
                // "pdf" defaults to true, so the PDF export tool is hidden only when the parameter
                // is explicitly false.
                if (!parameters.GetBoolValue("pdf", true))
                    this.uiManager.Tools["1091"].SharedProps.Visible = false;

            }
            LoadReport(informe, dataSource);
        }

        protected override CreateParams CreateParams
        {
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                CreateParams cp = base.CreateParams;
                // On Vista or above, set the value 33554432 (WS_EX_COMPOSITED),
                // which paints all child controls within a single graphics buffer
                // to prevent flicker as documents get generated.
                if (Environment.OSVersion.Version.Major >= 6)
                    cp.ExStyle |= 33554432;
                
                return cp;
            }
        }

        /// <summary>
        /// Binds the report document to the viewer only at load time, after the constructor has run
        /// the report. The click handler is attached only when a report exists, so with no report
        /// the toolbar buttons do nothing.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (report != null)
            {
                viewer.Document = report.Document;
                this.uiManager.ToolClicked += new UIToolClickEventHandler(OnUIManagerToolClick);
                viewer.ReportViewer.Zoom = -2f;
            }
            if (!canRefresh)
                this.uiManager.Tools["3138"].SharedProps.Visible = false;
        }

        /// <summary>
        /// Disposal errors are swallowed in both blocks, so a failure while disposing the report
        /// still lets base.Dispose run; report is nulled in finally either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                        components.Dispose();
                    if (report != null)
                    {
                        if (report.Document != null)
                            report.Document.Dispose();
                        report.Dispose();                        
                    }
                }
            } catch { }
            finally
            {
                report = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            
            try
            {
                base.Dispose(disposing);
            }
            catch { }
        }

        /// <summary>
        /// Exposes the viewer's document directly; Refrescar assigns it after rebuilding the report
        /// so the viewer shows the new pages.
        /// </summary>
        public DataDynamics.ActiveReports.Document.Document Document
        {
            get { return viewer.Document; }
            set { viewer.Document = value; }
        }

        /// <summary>
        /// Maps toolbar keys to actions: "1091", "1092" and "1093" export through a save dialog,
        /// "3001" mails the report as a PDF and "3138" reruns it. Any other key is ignored.
        /// </summary>
        private void OnUIManagerToolClick(object sender, UIToolClickEventArgs e)
        {
            switch (e.Key)
            {
                case "1091":
                    ExportReport("PDF Files(*.pdf)|*.pdf|All Files|*.*", new ExportDelegate(ExportToPDF));
                    break;
                case "1092":
                    ExportReport("Excel Files(*.xls)|*.xls|All Files|*.*", new ExportDelegate(ExportToExcel));
                    break;
                case "1093":
                    ExportReport("Word Files(*.doc)|*.doc|All Files|*.*", new ExportDelegate(ExportToWord));
                    break;
                case "3001":
                    // Gives the attachment a fallback file name when the report has none, so it
                    // becomes "Informe.pdf".
                    if (string.IsNullOrEmpty(name))
                        name = "Informe";
                    // The PDF is rendered into memory and passed straight to the mail composer as
                    // an attachment, with no temporary file.
                    Attachment attachment = new Attachment(GetPDFAsStream(), name + ".pdf", "application/pdf");
                    AltrixApp.Services.Get<IAppService>().ComposeMessage(null, null, null, null, new Attachment[] { attachment });
                    break;
                case "3138":
                    this.Refrescar();
                    break;
            }
        }

        /// <summary>
        /// Reruns the report with fresh data: reloads the template by idReport, asks the app
        /// service for a new data source with the stored parameters and filters, then loads and
        /// displays the result. If loading throws, the wait cursor is not reset here and report is
        /// left null by LoadReport.
        /// </summary>
        protected void Refrescar()
        {
            Cursor.Current = Cursors.WaitCursor;
            Informes informe = new InformesService().GetByIdReport(this.idReport);
            object dataSource = AltrixApp.Services.Get<IAppService>().GetReportDataSource(informe, parameters, this.filterParameters);
            LoadReport(informe, dataSource);
            // Must come after LoadReport, which replaces the report object whose document is shown
            // here.
            Document = report.Document;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Prepares and runs a report from a template: chooses the printer, loads the layout bytes,
        /// binds the data, adds assembly references for report scripts, applies copies and
        /// language, inserts the logo and runs. The layout has to be loaded before the logo step,
        /// which searches the loaded sections for logo controls.
        /// </summary>
        protected void ExecuteReport(AltrixReport report, object datasource, byte[] template, string reportLanguage)
        {
            // Impresoras
            string currentPrinter = this.printerName;
            // The instance printer wins; the local "DefaultPrinter" setting is used only when none
            // was given, and an empty result leaves the document's printer unchanged.
            if (string.IsNullOrEmpty(this.printerName))
                currentPrinter = AltrixApp.Services.Get<ISettingsService>().GetLocal<string>("DefaultPrinter");
            if (!string.IsNullOrEmpty(currentPrinter))
                report.Document.Printer.PrinterName = currentPrinter;
            
            MemoryStream s = new MemoryStream(template);
            report.LoadLayout(s);
            s.Close(); s.Dispose();
            report.DataSource = datasource;
            // A DataSet source is bound to its first table by setting DataMember to that table's
            // name; any other source is bound as is.
            if (report.DataSource is System.Data.DataSet)
            {
                report.DataMember = ((System.Data.DataSet)report.DataSource).Tables[0].TableName;
            }

            // Script references are built as full paths next to the executing assembly, so scripts
            // in the template can use these assemblies' types wherever the process was started.
            string root = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            report.AddScriptReference(Path.Combine(root, "Obvobex.Altrix.Model.dll"));
            report.AddScriptReference(Path.Combine(root, "Obvobex.Altrix.Services.dll"));
            report.AddScriptReference(Path.Combine(root, "Obvobex.Altrix.Data.dll"));
            if (copies > 0)
                report.Document.Printer.PrinterSettings.Copies = this.copies;
            // The report language is set only when the viewer's language differs from the
            // template's own language id; with a null viewer language the template keeps its
            // default.
            if (language != null && language != reportLanguage) report.Language = this.language;
            report.GetImageByEmpresas();
            report.Run(true);
        }

        /// <summary>
        /// Runs an already laid-out report without loading a template. Unlike the protected
        /// overload it uses only the local default printer and bare assembly names, and it stores
        /// the run report as the one this viewer shows.
        /// </summary>
        public void ExecuteReport(AltrixReport report)
        {
            string currentPrinter = AltrixApp.Services.Get<ISettingsService>().GetLocal<string>("DefaultPrinter");
            if (currentPrinter != null)
                report.Document.Printer.PrinterName = currentPrinter;

            report.AddScriptReference("Obvobex.Altrix.Model.dll");
            report.AddScriptReference("Obvobex.Altrix.Services.dll");
            report.AddScriptReference("Obvobex.Altrix.Data.dll");
            if (copies > 0)
                report.Document.Printer.PrinterSettings.Copies = this.copies;
            report.Run(true);
            this.report = report;
        }

        /// <summary>
        /// Replaces the current report with a newly run one built from the stored filters, filter
        /// text and parameters. On failure the new report and its document are disposed, report is
        /// set to null and the exception is rethrown, so callers see either a complete report or
        /// none.
        /// </summary>
        public void LoadReport(Informes informe, object datasource)
        {
            if (report != null)
                report.Dispose();
            report = new AltrixReport(this.filterParameters, this.filterText, parameters);
            try
            {
                this.ExecuteReport(report, datasource, informe.ReportTemplate, informe.IdIdioma);
            }
            catch
            {
                if (report != null)
                {
                    if (report.Document != null)
                        report.Document.Dispose();
                    report.Dispose();
                    report = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
                throw;
            }
        }

        /// <summary>
        /// Appends the pages of another template's run to the current document, letting several
        /// reports be shown as one; with no current report it behaves like LoadReport.
        /// </summary>
        public void AddReport(Informes informe, object datasource)
        {
            if (report == null)
                LoadReport(informe, datasource);
            else
            {
                AltrixReport newReport = new AltrixReport(this.filterParameters, this.filterText, parameters);
                this.ExecuteReport(newReport, datasource, informe.ReportTemplate, informe.IdIdioma);
                report.Document.Pages.AddRange(newReport.Document.Pages);
            }
        }

        /// <summary>
        /// Signature shared by the export methods so ExportReport can call any of them after the
        /// save dialog.
        /// </summary>
        private delegate void ExportDelegate(string fileName, bool openFile);

        public AltrixReport Report
        {
            get { return report; }
        }

        public short Copies
        {
            get { return copies; }
            set { copies = value; }
        }

        public string FilterText
        {
            get { return filterText; }
            set { filterText = value; }
        }

        /// <summary>
        /// Prints the current document; with no report loaded this throws NullReferenceException.
        /// </summary>
        public void Print()
        {
            report.Document.Print(false, true);
        }

        /// <summary>
        /// Exports using only the parameters: "export" chooses the format and "open" (default true)
        /// whether to open the file afterwards. Returns null when the viewer has no parameters.
        /// </summary>
        public string Export()
        {
            if (parameters == null)
                return null;
            string exportType = parameters.GetParameter("export");
            bool openFile = parameters.GetBoolValue("open", true);
            return Export(exportType, openFile);
        }
        
        /// <summary>
        /// Writes the document to a file and returns its full path. The base name is a temp file
        /// name unless "exportfile" is given, and the extension comes from the format. Any format
        /// other than word, excel or html, including null, produces a PDF.
        /// </summary>
        public string Export(string exportType, bool openFile)
        {     
            string fileType = exportType == null ? "pdf" : exportType.ToLower();
            string fileName = System.IO.Path.GetTempFileName();
            if (this.parameters != null && this.parameters.GetParameter("exportfile") != null)
            {
                fileName = parameters.GetParameter("exportfile");
                // With "appenddate" true (the default) the current day, month and year are
                // appended as eight digits with no separator, so "exportfile" "ventas" becomes
                // "ventas" followed by those digits and then ".pdf".
                if (parameters.GetBoolValue("appenddate", true))
                {
                    fileName += DateTime.Now.ToString("ddMMyyyy");
                }
            }
            switch (fileType)
            {
                case "word":
                    fileName = fileName + ".doc";
                    this.ExportToWord(fileName, openFile);
                    break;
                case "excel":
                    fileName = fileName + ".xls";
                    this.ExportToExcel(fileName, openFile);
                    break;
                case "html":
                    fileName = fileName + ".html";
                    this.ExportToHtml(fileName, openFile);
                    break;
                default:
                    fileName = fileName + ".pdf";
                    this.ExportToPDF(fileName, openFile);
                    break;
            }
            // The final path, extension included, is written back into parameters under
            // "exportfile" so the caller can read where the file went.
            if (parameters != null)
            {
                if (parameters.ContainsKey("exportfile"))
                    parameters["exportfile"] = fileName;
                else
                    parameters.Add("exportfile", fileName);

            }
            return fileName;
        }

        /// <summary>
        /// Lets the user choose a target in a save dialog that starts in the Personal folder, then
        /// runs the export and opens the file. Export errors are shown in a message box and not
        /// rethrown; cancelling the dialog does nothing.
        /// </summary>
        private void ExportReport(string filter, ExportDelegate exportDelegate)
        {
            SaveFileDialog fd = new SaveFileDialog();
            fd.Filter = filter;
            fd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (fd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    exportDelegate(fd.FileName, true);
                }
                catch (Exception exc)
                {
                    AltrixApp.Services.Get<IMessageBoxService>().Show(exc);
                }
            }
        }

        /// <summary>
        /// Renders the document as PDF into a new MemoryStream and rewinds it to position 0 so a
        /// reader starts at the beginning; the caller owns and must dispose the stream.
        /// </summary>
        public Stream GetPDFAsStream()
        {
            MemoryStream stream = new MemoryStream();
            
            PdfExport exporter = new PdfExport();
            exporter.Export(report.Document, stream);
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Each export method writes with its ActiveReports exporter and, when openFile is true,
        /// opens the result with the application associated with its extension.
        /// </summary>
        public void ExportToPDF(string fileName, bool openFile)
        {
            PdfExport exporter = new PdfExport();
            exporter.Export(report.Document, fileName);
            if (openFile)
                System.Diagnostics.Process.Start(fileName);
        }

        public void ExportToExcel(string fileName, bool openFile)
        {
            DataDynamics.ActiveReports.Export.Xls.XlsExport exporter = new XlsExport();
            exporter.Export(report.Document, fileName);
            if (openFile)
                System.Diagnostics.Process.Start(fileName);
        }

        /// <summary>
        /// The Word option writes RTF content through RtfExport, even though the callers give it a
        /// ".doc" name.
        /// </summary>
        public void ExportToWord(string fileName, bool openFile)
        {
            DataDynamics.ActiveReports.Export.Rtf.RtfExport exporter = new RtfExport();
            exporter.Export(report.Document, fileName);
            if (openFile)
                System.Diagnostics.Process.Start(fileName);
        }

        /// <summary>
        /// HTML export needs an output handler built for the target name, which the exporter uses
        /// to write the page.
        /// </summary>
        public void ExportToHtml(string fileName, bool openFile)
        {
            HtmlExport exporter = new HtmlExport();
            IOutputHtml handler = new AltrixReportHTMLExporterOutputHandler(fileName);
            exporter.Export(report.Document, handler, fileName);
            if (openFile)            
                System.Diagnostics.Process.Start(fileName);            
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.viewer = new DataDynamics.ActiveReports.Viewer.Viewer();
            this.SuspendLayout();
            //
            // viewer
            //
            this.viewer.BackColor = System.Drawing.SystemColors.Control;
            this.viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer.Document = new DataDynamics.ActiveReports.Document.Document("ARNet Document");
            this.viewer.Location = new System.Drawing.Point(0, 0);
            this.viewer.Name = "viewer";
            this.viewer.ReportViewer.BackColor = System.Drawing.SystemColors.Control;
            this.viewer.ReportViewer.CurrentPage = 0;
            this.viewer.ReportViewer.MultiplePageCols = 3;
            this.viewer.ReportViewer.MultiplePageRows = 2;
            this.viewer.ReportViewer.ViewType = DataDynamics.ActiveReports.Viewer.ViewType.Normal;
            this.viewer.Size = new System.Drawing.Size(624, 568);
            this.viewer.TableOfContents.Text = "Table Of Contents";
            this.viewer.TableOfContents.Width = 200;
            this.viewer.TabIndex = 0;
            this.viewer.TabTitleLength = 35;
            this.viewer.Toolbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            //
            // ReportViewer
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 568);
            this.Controls.Add(this.viewer);
            this.Name = "ReportViewer";
            this.Text = "Visor de Informes";
            this.ResumeLayout(false);

        }

        #endregion

    }

    /// <summary>
    /// Report type that templates are loaded into; its public methods are meant to be called from
    /// report scripts. It keeps the filters, filter text and command parameters it was created
    /// with, plus page-height counters for CheckNewPage and language settings for GetResource.
    /// </summary>
    public class AltrixReport : DataDynamics.ActiveReports.ActiveReport3
    {
        private string filterText;
        Dictionary<string, IFilterItem> filterParameters;

        /// <summary>
        /// Running total of section heights on the current page, updated by CheckNewPage and
        /// settable from scripts.
        /// </summary>
        private float currentHeight;
        /// <summary>
        /// Height at or above which CheckNewPage starts a new page; starts at zero, so every
        /// section breaks until a script sets it.
        /// </summary>
        private float limitHeight;

        /// <summary>
        /// Name of a data field whose value picks the language in GetResource; when set it takes
        /// precedence over language.
        /// </summary>
        private string languageField;
        private string language;

        private CommandParameters parameters;

        public AltrixReport()
        {
        }

        public AltrixReport(Dictionary<string, IFilterItem> filterParameters, string filterText, CommandParameters parameters)
        {
            this.filterParameters = filterParameters;
            this.filterText = filterText;
            this.parameters = parameters;
        }

        /// <summary>
        /// Puts the current company's logo into every Picture control whose name contains
        /// "LogoEmpresa". The company must be found, have a non-empty "EsPropietario" that parses
        /// as true and a non-empty "LogoEmpresa" byte array; if any check fails the default logo is
        /// used. Any exception is logged and not rethrown, so the report still runs without a logo.
        /// </summary>
        public void GetImageByEmpresas()
        {
            try
            {
                // With no context or no current company nothing is inserted, not even the default
                // logo.
                if (AltrixContext.Current == null) return;
                if (AltrixContext.Current.Company == null) return;
                Empresas empresa = EmpresasService.Instance.GetByClaseEmpresaIdEmpresa("O", AltrixContext.Current.Company.IdEmpresa);

                if (empresa == null)
                {
                    GetImageDefault();
                    return;
                }
                if (EntityUtil.GetAnyPropertyValue(empresa, "EsPropietario") == null || string.IsNullOrEmpty(EntityUtil.GetAnyPropertyValue(empresa, "EsPropietario").ToString()))
                {
                    GetImageDefault();
                    return;
                }
                if (EntityUtil.GetAnyPropertyValue(empresa, "LogoEmpresa") == null || string.IsNullOrEmpty(EntityUtil.GetAnyPropertyValue(empresa, "LogoEmpresa").ToString()))
                {
                    GetImageDefault();
                    return;
                }
                bool esPropietario = false;
                // "EsPropietario" is read as text and parsed, so only a value whose text is "True"
                // or "False" in any casing is accepted; anything else uses the default logo.
                if (!bool.TryParse(EntityUtil.GetAnyPropertyValue(empresa, "EsPropietario").ToString(), out esPropietario))
                {
                    GetImageDefault();
                    return;
                }
                if (!esPropietario)
                {
                    GetImageDefault();
                    return;
                }
                byte[] fotoByte = (byte[])EntityUtil.GetAnyPropertyValue(empresa, "LogoEmpresa");
                if (fotoByte == null)
                {
                    GetImageDefault();
                    return;
                }
                MemoryStream byteLogo = new MemoryStream(fotoByte);
                if (byteLogo == null)
                {
                    GetImageDefault();
                    return;
                }
                // The "SIZELOGOINFORME" application parameter gives the size as "width;height" in
                // its first value, e.g. "120;60" gives a 120 by 60 bitmap. If it is missing or
                // does not parse, size stays empty and each control gets a bitmap sized to the
                // image it already holds.
                string[] sizes = ParametroAplicacionService.Instance.GetValueByNombreParametro("SIZELOGOINFORME");
                Size size = Size.Empty;
                if (sizes != null && sizes.Length > 0)
                {
                    string[] Measures = sizes[0].Split(';');
                    int Width, Height;
                    if (int.TryParse(Measures[0], out Width) && int.TryParse(Measures[1], out Height))
                    {
                        size = new Size(Width, Height);
                    }
                }
                Image imagenC = null;
                if (Size.Empty != size)
                    imagenC = new System.Drawing.Bitmap(System.Drawing.Image.FromStream(byteLogo), size);

                // The same bitmap is shared by every matching control once created; Zoom size mode
                // then fits it into each control's box.
                foreach (DataDynamics.ActiveReports.Section sec in Sections)
                {
                    foreach (DataDynamics.ActiveReports.ARControl ctrl in sec.Controls)
                    {
                        if (ctrl.Name.Contains("LogoEmpresa"))
                        {
                            if (ctrl is DataDynamics.ActiveReports.Picture)
                            {
                                if (imagenC == null)
                                    imagenC = new System.Drawing.Bitmap(System.Drawing.Image.FromStream(byteLogo), new Size(((DataDynamics.ActiveReports.Picture)ctrl).Image.Width, ((DataDynamics.ActiveReports.Picture)ctrl).Image.Height));
                                if (imagenC == null)
                                {
                                    continue;
                                }
                                ((DataDynamics.ActiveReports.Picture)ctrl).Image = imagenC;
                                ((DataDynamics.ActiveReports.Picture)ctrl).SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
                            }
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                AltrixApp.Logger.ErrorFormat("Error al introduir imagen en el report: {0}", ex.Message);
            }
        }
        /// <summary>
        /// Carregam el logo per defecte si no una agencia
        /// </summary>
        private void GetImageDefault()
        {
            // Loads the fallback logo from a fixed company id with class "O", checking for
            // non-empty "EsPropietario" and "LogoEmpresa" but not parsing the flag. Any failed
            // check just returns, leaving the template's pictures as they are. The bitmap is
            // always built at the fixed size given here.
            Empresas EmpresaObvobex = EmpresasService.Instance.GetByClaseEmpresaIdEmpresa("O", "OBVOBEX");
            
            if (EmpresaObvobex == null)
                return;
            if (EntityUtil.GetAnyPropertyValue(EmpresaObvobex, "EsPropietario") == null || string.IsNullOrEmpty(EntityUtil.GetAnyPropertyValue(EmpresaObvobex, "EsPropietario").ToString()))
                return;
            if (EntityUtil.GetAnyPropertyValue(EmpresaObvobex, "LogoEmpresa") == null || string.IsNullOrEmpty(EntityUtil.GetAnyPropertyValue(EmpresaObvobex, "LogoEmpresa").ToString()))
                return;
            byte[] fotoByte = (byte[])EntityUtil.GetAnyPropertyValue(EmpresaObvobex, "LogoEmpresa");
            if (fotoByte == null)
                return;
            MemoryStream byteLogo = new MemoryStream(fotoByte);
            if (byteLogo == null)
                return;
            Image imagenC = new System.Drawing.Bitmap(System.Drawing.Image.FromStream(byteLogo), new Size(2466, 984));
            foreach (DataDynamics.ActiveReports.Section sec in Sections)
            {
                foreach (DataDynamics.ActiveReports.ARControl ctrl in sec.Controls)
                {
                    if (ctrl.Name.Contains("LogoEmpresa"))
                    {
                        if (ctrl is DataDynamics.ActiveReports.Picture)
                        {
                            if (imagenC == null)
                                imagenC = new System.Drawing.Bitmap(System.Drawing.Image.FromStream(byteLogo), new Size(((DataDynamics.ActiveReports.Picture)ctrl).Image.Width, ((DataDynamics.ActiveReports.Picture)ctrl).Image.Height));
                            if (imagenC == null)
                            {
                                continue;
                            }
                            ((DataDynamics.ActiveReports.Picture)ctrl).Image = imagenC;
                            ((DataDynamics.ActiveReports.Picture)ctrl).SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
                        }
                    }

                }

            }
        }
        /// <summary>
        /// Generates a label if the field corresponding to a field of the database 
        /// has a value.
        /// Use: field=Etiqueta(field) result: if field=NULL, Empty string, else: field
        /// </summary>
        /// <param name="field"></param>
        /// <returns>string</returns>
        public string Label(string field, string label)
        {
            // A field missing from Fields counts as null, so the label is hidden. An empty string
            // is a value here, unlike in HasValue.
            object fieldValue = null;
            if (this.Fields.Contains(field))
                fieldValue = this.Fields[field].Value;

            if (fieldValue == null || fieldValue == System.DBNull.Value)
                return null;
            else            
                return label;            
        }

        /// <summary>
        /// Gets the typed value of the control in the report.
        /// </summary>
        /// <typeparam name="T">Type of the value to return</typeparam>
        /// <param name="section">Section name (in the format "Section1.Header)</param>
        /// <param name="control">Control names (in the format "textBox1")</param>
        /// <returns>The value of the control converted to the typed specified</returns>
        public T GetValue<T>(string section, string control)
        {
            // A null control value for T = string becomes "" before conversion, so the result is
            // empty rather than null; any failure, a missing control included, returns default(T).
            try
            {
                Type type = typeof(T);
                object o = GetValue(section, control);                
                if (o == null && type.Name == "String") o = "";
                return (T)EntityUtil.ChangeType(o, type);
            }
            catch (Exception)
            {
                return default(T);
            }
        }

        /// <summary>
        /// Gets the value of the control in the report.
        /// </summary>
        /// <param name="section">Section name (in the format "Section1.Header)</param>
        /// <param name="control">Control names (in the format "textBox1")</param>
        /// <returns>The value of the control as an object</returns>
        public object GetValue(string section, string control)
        {
            // An unknown section or control is logged with its names and rethrown. Controls that
            // are neither TextBox nor Label yield null.
            ARControl controlInstance = null;
            try
            {
                controlInstance = this.Sections[section].Controls[control];
            } catch (Exception ex)
            {
                AltrixApp.Logger.ErrorFormat("Control {0}/{1} no encontrado en el informe: {2}{3}{4}", section, control, ex.ToString(), Environment.NewLine, ex.StackTrace);
                throw;
            }
            if (controlInstance is DataDynamics.ActiveReports.TextBox)
                return ((DataDynamics.ActiveReports.TextBox)controlInstance).Value;            
            if (controlInstance is DataDynamics.ActiveReports.Label)
                return ((DataDynamics.ActiveReports.Label)controlInstance).Value;
            return null;
        }

        /// <summary>
        /// Check if the database value is not Null and has any value.
        /// Use: Si(not cliente.NIF Is Null)
        /// </summary>
        /// <param name="field"></param>
        /// <returns>bool</returns>
        public bool HasValue(string field)
        {
            // A field is empty when it is missing, null, DBNull or an empty string; any other
            // value, 0 included, counts as having a value.
            object fieldValue = null;
            if (this.Fields.Contains(field))
                fieldValue = this.Fields[field].Value;
            bool result = fieldValue != null && fieldValue != System.DBNull.Value;
            if (result && fieldValue is string)
                result = !string.IsNullOrEmpty(fieldValue.ToString());
            return result;
        }

       
        /// <summary>
        /// Check if the report's control has a value specified.
        /// </summary>
        /// <param name="section"> Section name</param>
        /// <param name="control">Control name</param>
        /// <returns>bool</returns>
        public bool HasValue(string section, string control)
        {
            // Same rules as the field overload but applied to a control's value, so an unknown
            // control throws from GetValue.
            object controlValue = GetValue(section, control);
            bool result = controlValue != null && controlValue != System.DBNull.Value;
            if (result && controlValue is string)
                result = !string.IsNullOrEmpty(controlValue.ToString());
            return result;
        }

        /// <summary>
        /// Returns the specified field value, empty string when field value is null or DBNull.
        /// </summary>
        /// <param name="field"></param>
        /// <returns>object</returns>
        public object Show(string field)
        {
            // Missing, null and DBNull all become "", so callers can print or test the result
            // without null checks.
            object fieldValue = null;
            if (this.Fields.Contains(field))
                fieldValue = this.Fields[field].Value;
            if (fieldValue == null || fieldValue == System.DBNull.Value)            
                return "";                
            else
                return fieldValue;
        }


        /// <summary>
        /// Evaluates if the <paramref name="conditionalField"/> has a value, and sets the
        /// specified controls (<paramref name="fields"/>) visibility in the specified section.
        /// </summary>
        /// <param name="section">Section name</param>
        /// <param name="conditionalField">Field to be evaluated</param>
        /// <param name="fields">Control names array</param>
        /// <returns> True control's visibility has been set to true. False control's visibility has
        /// been set to false.</returns>
        public bool SetVisible(string section, string conditionalField, params string[] fields)
        {
            // Visibility follows the text of the field: a missing or null field gives "" and hides
            // the controls, while a numeric 0 gives "0" and shows them. Returns the visibility
            // applied.
            object o = Show(conditionalField);
            bool visible = false;
            if (o != null)
                visible = !string.IsNullOrEmpty(o.ToString());
            SetVisible(section, visible, fields);
            return visible;
        }
       
        /// <summary>
        /// Sets the visible property of the specified controls inside a section.
        /// </summary>
        /// <param name="section">Section name which the controls belong. </param>
        /// <param name="visible">The value to assign the controls' visible property.</param>
        /// <param name="fields">An array containing the controls' name to be changed.</param>
        public void SetVisible(string section, bool visible , params string[] fields)
        {
            // Every name must exist in the section, or the Controls indexer fails on it and the
            // controls after it are left unchanged.
            DataDynamics.ActiveReports.Section s = this.Sections[section];
            foreach (string field in fields)
                s.Controls[field].Visible = visible;
        }

        /// <summary>
        /// Tag-based variant: the condition is evaluated as in the field overload and applied to
        /// every control tagged with the number.
        /// </summary>
        public bool SetVisible(string section, string conditionalField, int tag)
        {
            object o = Show(conditionalField);
            bool visible = false;
            if (o != null)
                visible = !string.IsNullOrEmpty(o.ToString());
            SetVisible(section, visible, tag);
            return visible;
        }
        public void SetVisible(string section, bool visible, int tag)        
        {
            DataDynamics.ActiveReports.Section s = this.Sections[section];
            // Tags are compared as text, so a control tagged "5" matches tag 5 whatever the tag's
            // stored type; controls without a tag are skipped.
            string tagValue = tag.ToString();
            foreach (DataDynamics.ActiveReports.ARControl arctrl in s.Controls)
                if (arctrl.Tag != null && tagValue.Equals(arctrl.Tag.ToString()))
                    arctrl.Visible = visible;
        }

        /// <summary>
        /// Sets a control's value by type: TextBox and Label get Value, CheckBox gets Checked only
        /// when value is a bool. Any other combination is silently ignored, and an unknown control
        /// is logged and rethrown.
        /// </summary>
        public void SetValue(string section, string control, object value)
        {
            DataDynamics.ActiveReports.ARControl controlInstance = null;
            try
            {
                controlInstance = this.Sections[section].Controls[control];
            }
            catch (Exception ex)
            {
                AltrixApp.Logger.ErrorFormat("Control {0}/{1} no encontrado en el informe: {2}{3}{4}", section, control, ex.ToString(), Environment.NewLine, ex.StackTrace);
                throw;
            }
            if (controlInstance is DataDynamics.ActiveReports.TextBox)
                ((DataDynamics.ActiveReports.TextBox)controlInstance).Value = value;
            if (controlInstance is DataDynamics.ActiveReports.Label)
                ((DataDynamics.ActiveReports.Label)controlInstance).Value = value;
            if (controlInstance is DataDynamics.ActiveReports.CheckBox && value is bool)
                ((DataDynamics.ActiveReports.CheckBox)controlInstance).Checked = (bool)value;            
        }

        /// <summary>
        /// Looks up a filter value by name. A dotted name is first matched against the SourceField
        /// of items whose exact type is FilterItem. Otherwise a trailing "2" is dropped to find the
        /// item by FieldName, while the full name is still passed to GetValue, e.g. "Fecha2" finds
        /// item "Fecha" and asks it for "Fecha2". Returns null when nothing matches or there are no
        /// filters.
        /// </summary>
        public object GetParameter(string name)
        {
            if (name == null || this.filterParameters == null ) return null;
            if (name.Contains("."))
            {
                foreach (IFilterItem item in filterParameters.Values)
                {
                    if (item.GetType() == typeof(FilterItem))
                        if (((FilterItem)item).SourceField.Equals(name))
                            return item.GetValue(name);
                }
            }
            string realName = name.EndsWith("2") ? name.Substring(0, name.Length - 1) : name;
            foreach (IFilterItem item in filterParameters.Values)
                if (item.FieldName.Equals(realName))
                    return item.GetValue(name);

            return null;
        }

        public string GetFilterText()
        {
            return this.filterText;
        }

        /// <summary>
        /// The company getters read the application context's current company; GetCompanyNameCIFDNI
        /// joins name and CIF/DNI with " - ".
        /// </summary>
        public string GetCompanyName()
        {
            return AltrixApp.Context.Company.Empresa;
        }

        public string GetCompanyCIFDNI()
        {
            return AltrixApp.Context.Company.CIFDNI;
        }

        public string GetCompanyNameCIFDNI()
        {
            return AltrixApp.Context.Company.Empresa + " - " + AltrixApp.Context.Company.CIFDNI;
        }

        public bool CheckNewPage(string section)
        {
            return this.CheckNewPage(this.Sections[section]);
        }

        /// <summary>
        /// Decides whether a section starts a new page by adding its height to currentHeight. At or
        /// above limitHeight it sets NewPage.Before and restarts the count at this section's
        /// height; otherwise it clears NewPage to None. E.g. limit 10, current 8.5, height 2 gives
        /// 10.5, so a break is set and current becomes 2. Only Detail, GroupFooter and GroupHeader
        /// sections have NewPage changed.
        /// </summary>
        private bool CheckNewPage(DataDynamics.ActiveReports.Section s)
        {
            float sectionHeight = s.Height;
            bool newPage = false;
            currentHeight += sectionHeight;
            if (currentHeight >= limitHeight)
            {
                newPage = true;
                currentHeight = sectionHeight;
                if (s is DataDynamics.ActiveReports.Detail)
                    ((DataDynamics.ActiveReports.Detail)s).NewPage = DataDynamics.ActiveReports.NewPage.Before;
                else if (s is DataDynamics.ActiveReports.GroupFooter)
                    ((DataDynamics.ActiveReports.GroupFooter)s).NewPage = DataDynamics.ActiveReports.NewPage.Before;
                else if (s is DataDynamics.ActiveReports.GroupHeader)
                    ((DataDynamics.ActiveReports.GroupHeader)s).NewPage = DataDynamics.ActiveReports.NewPage.Before;
            }
            else
            {
                if (s is DataDynamics.ActiveReports.Detail)
                    ((DataDynamics.ActiveReports.Detail)s).NewPage = DataDynamics.ActiveReports.NewPage.None;
                else if (s is DataDynamics.ActiveReports.GroupFooter)
                    ((DataDynamics.ActiveReports.GroupFooter)s).NewPage = DataDynamics.ActiveReports.NewPage.None;
                else if (s is DataDynamics.ActiveReports.GroupHeader)
                    ((DataDynamics.ActiveReports.GroupHeader)s).NewPage = DataDynamics.ActiveReports.NewPage.None;
            }
            return newPage;
        }

        [Browsable(true)]
        public float CurrentHeight
        {
            get { return currentHeight; }
            set { currentHeight = value; }
        }

        [Browsable(true)]
        public float LimitHeight
        {
            get { return limitHeight; }
            set { limitHeight = value; }
        }

        [Browsable(true)]
        public string LanguageField
        {
            get { return languageField; }
            set { languageField = value; }
        }

        [Browsable(true)]
        public string Language
        {
            get { return language; }
            set { language = value; }
        }

        /// <summary>
        /// Returns the translation for the current language from language/text pairs, e.g. args
        /// "es","Hola","en","Hello" with language "en" gives "Hello". The language comes from the
        /// languageField data field when one is set, else from language. A matching pair with a
        /// null text, no match or no language returns defecto.
        /// </summary>
        public string GetResource(string defecto, params string[] args)
        {            
            if (args != null && 
                (language != null || this.languageField != null && this.Fields.Contains(this.languageField)))
            {
                object fieldValue = this.languageField != null ? Fields[this.languageField].Value : this.language;
                if (fieldValue != null)
                {
                    for (int i = 0; i < args.Length; i += 2)
                        if (args[i] == fieldValue.ToString())
                            return args[i + 1] ?? defecto;
                }
            }
            return defecto;
        }

        /// <summary>
        /// Gives scripts read access to the command parameters; returns null when the report was
        /// created without them.
        /// </summary>
        public string GetCommandParameter(string name)
        {
            if (this.parameters != null)
                return this.parameters.GetParameter(name);
            return null;
        }
    }
}
