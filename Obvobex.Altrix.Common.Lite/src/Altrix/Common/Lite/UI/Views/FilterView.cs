/*
 * Provides two IFilterView implementations, each of which forwards filter members to an inner
 * filter view. EntityFilterView is an expandable group box holding a GenericFilterView and an
 * execute button. Assigning View hooks the view's data source changes. Once the view exists,
 * either immediately or on its Load, missing Fields are defaulted to the entity table's
 * primary-key names and the box adds itself to the view. The button pushes the composed Filter to
 * the view, and a data source change collapses the box and puts the friendly filter text in its
 * caption. FilterWizardStepView is a wizard page that creates its inner view on first activation
 * and returns null from its getters until then.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Lite.Controls;
using Obvobex.Altrix.Common.Lite.Properties;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Common.Lite.UI.Views
{
    public class EntityFilterView : AxExpandableGroupBox, IFilterView
	{
        /// <summary>
        /// Created in InitializeComponent, so every delegating member below relies on it being
        /// non-null.
        /// </summary>
        protected GenericFilterView filterView;
        private EntityView view;

        public EntityFilterView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fields is assigned before View because setting View may configure immediately, and
        /// configuration fills Fields only when they are empty.
        /// </summary>
        public EntityFilterView( EntityView view, string fields ) : this()
        {
            this.Fields	= fields;
            this.View	= view;
        }

        /// <summary>
        /// The lowercase local panel is a 100-pixel right-docked host for the button. The inherited
        /// Panel is the group box's content area, which receives both the filter view and that
        /// host.
        /// </summary>
        private void InitializeComponent()
        {
            Panel panel                                 = new Panel();
            AxButton ejecutar                           = new AxButton();
            filterView                                  = new Obvobex.Altrix.Common.Lite.UI.Views.GenericFilterView();
            this.SuspendLayout();
            panel.Dock                                  = DockStyle.Right;
            panel.Width                                 = 100;
            panel.BackColor                             = Color.Transparent;
            panel.TabIndex                              = 0;
            filterView.BackColor                        = Color.Transparent;
            filterView.Dock                             = DockStyle.Fill;
            filterView.TabIndex                         = 1;
            filterView.SizeChanged                      += new EventHandler(filterView_SizeChanged);
            ejecutar.Location                           = new Point(10, 20);
            ejecutar.Size                               = new Size(75, 23);
            ejecutar.Key                                = Resources.msg_n_Execute_Cap;
            ejecutar.Click                              += OnEjecutarClick;
            panel.Controls.Add(ejecutar);
            Panel.Controls.Add(filterView);
            Panel.Controls.Add(panel);
            Text                                        = Resources.msg_s_FilterConfiguration;
            Dock                                        = DockStyle.Top;
            Size                                        = new Size(200, 185);
            this.ResumeLayout(false);
        }

        [DefaultValue( null ), Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public EntityView View
        {
            // The value must not be null, since it is dereferenced right away.
            set
            {
                this.view = value;
                view.BindingSource.DataSourceChanged += new EventHandler( DataSourceViewChanged );
                
                // Configuration runs now if the view's control is already created; otherwise it is
                // deferred to the view's Load event.
                if( view.Created )
                    ConfigureFilterView();
                else
                    view.Load += new EventHandler( view_Load );
            }
            get
            {
                return this.view;
            }
        }

        private void view_Load(object sender, EventArgs e)
        {
            ConfigureFilterView();
        }

        void ConfigureFilterView()
        {
            // Only when no fields were supplied and the view has an entity: the repository table
            // of that name, if found, supplies its primary-key field names joined with ';'.
            if( string.IsNullOrEmpty( Fields ) && this.view.Entity != null )
            {
                var tabla = AltrixApp.Repository.Tables[view.Entity.Name];
                if (tabla != null)
                {
                    Fields = tabla.GetPrimaryKeyFieldNames(';');
                }
            }

            view.Controls.Add( this );
        }

        private void filterView_SizeChanged( object sender, EventArgs e )
        {
            // The expanded height follows the inner view's preferred height, so expanding always
            // shows every field row.
            this.ExpandedSize = new Size( this.Width, filterView.PreferredHeight );
        }

        public string Fields
        {
            get{ return filterView.Fields; }
            set{ filterView.Fields = value; }
        }

        public string Filter
        {
            get{ return filterView.Filter; }
        }

        public Dictionary<string, IFilterItem> FilterItems
        {
            get{ return filterView.FilterItems; }
        }

        public string GetFilter( SqlStringBuilder sb )
        {
            return filterView.GetFilter( sb );
        }

        public string FriendlyFilterText
        {
            get{ return filterView.FriendlyFilterText; }
        }

        public void SetFilterFieldValues(string fieldName, object start, object end)
        {
            filterView.SetFilterFieldValues( fieldName, start, end );
        }

        private void OnEjecutarClick(object sender, EventArgs e)
        {
            // With no view assigned the click does nothing; otherwise the view is filtered with
            // the composed text.
            if (view != null)
                view.Filter = this.Filter;
        }

        private void DataSourceViewChanged(object sender, EventArgs e )
        {
            Expanded    = false;
            // Line breaks before ')' are removed first, so they never become ", )". For example,
            // "A\r\nB\r\n)" becomes "A, B)".
            Text        = string.Format(Resources.msg_s_Filter_Arg1, FriendlyFilterText).Replace("\r\n)", ")").Replace("\r\n", ", ");
        }
	}

    public class FilterWizardStepView : Obvobex.Altrix.Common.Lite.Controls.Wizard.BodyWizardPage, IFilterView
    {

        public FilterWizardStepView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The height grows 25 pixels per ';'-separated field on top of a 125-pixel base. For
        /// example, "A;B;C" gives 3*25+125 = 200.
        /// </summary>
        public FilterWizardStepView( string fields ) : this()
        {
            this.Fields = fields;
            if( fields != null )
                this.Height = fields.Split( new char[]{ ';' } ).Length * 25 + 125;
        }

    	public Obvobex.Altrix.Common.Lite.Controls.Wizard.WizardButtons Buttons
		{
			get{ return buttons; }
			set{ buttons = value; }
		}

        public override void OnSetActive(System.ComponentModel.CancelEventArgs e)
        {
            base.OnSetActive( e );

            // The inner view is created once, on first activation. It must derive from Control,
            // because it is cast and added to the body without a check.
            if( filterView == null )
            {
                SetDefaultFilterView();

                var c = this.filterView as Control;
                c.Dock = DockStyle.Fill;
                this.body.Controls.Add( c );
            }

            // Fields is copied on every activation, so changes made between activations reach the
            // inner view.
            this.filterView.Fields = this.fields;

            // Back is removed when this is the only page or the first page. The change is kept in
            // the buttons field.
            if ( this.GetWizard().Pages.Count == 1 || this.GetWizard().Pages[0] == this )
                this.buttons &= ~(Obvobex.Altrix.Common.Lite.Controls.Wizard.WizardButtons.Back);

			this.SetWizardButtons( this.buttons );
        }

        /// <summary>
        /// Subclasses override this to supply a different IFilterView. The result must also be a
        /// Control for OnSetActive to host it.
        /// </summary>
        protected virtual void SetDefaultFilterView()
        {
            this.filterView = new GenericFilterView();
        }

        private IFilterView filterView = null;
        private string fields = null;

        public string Fields
        {
            get{ return fields; }
            set{ fields = value; }
        }

        public string Filter
        {
            // Doubled colons from the inner filter are collapsed, so "a::b" becomes "a:b".
            get{ return filterView != null ? filterView.Filter.Replace( "::", ":" ) : null; }
        }

        public string FriendlyFilterText
        {
            get{ return filterView != null ? filterView.FriendlyFilterText : null; }
        }

        public Dictionary<string, IFilterItem> FilterItems
        {
            get{ return filterView != null ? filterView.FilterItems : null; }
        }

		/// <summary>
		/// Starts as Back|Finish. OnSetActive may clear Back, and that change persists across
		/// activations.
		/// </summary>
		private Obvobex.Altrix.Common.Lite.Controls.Wizard.WizardButtons	buttons = Obvobex.Altrix.Common.Lite.Controls.Wizard.WizardButtons.Back | Obvobex.Altrix.Common.Lite.Controls.Wizard.WizardButtons.Finish;

		/// <summary>
		/// Returns null until the page has been activated once.
		/// </summary>
		public string GetFilter( SqlStringBuilder sb )
        {
            return filterView != null ? filterView.GetFilter( sb ) : null;
        }

        public void SetFilterFieldValues(string fieldName, object start, object end)
        {
            if( filterView != null )
                filterView.SetFilterFieldValues( fieldName, start, end );
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // body
            // 
            this.body.Size = new Size(0, 0);
            // 
            // banner
            // 
            this.banner.Size = new Size(0, 64);
            this.banner.Subtitle = "msg_s_FilterWizard";
            this.banner.Title = "msg_t_FilterWizard";
            // 
            // FilterWizardStepView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FilterWizardStepView";
            this.Size = new System.Drawing.Size(0, 0);
            this.ResumeLayout(false);
        }
    }

}
