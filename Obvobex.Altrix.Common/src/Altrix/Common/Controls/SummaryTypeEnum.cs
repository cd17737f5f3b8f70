/*
 * Summary kinds with explicit values: None is -1 and the rest run from 0 to 6.
 */
namespace Obvobex.Altrix.Common.Controls
{
    public enum SummaryTypeEnum
    {
        None = -1,
        Average = 0,
        Sum = 1,
        Minimum = 2,
        Maximum = 3,
        Count = 4,
        Custom = 5,
        Formula = 6
    }
}
