/*
 * Summary kinds numbered from Average (0) to Formula (6), with None fixed at -1.
 */
namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public enum SummaryTypeEnum
    {
        Average,
        Sum,
        Minimum,
        Maximum,
        Count,
        Custom,
        Formula,
        None = -1
    }
}
