using System.ComponentModel;
using System.Windows.Forms;

#pragma warning disable 1591

namespace Obvobex.Altrix.Common.Controls.Wizard
{
    public delegate void WizardPageEventHandler(object sender, WizardPageEventArgs e);

    /// <summary>
    /// Raised while moving between wizard pages; setting Cancel stops the move.
    /// </summary>
    public class WizardPageEventArgs : CancelEventArgs
    {
        public WizardPageEventArgs()
            : base()
        {
        }

        public WizardPageEventArgs(WizardPage currentPage, WizardPage newPage)
            : base()
        {
            this.CurrentPage = currentPage;
            this.NewPage = newPage.Name;
        }

        public WizardPage CurrentPage { get; set; }
        // Name of the page to go to: the wizard looks pages up by name.
        public string NewPage { get; set; }
    }
}
