/*
 * Wizard button flags; OKCancel is Finish plus Cancel, value 12.
 */
namespace Obvobex.Altrix.Common.Controls.Wizard
{
    using System;

    [Flags]
    public enum WizardButtons
    {
        None = 0,
        Back = 1,
        Next = 2,
        Finish = 4,
        Cancel = 8,
        OKCancel = Finish | Cancel
    }
}
