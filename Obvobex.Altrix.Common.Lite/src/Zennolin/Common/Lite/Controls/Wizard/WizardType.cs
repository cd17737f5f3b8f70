/*
 * Wizard layouts Standard and Vertical, numbered 0 and 1.
 */
namespace Obvobex.Zennolin.Common.Lite.Controls.Wizard
{
    public enum WizardType
    {
        Standard,
        Vertical
    }
}
