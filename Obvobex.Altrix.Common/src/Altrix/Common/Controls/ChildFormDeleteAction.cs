/*
 * Two choices for deleting a child form item: RemoveFromModel or RemoveFromList.
 */
namespace Obvobex.Altrix.Common.Controls
{
    using Obvobex;
    using Obvobex.Altrix.Core.Commands;

    public enum ChildFormDeleteAction
    {
        RemoveFromModel,
        RemoveFromList
    }
}
