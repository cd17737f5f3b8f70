/*
 * A borderless, half-transparent form laid over a control while it is busy, with a LoadingScreen
 * on top of it. The constructor only starts a 250 ms timer, and its first tick sizes and places
 * the mask over the control. That tick also hooks movement events along the control's ancestor
 * chain and the control's resize, dispose and focus events, creates the LoadingScreen and shows
 * the mask. Closing the form unhooks all of this and closes the LoadingScreen, and disposing the
 * covered control closes the mask.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Lite.Controls {
	public class LoadingMask : Form {
		private Control parent;
		private LoadingScreen scrLoading = null;
		/// <summary>
		/// Windows DWM attribute that turns off the window's open and close transition animations.
		/// </summary>
		private const int DWMWA_TRANSITIONS_FORCEDISABLED = 3;
		private System.Windows.Forms.Timer waitPause;

		[DllImport("dwmapi.dll")]
		static extern int DwmSetWindowAttribute(IntPtr hWnd, int attr, ref int value, int attrLen);

		public LoadingMask(Control tocover) {
			InitializeComponent();
			parent = tocover;
			// If the mask is closed before this first tick, it is never shown and no events are
			// hooked.
			waitPause.Interval = 250; // 0.25 seconds
			waitPause.Enabled = true;
		}

		public Control GetParent() {
			return parent;
		}

		public Form GetParentForm() {
			return Owner;
		}

		List<Control> parentChain = new List<Control>();

		/// <summary>
		/// Re-subscribes movement handlers on the covered control and every ancestor, because
		/// moving any of them shifts the control's screen position; handlers from the earlier chain
		/// are removed first so none fire twice.
		/// </summary>
		void BuildChain() {

			// Setup listeners to move this control if the parent moves
			foreach( Control parentControl in parentChain ) {
				if( parentControl != null ) {
					parentControl.LocationChanged -= this.Cover_LocationChanged;
					// A change of parent is handled by the size handler, which re-copies the
					// control's client size and recenters the loading screen.
					parentControl.ParentChanged -= this.Cover_ClientSizeChanged;
				}
			}

			for( Control parentControl = parent ; parentControl != null ; parentControl = parentControl.Parent ) {
				parentChain.Add( parentControl );
			}

			foreach( Control parentControl in parentChain ) {
				parentControl.LocationChanged += this.Cover_LocationChanged;
				parentControl.ParentChanged += this.Cover_ClientSizeChanged;
			}

		}

		void ClearChain() {
			foreach( Control parentControl in parentChain ) {
				if( parentControl != null ) {
					parentControl.LocationChanged -= this.Cover_LocationChanged;
					parentControl.ParentChanged -= this.Cover_ClientSizeChanged;
				}
			}

		}
		/// <summary>
		/// Focus on the covered control shows the loading screen and the half-transparent mask;
		/// losing focus hides both by dropping opacity to 0.
		/// </summary>
		private void Cover_Enter( object sender, EventArgs e ) {
			scrLoading.order_show();
			this.Opacity = .50;
		}
		private void Cover_Leave( object sender, EventArgs e ) {
			scrLoading.order_hide();
			this.Opacity = 0;
		}
		private void Cover_Disposed( object sender, EventArgs e ) {
			this.Close();
		}
		private void Cover_LocationChanged( object sender, EventArgs e ) {
			// PointToScreen(Point.Empty) gives the screen position of the control's client
			// top-left corner, which the mask tracks.
			this.Location = parent.PointToScreen( Point.Empty );
			if( scrLoading != null ) {
				scrLoading.reCenter();
			}
		}
		private void Cover_ClientSizeChanged( object sender, EventArgs e ) {
			this.ClientSize = parent.ClientSize;
			if( scrLoading != null ) {
				scrLoading.reCenter();
			}
		}

		protected override void OnFormClosing( FormClosingEventArgs e ) {
			if( scrLoading != null ) { scrLoading.Close(); }

			ClearChain();

			if( parent != null ) {
				parent.Resize -= this.Cover_ClientSizeChanged;
				parent.Disposed -= this.Cover_Disposed;
				parent.Enter -= this.Cover_Enter;
				parent.Leave -= this.Cover_Leave;
			}

			// Major version 6 or higher is Windows Vista or later, where DWM exists; the 4 is the
			// byte size of the int argument.
			if( Owner != null && !Owner.IsDisposed && Environment.OSVersion.Version.Major >= 6 ) {
				int Off = 1;
				DwmSetWindowAttribute( Owner.Handle, DWMWA_TRANSITIONS_FORCEDISABLED, ref Off, 4 );
			}

			base.OnFormClosing( e );
		}

		protected override void OnActivated( EventArgs e ) {
			// Posted through BeginInvoke so activation returns to the owner form after the current
			// activation finishes, keeping focus off the mask.
			this.BeginInvoke( new Action( () => {
				Form target = this.Owner ?? parent.FindForm();
				if( target != null ) {
					target.Activate();
				}
			} ) );
		}

		public delegate void Action();

		private System.ComponentModel.IContainer components = null;

		private void waitPause_Tick( object sender, EventArgs e ) {
			// Disabled at once, so the setup below runs a single time.
			waitPause.Enabled = false;

			try {
				//  Match size and position
				this.Location = parent.PointToScreen( Point.Empty );
				this.ClientSize = parent.ClientSize;

				BuildChain();

				// Setup listeners
				parent.Resize += this.Cover_ClientSizeChanged;
				parent.Disposed += this.Cover_Disposed;
				parent.Leave += this.Cover_Leave;
				parent.Enter += this.Cover_Enter;

				scrLoading = new LoadingScreen( this );

				// Shown only after the handlers and the loading screen exist, and focus is then
				// handed back to the covered control.
				this.Show( parent );
				parent.Focus();

				if( Environment.OSVersion.Version.Major >= 6 ) {
					int Off = 1;
					DwmSetWindowAttribute( parent.Handle, DWMWA_TRANSITIONS_FORCEDISABLED, ref Off, 4 );
				}
			}
			catch( Exception ) {
				// Any setup failure, such as a control already disposed, closes the mask rather
				// than leaving it half set up.
				this.Close();
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing ) {
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.waitPause = new System.Windows.Forms.Timer( this.components );
			this.SuspendLayout();
			// 
			// waitPause
			// 
			this.waitPause.Interval = 250;
			this.waitPause.Tick += new System.EventHandler( this.waitPause_Tick );
			// 
			// LoadingMask
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.DarkGray;
			this.ClientSize = new System.Drawing.Size( 653, 429 );
			this.ControlBox = false;
			this.ForeColor = System.Drawing.SystemColors.InactiveCaption;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "LoadingMask";
			this.Opacity = 0.5;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "LoadingMask";
			this.ResumeLayout( false );

		}

		#endregion


	}
}
