using System.Collections.Generic;
using System.Windows.Forms;
using Obvobex.Zennolin.Common.Controls.Wizard;

namespace Obvobex.Zennolin.Common.Controls
{
    /// <summary>
    /// Dashboard setup page shown with wizard header information.
    /// </summary>
    public interface IConfigureDashboard : IWizardHeaderInfo
    {
        void Configure();
        List<Control> Items { set; }
    }
}
