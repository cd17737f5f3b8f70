/*
 * Declares the WizardPageEventHandler delegate over a sender and WizardPageEventArgs.
 */
namespace Obvobex.Zennolin.Common.Lite.Controls.Wizard
{
    public delegate void WizardPageEventHandler(object sender, WizardPageEventArgs e);
}
