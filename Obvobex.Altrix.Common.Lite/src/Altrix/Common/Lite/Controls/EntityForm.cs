/*
 * A form that hosts one control, filling a padded panel below a header label. When the hosted
 * control is an EntityView, the header shows its Title and TitleRight and follows its TitleChanged
 * event; otherwise the header is hidden. The form caption follows the hosted control's Text. Print
 * requests are passed to the hosted control when it implements IPrintView.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Lite.UI.Views;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public partial class EntityForm : Form, IPrintView
    {
        /// <summary>
        /// The hosted control if it is an EntityView, otherwise null. controlView always holds the
        /// hosted control itself.
        /// </summary>
        EntityView view;
        Control controlView;


        public EntityForm()
        {
            InitializeComponent();
        }

        public EntityForm(Control view)
            : this()
        {

            SetView(view);
        }

        protected override CreateParams CreateParams
        {
            [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                CreateParams cp = base.CreateParams;
                // On Windows versions with major version 6 or higher, this adds an extended window
                // style bit on top of the base styles.
                if (Environment.OSVersion.Version.Major >= 6)
                    cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// The background is left unpainted; the header and the fill-docked contents panel cover
        /// the client area.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // do nothing
        }


        public EntityView View
        {
            get { return view; }
            set
            {
                // Each assignment of a non-null view subscribes to its TitleChanged event. Dispose
                // unsubscribes only the view held at that time.
                view = value;
                if (view != null)
                {
                    header.Title = view.Title;
                    header.Description = view.TitleRight;
                    view.TitleChanged += new EventHandler(view_TitleChanged);
                    view.BorderStyle = BorderStyle.FixedSingle;
                }
            }
        }

        public Control ControlView
        {
            get { return controlView; }
        }

        void SetView(Control control)
        {
            // A null control is ignored: nothing is hosted, the header stays visible, and CanPrint
            // returns false.
            if (control == null)
                return;

            this.controlView = control;
            controlView.Dock = DockStyle.Fill;

            this.Text = controlView.Text;
            controlView.TextChanged += new EventHandler(OnViewTextChanged);

            this.View = control as EntityView;
            // The header is hidden when the control is not an EntityView, leaving the contents
            // panel the whole client area.
            if (view == null)
                header.Visible = false;

            this.contents.Controls.Add(controlView);
        }

        void OnViewTextChanged(object sender, EventArgs e)
        {
            this.Text = controlView.Text;
        }

        void view_TitleChanged(object sender, EventArgs e)
        {
            header.Title = view.Title;
            header.Description = view.TitleRight;
        }


        #region IPrintView Members

        public bool CanPrint()
        {
            // Returns false when no control is hosted or the hosted control does not implement
            // IPrintView.
            if (controlView is IPrintView)
                return ((IPrintView)controlView).CanPrint();
            else
                return false;
        }

        public void Print()
        {
            IPrintView view = controlView as IPrintView;
            if (view != null)
                view.Print();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // Unsubscribing stops the view from keeping this form reachable through its
                // TitleChanged handler.
                if (view != null)
                {
                    view.TitleChanged -= new EventHandler(view_TitleChanged);
                    view = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}
