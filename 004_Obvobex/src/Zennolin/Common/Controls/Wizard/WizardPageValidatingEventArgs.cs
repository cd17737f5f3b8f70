using System.ComponentModel;
using System.Windows.Forms;

#pragma warning disable 1591

namespace Obvobex.Zennolin.Common.Controls.Wizard
{
    public delegate void WizardPageEventHandler(object sender, WizardPageEventArgs e);

    /// <summary>
    /// Raised while moving between wizard pages; setting Cancel stops the move.
    /// </summary>
    public class WizardPageEventArgs : CancelEventArgs
    {
        public WizardPageEventArgs(WizardPage currentPage, WizardPage newPage)
            : base()
        {
            this.CurrentPage = currentPage;
            this.NewPage = newPage;
        }

        public WizardPage CurrentPage { get; set; }
        public WizardPage NewPage { get; set; }
    }
}
