/*
 * Supplies a wizard header's title, subtitle and image.
 */
using System.Drawing;

namespace Obvobex.Altrix.Common.Controls.Wizard
{
    public interface IWizardHeaderInfo
    {
        string Title { get; }
        string Subtitle { get; }
        Image HeaderImage { get; }
    }
}
