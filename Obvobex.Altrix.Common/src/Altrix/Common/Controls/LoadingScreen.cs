using System;
using System.Drawing;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// Aviso "Cargando..." que una <see cref="LoadingMask"/> muestra centrado sobre ella mientras
    /// cubre su control.
    /// </summary>
    public class LoadingScreen : Form
    {
        private readonly Form mask;
        private readonly System.Windows.Forms.Label lblLoading;

        public LoadingScreen(Form mask)
        {
            this.mask = mask;
            this.lblLoading = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.lblLoading.Dock = DockStyle.Fill;
            this.lblLoading.TextAlign = ContentAlignment.MiddleCenter;
            this.lblLoading.Text = "Cargando...";
            this.Controls.Add(this.lblLoading);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.ClientSize = new Size(160, 48);
            this.ResumeLayout(false);

            mask.VisibleChanged += new EventHandler(Mask_VisibleChanged);
        }

        private void Mask_VisibleChanged(object sender, EventArgs e)
        {
            if (mask.Visible)
                order_show();
            else
                order_hide();
        }

        /// <summary>
        /// Muestra el aviso por encima de la máscara, centrado en ella.
        /// </summary>
        public void order_show()
        {
            if (IsDisposed || mask.IsDisposed)
                return;
            reCenter();
            if (!Visible)
                Show(mask);
        }

        public void order_hide()
        {
            if (!IsDisposed)
                Hide();
        }

        /// <summary>
        /// Vuelve a centrar el aviso sobre la máscara tras moverse o cambiar de tamaño.
        /// </summary>
        public void reCenter()
        {
            Location = new Point(mask.Left + (mask.Width - Width) / 2, mask.Top + (mask.Height - Height) / 2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                mask.VisibleChanged -= new EventHandler(Mask_VisibleChanged);
            base.Dispose(disposing);
        }
    }
}
