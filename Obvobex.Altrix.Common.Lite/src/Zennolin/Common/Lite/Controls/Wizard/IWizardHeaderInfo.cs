/*
 * Declares the read-only title, subtitle and image that a wizard header supplies.
 */
using System.Drawing;

namespace Obvobex.Zennolin.Common.Lite.Controls.Wizard
{
    public interface IWizardHeaderInfo
    {
        string Title { get; }
        string Subtitle { get; }
        Image HeaderImage { get; }
    }

}
