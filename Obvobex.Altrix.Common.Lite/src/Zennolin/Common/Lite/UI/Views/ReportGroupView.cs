/*
 * Shows a wizard page that lists the reports of one group, loaded from InformesService in the
 * page's language and reduced to those the authorization service lets the user read. The list is
 * bound through a BindingSource to the grid. Whenever the current row changes or the page becomes
 * active, UpdateButtons chooses between Next and Finish. It passes the selected report's filter
 * fields to an optional filter view and stores the selection in the wizard's Data. Double-clicking
 * a row presses whichever button was last chosen. The language must be set before Group, because
 * the Group setter queries with it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Obvobex.Zennolin.Common.Lite.Controls;
using Obvobex.Zennolin.Common.Lite.Controls.Wizard;
using Obvobex.Zennolin.Common.Lite.UI.Presenters;
using Obvobex.Zennolin.Core;
using Obvobex.Zennolin.Core.Services;
using Obvobex.Zennolin.Core.Resources.Language;
using Obvobex.Zennolin.Data;
using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Services;

namespace Obvobex.Zennolin.Common.Lite.UI.Views
{
    /// <summary>
    /// Wizard page that lists the reports of a report group.
    /// </summary>
    public class ReportGroupView : BodyWizardPage, IReportGroupView
    {
        /// <summary>
        /// Starts as Finish and is recomputed by UpdateButtons, so a double-click before any update
        /// finishes the wizard.
        /// </summary>
        private WizardButtons nextPage = WizardButtons.Finish;
        private IFilterView filterView;
        private string groupName;
        private string language;
        private System.Windows.Forms.BindingSource bsList;
        private Obvobex.Zennolin.Common.Lite.Controls.DataGrid groupList;
        private System.ComponentModel.IContainer components = null;

        #region Constructors

        public ReportGroupView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The language is assigned first because the Group setter reads it when loading the
        /// reports.
        /// </summary>
        public ReportGroupView(string groupId, string language) : this()
        {
            this.language = language;
            this.Group = groupId;
        }

        #endregion

        #region Overrides
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Because the handler is attached only here, rebinding in the constructor does not run
            // UpdateButtons before the page is loaded.
            bsList.PositionChanged += new EventHandler(bsList_PositionChanged);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Write-only. When set, the presence of filter fields on the selected report decides
        /// whether the page offers Next.
        /// </summary>
        public IFilterView FilterView
        {
            set { filterView = value; }
        }

        /// <summary>
        /// Devuelve o establece el grupo actual
        /// </summary>
        public string Group
        {
            get { return groupName; }
            set 
            {
                groupName = value;
                // Each assignment reloads the list and replaces the grid's data source, discarding
                // the previous selection.
                InformesService srv =  new InformesService();
                this.Reports = srv.GetReportsFromGroup(groupName, language);
                // Aplicamos criterios de autorización 
                // el usuario debe tener los privilegios de lectura de los informes
                this.Reports.ApplyFilter(match => 
                    ZennolinApp.Services.Get<IAuthorizationService>().CanRead(Obvobex.Zennolin.Core.Security.SecurityEntity.Report, match.IdReport));
            }
        }

        /// <summary>
        /// Devuelve o establece la lista de informes del grupo
        /// </summary>
        public VList<ReportsView> Reports
        {
            // Yields null while the source is still the designer's type placeholder rather than a
            // VList.
            get { return bsList.DataSource as VList<ReportsView>; }
            set { bsList.DataSource = value; }
        }

        /// <summary>
        /// Devuelve o establece el informe seleccionado
        /// </summary>
        public ReportsView SelectedReport
        {
            // Null when the list is empty or has no current row.
            get { return bsList.Current as ReportsView; }
        }
        #endregion


        #region UI Events

        private void groupList_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Reuses the button chosen by the last UpdateButtons call, so a double-click means
            // Next or Finish accordingly.
            this.PressButton(nextPage);
        }

        private void bsList_PositionChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }
        #endregion

        #region Public

        /// <summary>
        /// Called when the page is shown
        /// </summary>
        public override void OnSetActive(CancelEventArgs e)
        {
            base.OnSetActive(e);
            UpdateButtons();
        }
        #endregion

        #region Private
        private void UpdateButtons()
        {
            // Anterior, cancelar y finalizar o siguiente, si hay definido un objeto IFilterView
            Wizard cnt = GetWizard();
            // Without a hosting wizard, no button state or data is updated.
            if (cnt != null)
            {
                // With a filter view, a selection whose FilterFields is non-empty gives Next, and
                // no selection or empty fields gives Finish. Without a filter view, Next is chosen
                // only if the wizard has more than one page.
                if (filterView != null)
                {
                    this.nextPage = (SelectedReport != null && !string.IsNullOrEmpty(SelectedReport.FilterFields)) ? WizardButtons.Next : WizardButtons.Finish;
                    // Null clears the filter view's fields when nothing is selected.
                    filterView.Fields = this.SelectedReport != null ? this.SelectedReport.FilterFields : null;
                }
                else
                    this.nextPage = (cnt.Pages.Count > 1 ? WizardButtons.Next : WizardButtons.Finish);
                SetWizardButtons(this.nextPage);
                // Publishes the selection, possibly null, for later pages to read.
                cnt.Data = SelectedReport;
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are released only on explicit disposal, not from a finalizer.
            if( disposing )
            {
                if (components != null) 
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Obvobex.Zennolin.Common.Lite.Controls.DataGridBand dataGridBand1 = new Obvobex.Zennolin.Common.Lite.Controls.DataGridBand();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Informes", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Report");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReportTemplate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntityId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Error");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FilterFields");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdReport");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdIdioma");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Consulta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BrokenRulesList");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReportGroup");
            Obvobex.Zennolin.Common.Lite.Controls.DataGridFieldColumn dataGridFieldColumn7 = new Obvobex.Zennolin.Common.Lite.Controls.DataGridFieldColumn();
            Obvobex.Zennolin.Common.Lite.Controls.DataGridFieldColumn dataGridFieldColumn8 = new Obvobex.Zennolin.Common.Lite.Controls.DataGridFieldColumn();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BrokenRulesList", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Property");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RuleName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            this.groupList = new Obvobex.Zennolin.Common.Lite.Controls.DataGrid();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // body
            // 
            this.body.Controls.Add(this.groupList);
            this.body.Size = new System.Drawing.Size(500, 236);
            // 
            // banner
            // 
            this.banner.Picture = Obvobex.Zennolin.Common.Lite.Properties.Resources.Printer;
            this.banner.Size = new System.Drawing.Size(500, 64);
            this.banner.Subtitle = "msg_s_ReportSelection";
            this.banner.Title = "msg_t_ReportSelection";
            // 
            // groupList
            // 
            this.groupList.AllowFilterRow = Infragistics.Win.DefaultableBoolean.False;
            dataGridBand1.BackColor = System.Drawing.Color.Empty;
            ultraGridColumn24.ColumnChooserCaption = "Report";
            ultraGridColumn24.Header.VisiblePosition = 0;
            ultraGridColumn25.ColumnChooserCaption = "ReportTemplate";
            ultraGridColumn25.Header.VisiblePosition = 3;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.ColumnChooserCaption = "EntityId";
            ultraGridColumn26.Header.VisiblePosition = 4;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn27.Header.VisiblePosition = 6;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn30.ColumnChooserCaption = "FilterFields";
            ultraGridColumn30.Header.VisiblePosition = 5;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn31.Header.VisiblePosition = 7;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.ColumnChooserCaption = "IdReport";
            ultraGridColumn32.Header.VisiblePosition = 8;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn37.ColumnChooserCaption = "IdIdioma";
            ultraGridColumn37.Header.VisiblePosition = 9;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn40.ColumnChooserCaption = "Descripcion";
            ultraGridColumn40.Header.VisiblePosition = 1;
            ultraGridColumn41.ColumnChooserCaption = "Consulta";
            ultraGridColumn41.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn41.Header.VisiblePosition = 2;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn42.Header.VisiblePosition = 10;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn1.ColumnChooserCaption = "ReportGroup";
            ultraGridColumn1.Header.VisiblePosition = 11;
            ultraGridColumn1.Hidden = true;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn37,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn1});
            dataGridBand1.Band = ultraGridBand7;
            dataGridFieldColumn7.FieldName = "Report";
            dataGridFieldColumn8.FieldName = "Descripcion";
            dataGridBand1.FieldColumns = new Obvobex.Zennolin.Common.Lite.Controls.DataGridFieldColumn[] {
            dataGridFieldColumn7,
            dataGridFieldColumn8};
            dataGridBand1.FilterRow = Infragistics.Win.DefaultableBoolean.False;
            dataGridBand1.ForeColor = System.Drawing.Color.Empty;
            this.groupList.Bands = new Obvobex.Zennolin.Common.Lite.Controls.DataGridBand[] {
            dataGridBand1};
            this.groupList.DataSource = this.bsList;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.groupList.DisplayLayout.Appearance = appearance11;
            this.groupList.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn17.Header.VisiblePosition = 0;
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridColumn19.Header.VisiblePosition = 2;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
            this.groupList.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.groupList.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.groupList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.groupList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.groupList.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.groupList.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(219)))), ((int)(((byte)(249)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.groupList.DisplayLayout.GroupByBox.Appearance = appearance12;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.groupList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
            this.groupList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.ForeColor = System.Drawing.Color.DarkBlue;
            this.groupList.DisplayLayout.GroupByBox.PromptAppearance = appearance14;
            this.groupList.DisplayLayout.MaxColScrollRegions = 1;
            this.groupList.DisplayLayout.MaxRowScrollRegions = 1;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            this.groupList.DisplayLayout.Override.ActiveCellAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupList.DisplayLayout.Override.ActiveRowAppearance = appearance16;
            this.groupList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.groupList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.groupList.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.groupList.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.groupList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.groupList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            this.groupList.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.groupList.DisplayLayout.Override.CellAppearance = appearance18;
            this.groupList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.groupList.DisplayLayout.Override.CellPadding = 0;
            this.groupList.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            appearance19.BackColor = System.Drawing.Color.LightYellow;
            this.groupList.DisplayLayout.Override.FilterRowAppearance = appearance19;
            this.groupList.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance20.BackColor = System.Drawing.SystemColors.Info;
            this.groupList.DisplayLayout.Override.FixedCellAppearance = appearance20;
            this.groupList.DisplayLayout.Override.FixedCellSeparatorColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(112)))), ((int)(((byte)(195)))));
            this.groupList.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.groupList.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            this.groupList.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] [count,items,item,items])";
            this.groupList.DisplayLayout.Override.GroupBySummaryDisplayStyle = Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle.SummaryCells;
            appearance22.TextHAlignAsString = "Right";
            this.groupList.DisplayLayout.Override.GroupBySummaryValueAppearance = appearance22;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.FontData.BoldAsString = "False";
            appearance23.ForeColor = System.Drawing.Color.White;
            appearance23.TextHAlignAsString = "Center";
            appearance23.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.groupList.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.groupList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.groupList.DisplayLayout.Override.RowAppearance = appearance24;
            appearance25.BackColor = System.Drawing.SystemColors.Control;
            this.groupList.DisplayLayout.Override.RowSelectorAppearance = appearance25;
            this.groupList.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.groupList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.groupList.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.groupList.DisplayLayout.Override.SelectedRowAppearance = appearance26;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupList.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
            this.groupList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.groupList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.groupList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.groupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupList.GroupBox = Infragistics.Win.DefaultableBoolean.False;
            this.groupList.Location = new System.Drawing.Point(0, 0);
            this.groupList.Name = "groupList";
            this.groupList.ReadOnly = true;
            this.groupList.Size = new System.Drawing.Size(500, 236);
            this.groupList.TabIndex = 0;
            this.groupList.Text = "Report datagrid";
            this.groupList.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChange;
            this.groupList.UseFixedHeaders = Infragistics.Win.DefaultableBoolean.False;
            this.groupList.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.groupList_DoubleClickRow);
            // 
            // bsList
            // 
            this.bsList.DataSource = typeof(Obvobex.Zennolin.Model.Informes);
            // 
            // ReportGroupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ReportGroupView";
            this.Size = new System.Drawing.Size(500, 300);
            this.body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
