/*
 * Picks an edge: Top is 0 and Bottom is 1.
 */
namespace Obvobex.Zennolin.Common.Lite.Controls.Wizard
{
    public enum EtchEdge
    {
        Top,
        Bottom
    }
}
