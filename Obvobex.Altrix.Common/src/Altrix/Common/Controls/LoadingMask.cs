/*
 * A borderless, semi-transparent form that sits over a target control and follows its screen
 * position and size. The constructor only stores the target and starts a 250 ms timer. The first
 * tick stops the timer, places the form over the control's client area, subscribes to the
 * control's size, location, focus and parent events, creates the LoadingScreen and shows the form
 * owned by the control. The focus handlers show or hide the loading screen and switch opacity
 * between 0.5 and 0, and Dispose unsubscribes the same handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// Creates a simple mask atop the specified control, for indicating when loading stuff.
    /// </summary>
    public class LoadingMask : Form
    {

        [DllImport("dwmapi.dll")]
        static extern int DwmSetWindowAttribute(IntPtr hWnd, int attr, ref int value, int attrLen);
        const int DWMWA_TRANSITIONS_FORCEDISABLED = 3;

        Control parent;
        LoadingScreen scrLoading;

        private System.ComponentModel.IContainer components;

        public LoadingMask(Control tocover)
        {
            InitializeComponent();

            this.parent = tocover;

            // register cover as the component that should be covered
            this.waitPause.Interval = 250;
            // Setup waits for the first tick; until then the form is neither positioned nor shown.
            this.waitPause.Enabled = true;

        }

        private void Cover_Enter(object sender, EventArgs e)
        {
            this.scrLoading.order_show();
            this.Opacity = 0.5;
        }

        private void Cover_Leave(object sender, EventArgs e)
        {
            this.scrLoading.order_hide();
            this.Opacity = 0;
        }

        private void Cover_LocationChanged(object sender, EventArgs e)
        {

            if (parent == null || parent.IsDisposed)
            {
                return;
            }

            // PointToScreen(Point.Empty) gives the screen position of the control's client-area
            // top-left corner; because the form has no border, its client area starts at Location,
            // so the two coincide.
            this.Location = parent.PointToScreen(Point.Empty);

            if (this.scrLoading != null)
            {
                this.scrLoading.reCenter();
            }

        }

        private void Cover_ClientSizeChanged(object sender, EventArgs e)
        {

            if (parent == null || parent.IsDisposed)
            {
                return;
            }

            this.ClientSize = parent.ClientSize;

            if (this.scrLoading != null)
            {
                this.scrLoading.reCenter();
            }

        }


        private System.Windows.Forms.Timer waitPause;

        private void waitPause_Tick(object sender, EventArgs e)
        {

            // Disabled first so the setup runs only once, even when it returns early or fails
            // below.
            waitPause.Enabled = false;
            try
            {

                if (parent == null || parent.IsDisposed)
                {
                    return;
                }

                this.Location = parent.PointToScreen(Point.Empty);
                this.ClientSize = parent.ClientSize;

                parent.Resize += new EventHandler(Cover_ClientSizeChanged);
                parent.LocationChanged += new EventHandler(Cover_LocationChanged);
                parent.Leave += new EventHandler(Cover_Leave);
                parent.Enter += new EventHandler(Cover_Enter);
                // ParentChanged reuses the size handler, which copies the client size and
                // re-centres the loading screen.
                parent.ParentChanged += new EventHandler(Cover_ClientSizeChanged);

                this.scrLoading = new LoadingScreen(this);

                this.Show(parent);
                parent.Focus();

            }
            catch (Exception)
            {

                // Any failure during setup disposes the mask, and Dispose also removes whichever
                // handlers were already attached.
                this.Dispose();
                
            }

        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {

                if (scrLoading != null)
                {
                    scrLoading.Dispose();
                    scrLoading = null;
                }

                if (parent != null)
                {

                    // Removing with a new delegate works because delegates with the same target
                    // and method compare equal.
                    parent.Resize -= new EventHandler(Cover_ClientSizeChanged);
                    parent.LocationChanged -= new EventHandler(Cover_LocationChanged);
                    parent.Leave -= new EventHandler(Cover_Leave);
                    parent.Enter -= new EventHandler(Cover_Enter);
                    parent.ParentChanged -= new EventHandler(Cover_ClientSizeChanged);

                    parent = null;

                }

            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.waitPause = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // waitPause
            // 
            this.waitPause.Interval = 250;
            this.waitPause.Tick += new System.EventHandler(this.waitPause_Tick);
            // 
            // LoadingMask
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(653, 429);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LoadingMask";
            this.Opacity = 0.5;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "LoadingMask";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
