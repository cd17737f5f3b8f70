using System;
using System.Drawing;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// Ventana emergente sin bordes que muestra un control bajo el campo que la abre y se cierra al
    /// perder el foco.
    /// </summary>
    public class PopupWindow : Form
    {
        private readonly Control content;
        private readonly Control owner;
        private bool resizable = true;

        public PopupWindow(Control content, Control owner)
        {
            this.content = content;
            this.owner = owner;
            this.SuspendLayout();
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.ControlBox = false;
            this.Text = string.Empty;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.ClientSize = content.Size;
            content.Location = Point.Empty;
            content.Dock = DockStyle.Fill;
            this.Controls.Add(content);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Si el usuario puede cambiar el tamaño de la ventana.
        /// </summary>
        public bool Resizable
        {
            get { return resizable; }
            set
            {
                resizable = value;
                FormBorderStyle = value ? FormBorderStyle.SizableToolWindow : FormBorderStyle.FixedSingle;
            }
        }

        /// <summary>
        /// Muestra la ventana justo debajo del campo que la abre.
        /// </summary>
        public new void Show()
        {
            Location = owner.PointToScreen(new Point(0, owner.Height));
            Form ownerForm = owner.FindForm();
            if (ownerForm != null)
                base.Show(ownerForm);
            else
                base.Show();
            content.Focus();
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            Close();
        }
    }
}
