using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Controls.Wizard
{
	/// <summary>
	/// Página de bienvenida o de cierre del asistente: una barra lateral a la izquierda.
	/// </summary>
	[Designer(typeof(WizardPageDesigner))]
	public class ExternalWizardPage : WizardPage
	{
		protected PictureBox Sidebar;

		public ExternalWizardPage()
		{
			this.Sidebar = new PictureBox();
			this.SuspendLayout();
			this.Sidebar.BackColor = SystemColors.ControlDark;
			this.Sidebar.Dock = DockStyle.Left;
			this.Sidebar.Name = "Sidebar";
			this.Sidebar.Size = new Size(165, 320);
			this.Sidebar.SizeMode = PictureBoxSizeMode.StretchImage;
			this.Controls.Add(this.Sidebar);
			this.Name = "ExternalWizardPage";
			this.Size = new Size(424, 320);
			this.ResumeLayout(false);
		}
	}
}
