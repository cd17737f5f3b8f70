/*
 * Combinable node flags; All sets OnNode, AboveNode and BelowNode (value 7).
 */
namespace Obvobex.Altrix.Common.Controls
{
    using System;

    [Flags]
    public enum DoActionNodeEnum
    {
        None = 0,
        OnNode = 1,
        AboveNode = 2,
        BelowNode = 4,
        All = OnNode | AboveNode | BelowNode
    }
}
