/*
 * Shows the reports of one group that pass an authorization read check, and tracks which one is
 * selected. Setting Group loads the group's reports for the stored language and drops any report
 * the authorization service won't let the user read. A change of list position, or activation of
 * the page, runs UpdateButtons. UpdateButtons chooses Next or Finish, passes the selected report's
 * filter fields to the filter view if one is set, and sets the selection as the wizard's Data. A
 * double-click on a row presses whichever button was last chosen.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Controls.Wizard;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;


namespace Obvobex.Altrix.Common.UI.Views
{
    public partial class ReportGroupView : Controls.Wizard.BodyWizardPage, IReportGroupView 
    {
        private IFilterView filterView;
        private string groupName;
        private string language;


        public ReportGroupView()
        {
            InitializeComponent();
        }

        public ReportGroupView(string groupId, string language)
            : this()
        {
            // The language must be assigned before Group, because the Group setter reads it to
            // fetch the reports.
            this.language = language;
            this.Group = groupId;
        }
        #region Event Handlers

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad (e);
            bsList.PositionChanged += new EventHandler(bsList_PositionChanged);
        }

        /// <summary>
        /// Sets the view that receives the filter fields of the selected report
        /// </summary>
        public IFilterView FilterView
        {
            set { this.filterView = value; }
        }

        public string Group 
        {
            get
            {
                return groupName;
            }
            set
            {
                groupName = value;
                this.Reports = new InformesService().GetReportsFromGroup(groupName,this.language);
                // Keeps only the reports for which CanRead returns true for their IdReport as a
                // report-type securable object.
                Reports.ApplyFilter(match => AltrixApp.Services.Get<IAuthorizationService>().CanRead((int)TipoObjetoSecurizable.Informe, match.IdReport));
            }
        }

        public VList<ReportsView> Reports
        {
            get
            {
                // This is null until Group is set, because the designer binds the source to a type
                // rather than a list.
                return bsList.DataSource as VList<ReportsView>;
            }
            set
            {
                bsList.DataSource = value;
            }
        }
        /// <summary>
        /// Return the current selected report
        /// </summary>
        public ReportsView SelectedReport
        {
            get
            {
                return bsList.Current as ReportsView;
            }
        }
        #endregion
        #region UI Event Handlers
        private void groupList_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // nextPage starts as Finish and then holds the last choice made by UpdateButtons.
            this.PressButton(nextPage);
        } 
        #endregion

        private void bsList_PositionChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }
        public override void OnSetActive(System.ComponentModel.CancelEventArgs e)
        {
            base.OnSetActive(e);
            UpdateButtons();
        }
        private void UpdateButtons()
        {
            Wizard wizard = this.GetWizard();
            // Nothing happens while the page has no wizard.
            if (wizard != null)
            {
                if (filterView != null)
                {
                    // A selected report with non-empty FilterFields gives Next, so the filter page
                    // can take values. No selection, or empty fields, gives Finish.
                    nextPage = SelectedReport != null && !string.IsNullOrEmpty(SelectedReport.FilterFields) ? WizardButtons.Next : WizardButtons.Finish;
                    filterView.Fields = SelectedReport != null ? SelectedReport.FilterFields : null;
                }
                else
                {
                    // Without a filter view, Next is offered only when the wizard has two or more
                    // pages.
                    nextPage = wizard.Pages.Count > 1 ? WizardButtons.Next : WizardButtons.Finish;
                }
                SetWizardButtons(nextPage);
                // The wizard's Data is null when no row is current.
                wizard.Data = this.SelectedReport;
            }
        }
    }
}
