/*
 * Flags OnNode (1), AboveNode (2) and BelowNode (4); All combines them into 7.
 */
using System;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    [FlagsAttribute()]
    public enum DoActionNodeEnum
    {
        None = 0,
        OnNode = 1,
        AboveNode = 2,
        BelowNode = 4,
        All = OnNode | AboveNode | BelowNode
    }
}
