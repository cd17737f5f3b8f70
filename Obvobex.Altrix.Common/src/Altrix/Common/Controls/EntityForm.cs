/*
 * Hosts one control that fills the contents panel and copies that control's Text into the window
 * caption. When the control is an EntityView, its title and right-hand title are shown in the
 * header and kept current through TitleChanged; otherwise the header is hidden. Printing is passed
 * on to the hosted control when it implements IPrintView. Dispose unhooks both event handlers
 * before the base disposal runs.
 */
using System;
using System.Windows.Forms;
using Obvobex.Altrix.Common.UI.Views;

namespace Obvobex.Altrix.Common.Controls
{
	public partial class EntityForm : Form, IPrintView
	{
		private EntityView view;
		private Control controlView;

		public EntityForm()
		{
			InitializeComponent();
		}

		public EntityForm(Control view)
			: this()
		{
			this.SetView(view);
		}

		protected override CreateParams CreateParams
		{
			[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
			get
			{
				CreateParams cp = base.CreateParams;
				// Major version 6 and above means Windows Vista or later. There, composited
				// painting draws the form and its children off-screen together, which reduces
				// flicker.
				if (Environment.OSVersion.Version.Major >= 6)
					cp.ExStyle |= 0x02000000;    // Turn on WS_EX_COMPOSITED
				return cp;
			}
		}

		/// <summary>
		/// The background is left unerased; the header and the fill-docked contents panel cover the
		/// client area.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		public EntityView View
		{
			get { return this.view; }
			set
			{
				// The titles are copied now, and the subscription keeps the header in step with
				// later title changes.
				this.view = value;
				if (this.view != null)
				{
					this.header.Title = this.view.Title;
					this.header.Description = this.view.TitleRight;
					this.view.TitleChanged += new EventHandler(this.view_TitleChanged);
					this.view.BorderStyle = BorderStyle.FixedSingle;
				}

			}
		}

		public Control ControlView
		{
			get { return controlView; }
		}

		private void SetView(Control control)
		{
			// With a null control, nothing is hosted, ControlView stays null and the header stays
			// visible.
			if (control == null)
				return;

			this.controlView = control;
			this.controlView.Dock = DockStyle.Fill;
			this.Text = this.controlView.Text;
			this.controlView.TextChanged += new EventHandler(this.OnViewTextChanged);

			// A control that is not an EntityView leaves View null, which hides the header.
			this.View = control as EntityView;
			if (this.view == null)
			{
				this.header.Visible = false;
			}
			this.contents.Controls.Add(this.controlView);
		}


		private void OnViewTextChanged(object sender, EventArgs e)
		{
			this.Text = this.controlView.Text;
		}


		private void view_TitleChanged(object sender, EventArgs e)
		{
			this.header.Title = this.view.Title;
			this.header.Description = this.view.TitleRight;
		}

		public bool CanPrint()
		{
			// Returns false when no control is hosted or the hosted control is not an IPrintView.
			return this.controlView is IPrintView && ((IPrintView) this.controlView).CanPrint();
		}


		public void Print()
		{
			IPrintView view = this.controlView as IPrintView;

			if (view != null)
				view.Print();
		}


		protected override void Dispose(bool disposing)
		{
			// Unsubscribing here stops the hosted view's events from reaching this form after
			// disposal, whatever the value of disposing.
			if (this.view != null)
			{
				this.view.TitleChanged -= new EventHandler(this.view_TitleChanged);
				this.view = null;
			}

			if (this.controlView != null)
			{
				this.controlView.TextChanged -= new EventHandler(this.OnViewTextChanged);
				this.controlView = null;
			}

			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
