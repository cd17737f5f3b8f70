/*
 * Dashboard configuration with wizard header info; Configure runs it and the write-only Items
 * supplies its controls.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Controls.Wizard;

namespace Obvobex.Altrix.Common.Controls
{
    public interface IConfigureDashboard : IWizardHeaderInfo
    {
        void Configure();
        List<Control> Items { set; }
    }
}
