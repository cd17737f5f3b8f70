/*
 * Four sample types; LastSampleNumber, being 0, is what an unset value holds.
 */
namespace Obvobex.Altrix.Model.Manufacturing
{
    public enum SampleType
    {
        LastSampleNumber = 0,
        DataRange = 1,
        LastHours = 2,
        LotNumber = 3,
    }
}
