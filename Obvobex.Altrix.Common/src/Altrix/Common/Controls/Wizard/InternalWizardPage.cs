using System.ComponentModel;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Controls.Wizard
{
	/// <summary>
	/// Página interior del asistente: una banda superior (<see cref="Banner"/>) con título,
	/// subtítulo e imagen.
	/// </summary>
	[Designer(typeof(WizardPageDesigner))]
	public class InternalWizardPage : WizardPage
	{
		protected Banner banner;

		public InternalWizardPage()
		{
			this.banner = new Banner();
			this.SuspendLayout();
			this.banner.Dock = DockStyle.Top;
			this.banner.Name = "banner";
			this.banner.Size = new System.Drawing.Size(432, 64);
			this.Controls.Add(this.banner);
			this.Name = "InternalWizardPage";
			this.Size = new System.Drawing.Size(432, 150);
			this.ResumeLayout(false);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Banner Banner
		{
			get { return banner; }
		}
	}
}
