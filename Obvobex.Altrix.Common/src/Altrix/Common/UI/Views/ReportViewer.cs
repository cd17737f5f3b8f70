/*
 * Shows AltrixReport output in a form that hosts the ActiveReports viewer, and exports, prints or
 * mails it. The main constructor reads options from CommandParameters and then calls LoadReport.
 * LoadReport builds a fresh AltrixReport and passes it to ExecuteReport, which applies printer,
 * layout template, data source, script references, copies, language and logo, then runs it. OnLoad
 * later gives the viewer the rendered document and hooks the toolbar. Tool keys dispatch to file
 * export, mail with a PDF attachment, or Refrescar, which rebuilds the data and reloads the
 * report.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Net.Mail;
using System.Windows.Forms;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Viewer;
using Infragistics.Win.UltraWinToolbars;
using DataDynamics.ActiveReports.Export.Html;
using System.IO;
using System.Windows.Forms.VisualStyles;
using DataDynamics.ActiveReports.Export.Pdf;
using DataDynamics.ActiveReports.Export.Xls;
using DataDynamics.ActiveReports.Export.Rtf;

namespace Obvobex.Altrix.Common.UI.Views
{
    public class ReportViewer : System.Windows.Forms.Form
    {
        /// <summary>
        /// Toolbar manager whose tools are addressed by key strings; their click events reach
        /// OnUIManagerToolClick once OnLoad has subscribed.
        /// </summary>
        private UIManager uiManager;
        private AltrixReport report;
        private Dictionary<string, IFilterItem> filterParameters;
        private string filterText;
        /// <summary>
        /// Zero keeps the printer's own copy count; only positive values are pushed into the
        /// printer settings.
        /// </summary>
        private short copies;
        private string name;
        /// <summary>
        /// Stored so Refrescar can fetch the report definition again by id.
        /// </summary>
        private int idReport;
        private CommandParameters parameters;
        /// <summary>
        /// The refresh tool is hidden in OnLoad unless the "canrefresh" parameter was true.
        /// </summary>
        private bool canRefresh;
        private string language;
        private bool readOnly;
        private string printerName;
        private System.ComponentModel.IContainer components;
        private DataDynamics.ActiveReports.Viewer.Viewer viewer;

        public ReportViewer()
        {
            InitializeComponent();
            this.uiManager = new UIManager(this, 6);
        }

        /// <summary>
        /// Options are read before LoadReport because ExecuteReport uses copies, language and
        /// printerName, and the new AltrixReport copies filterText at construction. The language
        /// starts from the configuration for the current culture and is replaced by a "language"
        /// parameter when one is given.
        /// </summary>
        public ReportViewer(Informes informe, object dataSource, CommandParameters parameters, Dictionary<string, IFilterItem> filterParameters) : this()
        {
            this.filterParameters = filterParameters;
            this.name = informe.Report;
            this.idReport = informe.IdReport;
            this.parameters = parameters;
            this.language = AltrixApp.Context.Config.GetIdioma(AltrixApp.Context.Culture);
            if (parameters != null)
            {
                var cp = parameters.GetParameter("copies");
                if (cp != null)
                {
                    // Convert.ToInt16 throws for text that is not a number in the short range,
                    // which aborts the construction.
                    Copies = Convert.ToInt16(cp);
                }
                this.FilterText = parameters.GetParameter("filtertext");
                this.canRefresh = parameters.GetBoolValue("canrefresh", false);
                this.language = parameters.GetParameter("language", this.language);
                this.readOnly = parameters.GetBoolValue("readonly");
                this.printerName = parameters.GetParameter("printer");
                // With "pdf" set to false, this hides the tool whose click handler runs the PDF
                // export; the default keeps it visible.
                if (!parameters.GetBoolValue("pdf", true))
                {
                    this.uiManager.Tools["1091"].SharedProps.Visible = false;
                }
            }

            LoadReport(informe, dataSource);
        }

        protected override CreateParams CreateParams
        {
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds an extended window style bit only when the OS major version is 6 or higher.
                if (Environment.OSVersion.Version.Major >= 6)
                {
                    cp.ExStyle = cp.ExStyle | 0x02000000;
                }
                return cp;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The document and the toolbar handler are attached only when a report loaded, so
            // without a report no toolbar action runs.
            if (this.report != null)
            {
                this.viewer.Document = this.report.Document;
                this.uiManager.ToolClicked += new UIToolClickEventHandler(this.OnUIManagerToolClick);
                this.viewer.ReportViewer.Zoom = -2;
            }

            if (!canRefresh)
            {
                this.uiManager.Tools["3138"].SharedProps.Visible = false;
            }
        }

        /// <summary>
        /// The report document is disposed before the report itself, and every error during cleanup
        /// is swallowed. The finally block clears the report and forces two garbage collections
        /// around the finalizer wait even when disposing is false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null) components.Dispose();
                    if (report != null)
                    {
                        if (report.Document != null)
                        {
                            report.Document.Dispose();
                        }
                        report.Dispose();
                    }
                    if (uiManager != null)
                    {
                        uiManager.Dispose();
                        uiManager = null;
                    }
                }
            }
            catch
            {

            }
            finally
            {
                report = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
            try
            {
                base.Dispose(disposing);
            }
            catch
            {
            }
        }

        public Document Document
        {
            get
            {
                return viewer.Document;
            }
            set
            {
                viewer.Document = value;
            }
        }

        /// <summary>
        /// Dispatches toolbar keys: three file exports through a save dialog, mailing the report as
        /// PDF, and refreshing the data.
        /// </summary>
        void OnUIManagerToolClick(object sender, UIToolClickEventArgs e)
        {
            switch (e.Key)
            {
                case "1091":
                    this.ExportReport("PDF Files(*.pdf)|*.pdf|All Files|*.*", new ExportDelegate(ExportToPDF));
                    break;

                case "1092":
                    this.ExportReport("Excel Files(*.xls)|*.xls|All Files|*.*", new ExportDelegate(ExportToExcel));
                    break;

                case "1093":
                    this.ExportReport("Word Files(*.doc)|*.doc|All Files|*.*", new ExportDelegate(ExportToWord));
                    break;

                case "3001":
                    // The attachment is named after the report, or "Informe.pdf" when the report
                    // name is empty.
                    if (string.IsNullOrEmpty(this.name))
                    {
                        this.name = "Informe";
                    }
                    Attachment file = new Attachment(GetPDFAsStream(), this.name + ".pdf", "application/pdf");
                    var mapi = AltrixApp.Services.Get<IAppService>();
                    mapi.ComposeMessage(null, null, null, null, new Attachment[] { file });
                    break;

                case "3138":
                    this.Refrescar();
                    break;
            }
        }

        /// <summary>
        /// Re-reads the report definition and rebuilds the data source with the same parameters and
        /// filters. The viewer keeps the old document until it is reassigned after LoadReport, so
        /// that assignment is needed for the new data to appear.
        /// </summary>
        protected void Refrescar()
        {
            Cursor.Current = Cursors.WaitCursor;
            Informes informe = new InformesService().GetByIdReport(idReport);
            var ds = AltrixApp.Services.Get<IAppService>().GetReportDataSource(informe, parameters, filterParameters);
            this.LoadReport(informe, ds);
            this.Document = report.Document;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Printer precedence is the "printer" parameter, then the locally stored DefaultPrinter,
        /// otherwise the document's existing printer. The layout must be loaded before the data
        /// source is set. A DataSet binds through the name of its first table, and an empty DataSet
        /// throws on Tables[0].
        /// </summary>
        protected void ExecuteReport(AltrixReport report, object datasource, byte[] template, string reportLanguage)
        {
            string printer = this.printerName;
            if (string.IsNullOrEmpty(printerName))
            {
                printer = AltrixApp.Services.Get<ISettingsService>().GetLocal<string>("DefaultPrinter");
            }
            if (!string.IsNullOrEmpty(printer))
            {
                report.Document.Printer.PrinterName = printer;
            }
            var strem = new MemoryStream(template);
            report.LoadLayout(strem);
            strem.Close();
            strem.Dispose();
            report.DataSource = datasource;
            if (report.DataSource is DataSet)
            {
                report.DataMember = ((DataSet)report.DataSource).Tables[0].TableName;
            }
            // Script references use full paths in the executing assembly's folder, so report
            // scripts can use model, service and data types regardless of the working directory.
            var execPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            report.AddScriptReference(Path.Combine(execPath, "Obvobex.Altrix.Model.dll"));
            report.AddScriptReference(Path.Combine(execPath, "Obvobex.Altrix.Services.dll"));
            report.AddScriptReference(Path.Combine(execPath, "Obvobex.Altrix.Data.dll"));

            if (this.copies > 0)
            {
                report.Document.Printer.PrinterSettings.Copies = this.copies;
            }

            // The report language is overridden only when the viewer language differs from the
            // definition's own language id.
            if (this.language != null && this.language != reportLanguage)
            {
                report.Language = this.language;
            }
            // The logo is injected after the layout is loaded, since it looks for Picture controls
            // from that layout, and before Run renders the pages.
            report.GetImageByEmpresas();
            report.Run(true);
        }

        /// <summary>
        /// Runs an already built report without loading a template, using only the stored
        /// DefaultPrinter and bare assembly names for script references, then makes it the viewer's
        /// current report.
        /// </summary>
        public void ExecuteReport(AltrixReport report)
        {
            var printerName = AltrixApp.Services.Get<ISettingsService>().GetLocal<string>("DefaultPrinter");
            if (printerName != null)
            {
                report.Document.Printer.PrinterName = printerName;
            }
            report.AddScriptReference("Obvobex.Altrix.Model.dll");
            report.AddScriptReference("Obvobex.Altrix.Services.dll");
            report.AddScriptReference("Obvobex.Altrix.Data.dll");
            if (this.copies > 0)
            {
                report.Document.Printer.PrinterSettings.Copies = this.copies;
            }
            report.Run(true);
            this.report = report;
        }

        /// <summary>
        /// Any earlier report is disposed first. If execution fails, the new report and its
        /// document are disposed and cleared, memory is collected, and the exception is rethrown to
        /// the caller.
        /// </summary>
        public void LoadReport(Informes informe, object datasource)
        {
            if (this.report != null)
            {
                this.report.Dispose();
            }
            this.report = new AltrixReport(this.filterParameters, this.filterText, this.parameters);
            try
            {
                this.ExecuteReport(this.report, datasource, informe.ReportTemplate, informe.IdIdioma);
            }
            catch
            {
                if (report != null)
                {
                    if (report.Document != null)
                    {
                        report.Document.Dispose();
                    }
                    report.Dispose();
                    report = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                }
                throw;
            }
        }

        /// <summary>
        /// The first call behaves like LoadReport; later calls run another report and append its
        /// rendered pages to the current document, so the viewer shows one combined document.
        /// </summary>
        public void AddReport(Informes informe, object datasource)
        {
            if (this.report == null)
            {
                this.LoadReport(informe, datasource);
                return;
            }

            var newReport = new AltrixReport(this.filterParameters, this.filterText, this.parameters);
            this.ExecuteReport(newReport, datasource, informe.ReportTemplate, informe.IdIdioma);
            this.report.Document.Pages.AddRange(newReport.Document.Pages);
        }

        public AltrixReport Report
        {
            get
            {
                return this.report;
            }
        }

        public short Copies
        {
            get
            {
                return this.copies;
            }
            set
            {
                this.copies = value;
            }
        }

        public string FilterText
        {
            get
            {
                return this.filterText;
            }
            set
            {
                this.filterText = value;
            }
        }

        public void Print()
        {
            report.Document.Print(false, true);
        }

        /// <summary>
        /// Reads the "export" type and the "open" flag, which defaults to true; without parameters
        /// nothing is exported and null is returned.
        /// </summary>
        public string Export()
        {
            if (parameters == null) return null;
            var export = parameters.GetParameter("export");
            var open = parameters.GetBoolValue("open", true);
            return Export(export, open);
        }

        /// <summary>
        /// Unknown or null types export as PDF. With no "exportfile" the name comes from
        /// Path.GetTempFileName plus the extension, e.g. "tmp1A.tmp.pdf". With "exportfile" set to
        /// "ventas" and "appenddate" on, the result is "ventas" plus eight digits in day-month-year
        /// order plus ".xls" for Excel. The final path is written back into the parameters, so a
        /// later Export with the same parameters starts from that path.
        /// </summary>
        public string Export(string exportType, bool openFile)
        {
            var typeExport = exportType == null ? "pdf" : exportType.ToLower(); 
            string tempFile = Path.GetTempFileName();
            if (parameters != null && parameters.GetParameter("exportfile") != null)
            {
                tempFile = parameters.GetParameter("exportfile");
                if (parameters.GetBoolValue("appenddate", true))
                {
                    tempFile += DateTime.Now.ToString("ddMMyyyy");
                }
            }

            switch (typeExport)
            {
                case "word":
                    tempFile += ".doc";
                    ExportToWord(tempFile, openFile);
                    break;
                case "excel":
                    tempFile += ".xls";
                    ExportToExcel(tempFile, openFile);
                    break;
                case "html":
                    tempFile += ".html";
                    ExportToHtml(tempFile, openFile);
                    break;
                default:
                    tempFile += ".pdf";
                    ExportToPDF(tempFile, openFile);
                    break;
            }
            if (parameters != null)
            {
                if (parameters.ContainsKey("exportfile"))
                {
                    parameters["exportfile"] = tempFile;
                }
                else
                {
                    parameters.Add("exportfile", tempFile);
                }
            }
            return tempFile;
        }

        private delegate void ExportDelegate(string fileName, bool openFile);

        /// <summary>
        /// Opens a save dialog starting in the user's Personal folder; cancelling does nothing, and
        /// export errors go to the message box service instead of propagating.
        /// </summary>
        private void ExportReport(string filter, ExportDelegate exportDelegate)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = filter;
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    exportDelegate(dlg.FileName, true);
                }
                catch (Exception exc)
                {
                    AltrixApp.Services.Get<IMessageBoxService>().Show(exc);
                }
            }
        }

        /// <summary>
        /// The position is reset to 0 so the reader starts at the beginning; the caller owns the
        /// returned stream.
        /// </summary>
        public Stream GetPDFAsStream()
        {
            var memStream = new MemoryStream();
            PdfExport pdf = new PdfExport();
            pdf.Export(this.report.Document, memStream);
            memStream.Position = 0;
            return memStream;
        }

        /// <summary>
        /// When openFile is true, the file is opened through the shell, with the application
        /// associated with its extension.
        /// </summary>
        public void ExportToPDF(string fileName, bool openFile)
        {
            PdfExport pdf = new PdfExport();
            pdf.Export(this.report.Document, fileName);
            if (openFile)
            {
                System.Diagnostics.Process.Start(fileName);
            }
        }

        public void ExportToExcel(string fileName, bool openFile)
        {
            XlsExport xls = new XlsExport();
            xls.Export(this.report.Document, fileName);
            if (openFile)
            {
                System.Diagnostics.Process.Start(fileName);
            }
        }

        /// <summary>
        /// Writes RTF output; from the toolbar the dialog filter offers a .doc name for it.
        /// </summary>
        public void ExportToWord(string fileName, bool openFile)
        {
            RtfExport word = new RtfExport();
            word.Export(this.report.Document, fileName);
            if (openFile)
            {
                System.Diagnostics.Process.Start(fileName);
            }
        }

        public void ExportToHtml(string fileName, bool openFile)
        {
            HtmlExport xls = new HtmlExport();
            // The HTML export writes through a custom output handler built for the target file
            // name.
            IOutputHtml outputHandler = new AltrixReportHTMLExporterOutputHandler(fileName);
            xls.Export(this.report.Document, outputHandler, fileName);
            if (openFile)
            {
                System.Diagnostics.Process.Start(fileName);
            }
        }

        private void InitializeComponent()
        {
            this.viewer = new DataDynamics.ActiveReports.Viewer.Viewer();
            this.SuspendLayout();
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
            this.viewer.TabIndex = 0;
            this.viewer.TableOfContents.Text = "Table Of Contents";
            this.viewer.TableOfContents.Width = 200;
            this.viewer.TabTitleLength = 35;
            this.viewer.Toolbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 568);
            this.Controls.Add(this.viewer);
            this.Name = "ReportViewer";
            this.Text = "Visor de Informes";
            this.ResumeLayout(false);
        }
    }
}
