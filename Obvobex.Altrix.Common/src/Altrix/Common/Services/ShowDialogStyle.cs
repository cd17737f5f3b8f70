/*
 * Dialog display: InWizard or Standalone.
 */
namespace Obvobex.Altrix.Common.Services
{
    public enum ShowDialogStyle
    {
        InWizard,
        Standalone
    }
}
