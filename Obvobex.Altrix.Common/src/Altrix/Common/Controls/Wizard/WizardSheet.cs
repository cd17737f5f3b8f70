using System.Collections.Generic;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Controls.Wizard
{
    /// <summary>
    /// Ventana de diálogo que muestra un <see cref="Wizard"/> con las páginas añadidas; se ajusta
    /// al tamaño del asistente.
    /// </summary>
    public class WizardSheet : Form
    {
        private readonly Wizard wizard;

        public WizardSheet(string title)
        {
            this.wizard = new Wizard();
            this.SuspendLayout();
            this.Text = title;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.wizard.Name = "wizard";
            this.Controls.Add(this.wizard);
            this.ResumeLayout(false);
        }

        public Wizard Wizard
        {
            get { return wizard; }
        }

        public List<Control> Pages
        {
            get { return wizard.Pages; }
        }

        /// <summary>
        /// Añade una página al final del asistente; la página ha de ser un control.
        /// </summary>
        public void AddPage(object page)
        {
            wizard.Pages.Add((Control)page);
        }

        public void SetActivePage(int pageIndex)
        {
            wizard.SetActivePage(pageIndex);
        }
    }
}
