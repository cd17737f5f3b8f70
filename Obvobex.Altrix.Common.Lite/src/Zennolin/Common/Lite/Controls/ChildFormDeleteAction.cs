/*
 * Two delete choices for child forms: RemoveFromModel and RemoveFromList.
 */
using Obvobex.Zennolin.Core.Wrappers.ViewWrappers;
using Obvobex.Zennolin.Core;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public enum ChildFormDeleteAction
    {
        RemoveFromModel,
        RemoveFromList
    }
}
