/*
 * Adds a Configure method and a write-only Items control list to the wizard header info.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Obvobex.Zennolin.Common.Lite.Controls.Wizard;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
	public interface IConfigureDashboard : IWizardHeaderInfo
	{
		void Configure();
		List<Control> Items {set;}		
	}
}
