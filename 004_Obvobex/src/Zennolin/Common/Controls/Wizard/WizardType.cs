namespace Obvobex.Zennolin.Common.Controls.Wizard
{
    /// <summary>
    /// Layout of wizard pages.
    /// </summary>
    public enum WizardType
    {
        Standard,
        Vertical
    }
}
