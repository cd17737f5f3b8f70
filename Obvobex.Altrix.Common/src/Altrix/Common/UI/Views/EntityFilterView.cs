/*
 * Collapsible group box that puts a GenericFilterView beside an execute button and applies its
 * filter text to an EntityView. Assigning View subscribes to the view's data-source changes and,
 * once the view exists or has loaded, fills in default filter fields and adds this control to the
 * view. Clicking execute copies Filter into the view; when the view's data source then changes,
 * the box collapses and its caption lists the active filter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Common.Properties;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Common.UI.Views
{
    public class EntityFilterView : AxExpandableGroupBox, IFilterView
    {
        protected GenericFilterView filterView;
        EntityView view;
        AxButton execButton;
        Panel rightPanel;

        public EntityFilterView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fields is set before View so ConfigureFilterView sees the given fields and does not
        /// replace them with the primary key.
        /// </summary>
        public EntityFilterView(EntityView view, string fields):this()
        {
            this.Fields = fields;
            this.View = view;
        }

        private void InitializeComponent()
        {
            this.rightPanel = new System.Windows.Forms.Panel();
            this.execButton = new AxButton();

            this.filterView = new GenericFilterView();

            this.SuspendLayout();

            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightPanel.Width = 100;
            this.rightPanel.BackColor = System.Drawing.Color.Transparent;
            this.rightPanel.TabIndex = 0;

            //
            // filterView
            //
            this.filterView.BackColor = System.Drawing.Color.Transparent;
            this.filterView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterView.TabIndex = 1;
            this.filterView.SizeChanged += new System.EventHandler(this.filterView_SizeChanged);
            // 
            // execButton
            // 
            this.execButton.Location = new System.Drawing.Point(10, 20);
            this.execButton.Size = new System.Drawing.Size(75, 23);
            this.execButton.Key = Resources.msg_n_Execute_Cap;
            this.execButton.Click += new System.EventHandler(this.OnEjecutarClick);

            this.rightPanel.Controls.Add(this.execButton);

            this.Panel.Controls.Add(this.filterView);
            this.Panel.Controls.Add(this.rightPanel);

            this.Text = Resources.msg_s_FilterConfiguration;
            this.Dock = DockStyle.Top;
            this.Size = new Size(200, 185);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// EntityView.
        /// </summary>
        [DefaultValue(null)]
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public EntityView View
        {
            get { return view; }
            set
            {
                view = value;
                view.BindingSource.DataSourceChanged += new EventHandler(this.DataSourceViewChanged);
                // If the view is not created yet, configuration waits for its Load event.
                if (view.Created)
                    ConfigureFilterView();
                else
                    view.Load += new EventHandler(view_Load);
            }
        }

        void view_Load(object sender, EventArgs e)
        {
            this.ConfigureFilterView();
        }


        void ConfigureFilterView()
        {
            // With no fields given, defaults to the entity table's primary key field names joined
            // by ';'.
            if (string.IsNullOrEmpty(Fields) && view.Entity != null)
            {
                Tabla tabla = AltrixApp.Repository.Tables[view.Entity.Name];

                if (tabla != null)
                    this.Fields = tabla.GetPrimaryKeyFieldNames(';');
            }
            // The filter box inserts itself into the view's own controls.
            view.Controls.Add(this);
        }

        void filterView_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the expanded height equal to the filter editor's preferred height, so the box
            // grows with its fields.
            this.ExpandedSize = new Size(this.Width, this.filterView.PreferredHeight);
        }

        public string Fields
        {
            get { return this.filterView.Fields; }
            set { this.filterView.Fields = value; }
        }

        public string Filter
        {
            get { return this.filterView.Filter; }
        }

        public Dictionary<string, IFilterItem> FilterItems
        {
            get { return this.filterView.FilterItems; }
        }

        public string GetFilter(SqlStringBuilder sb)
        {
            return this.filterView.GetFilter(sb);
        }

        public string FriendlyFilterText
        {
            get { return this.filterView.FriendlyFilterText; }
        }

        public void SetFilterFieldValues(string fieldName, object start, object end)
        {
            this.filterView.SetFilterFieldValues(fieldName, start, end);
        }

        private void OnEjecutarClick(object sender, EventArgs e)
        {
            if (this.view != null)
                this.view.Filter = this.Filter;
        }

        private void DataSourceViewChanged(object sender, EventArgs e)
        {
            this.Expanded = false;
            // Line breaks are flattened for a one-line caption: "A = 1\r\nB = 2" becomes "A = 1, B
            // = 2", and a break right before ")" is dropped.
            this.Text = string.Format(Resources.msg_s_Filter_Arg1, FriendlyFilterText).Replace("\r\n)", ")").Replace("\r\n", ", ");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (filterView != null)
                {
                    filterView.SizeChanged -= new EventHandler(filterView_SizeChanged);
                    filterView = null;
                }

                if(this.execButton != null)
                {
                    this.execButton.Click -= new EventHandler(OnEjecutarClick);
                    this.execButton = null;
                }

                // Detaches from the view so its BindingSource and Load event no longer reach this
                // disposed control.
                if (view != null)
                {
                    if (view.BindingSource != null)
                        view.BindingSource.DataSourceChanged -= new EventHandler(DataSourceViewChanged);
                    view.Load -= new EventHandler(view_Load);
                    view = null;
                }
            }

            base.Dispose(disposing);
        }
    }
}
