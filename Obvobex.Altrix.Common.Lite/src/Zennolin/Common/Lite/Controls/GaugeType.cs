/*
 * Gauge styles Radial, Linear and Digital, numbered 0 to 2.
 */
namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public enum GaugeType
    {
        Radial,
        Linear,
        Digital,
    }
}
