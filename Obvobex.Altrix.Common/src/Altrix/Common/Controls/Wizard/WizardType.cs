/*
 * Wizard layouts: Standard or Vertical.
 */
namespace Obvobex.Altrix.Common.Controls.Wizard
{
    public enum WizardType
    {
        Standard,
        Vertical
    }
}
