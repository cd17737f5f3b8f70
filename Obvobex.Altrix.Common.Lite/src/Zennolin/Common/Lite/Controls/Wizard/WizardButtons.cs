/*
 * Bit flags for wizard buttons Back (1), Next (2), Finish (4) and Cancel (8). OKCancel combines
 * Finish and Cancel into 12.
 */
using System;

namespace Obvobex.Zennolin.Common.Lite.Controls.Wizard
{
    [FlagsAttribute()]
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
