using System.ComponentModel;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Controls.Wizard
{
	/// <summary>
	/// Primera página del asistente; al activarse solo ofrece Siguiente.
	/// </summary>
	public class WelcomePage : ExternalWizardPage
	{
		public WelcomePage()
		{
			this.Name = "WelcomePage";
			this.SetActive += new CancelEventHandler(this.WelcomePage_SetActive);
		}

		private void WelcomePage_SetActive(object sender, CancelEventArgs e)
		{
			SetWizardButtons(WizardButtons.Next);
		}
	}
}
