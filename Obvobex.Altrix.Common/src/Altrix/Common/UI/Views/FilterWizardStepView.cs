/*
 * Wraps an inner filter view in a wizard page and forwards every IFilterView member to it. The
 * inner view is created the first time the page becomes active, docked into the page body, and
 * given the stored field list. Until then, the forwarding members return null or do nothing. On
 * activation the page also drops the Back button when it is the only page or the first one.
 */
namespace Obvobex.Altrix.Common.UI.Views {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Obvobex.Altrix.Common.Controls.Wizard;
    using System.Collections.Generic;
    using Obvobex.Altrix.Model;
    
    /// <summary>
    /// Wizard step that hosts a filter view
    /// </summary>
    public class FilterWizardStepView : BodyWizardPage, IFilterView {
        string fields;
        IFilterView filterView;
        /// <summary>
        /// Back and Finish are the defaults. Activation clears Back from this stored value, so the
        /// change stays for later activations.
        /// </summary>
        WizardButtons buttons = WizardButtons.Back | WizardButtons.Finish;
        public WizardButtons Buttons { 
            get { return buttons; }
            set { buttons = value; }
        }
        System.ComponentModel.IContainer components;

        public FilterWizardStepView() {
            InitializeComponent();
        }
        public FilterWizardStepView(string fields) : this() {
            this.Fields = fields;
            if (fields != null) {
                // The height grows by 25 for each semicolon-separated field, plus 125. For
                // example, "A;B;C" gives 3 * 25 + 125 = 200.
                this.Height = (fields.Split(';').Length * 25) + 125;
            }
        }
        /// <summary>
        ///  Override to initialize the page when it is selected.  
        /// </summary>
        public override void OnSetActive (CancelEventArgs e) {
            base.OnSetActive (e);
            // Only the first activation builds and docks the view; later activations reuse it.
            if (filterView == null) {
                SetDefaultFilterView();
                // The view from SetDefaultFilterView must be a Control, because it is docked and
                // added to the body.
                Control ctrl = filterView as Control;
                ctrl.Dock = DockStyle.Fill;
                this.body.Controls.Add(ctrl);
            }
            // Fields is passed on at every activation, so a change made before the page is shown
            // again reaches the inner view.
            filterView.Fields = fields;
            if (GetWizard().Pages.Count == 1 || GetWizard().Pages[0] == this) {
                buttons &= ~(WizardButtons.Back);
            }
            SetWizardButtons(buttons);
        }

        /// <summary>
        /// Subclasses override this to supply another view; an override must assign filterView.
        /// </summary>
        protected virtual void SetDefaultFilterView() {
            filterView = new GenericFilterView();
        }
        public string Fields {
            get { return fields; }
            set { fields = value; }
        }

        public string Filter {
            get {
                if (filterView == null) {
                    return null;
                }
                // Double colons are collapsed, so "a::b" becomes "a:b".
                return filterView.Filter.Replace("::", ":");
            }
        }
        public string FriendlyFilterText {
            get {
                if (filterView == null) {
                    return null;
                }
                return filterView.FriendlyFilterText;
            }
        }
        public Dictionary<string, IFilterItem> FilterItems {
            get {
                if (filterView == null) {
                    return null;
                }
                return filterView.FilterItems;
            }
        }

        public string GetFilter(Obvobex.Altrix.Data.SqlStringBuilder sb) {
            if (filterView == null) {
                return null;
            }
            return filterView.GetFilter(sb);
        }

        public void SetFilterFieldValues(string fieldName, object start, object end) {
            if (filterView != null) {
                filterView.SetFilterFieldValues(fieldName,start,end);
            }
        }


        protected override void Dispose( bool disposing ) {
            // The designer container is released only on an explicit Dispose call, not on the
            // finalizer path.
            if( disposing ) {
                if( components != null ) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // body
            // 
            this.body.Size =  new System.Drawing.Size(0, 0);
            // 
            // banner
            // 
            this.banner.Size =  new System.Drawing.Size(0, 64);
            this.banner.Subtitle = "msg_s_FilterWizard";
            this.banner.Title = "msg_t_FilterWizard";
            // 
            // FilterWizardStepView
            // 
            this.AutoScaleDimensions =  new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode =  System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FilterWizardStepView";
            this.Size =  new System.Drawing.Size(0, 0);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
