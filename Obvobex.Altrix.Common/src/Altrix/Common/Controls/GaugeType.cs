/*
 * Gauge display kinds: Radial, Linear or Digital.
 */
namespace Obvobex.Altrix.Common.Controls
{
    public enum GaugeType
    {
        Radial,
        Linear,
        Digital
    }
}
