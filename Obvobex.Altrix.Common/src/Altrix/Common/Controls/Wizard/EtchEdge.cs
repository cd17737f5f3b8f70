/*
 * Edge choices, Top or Bottom, for an etched line.
 */
namespace Obvobex.Altrix.Common.Controls.Wizard
{
    public enum EtchEdge
    {
        Top,
        Bottom
    }
}
