/*
 * List of navigation items that sets its owning item as Parent on every item added through Add or
 * AddRange.
 */
using System.Collections.Generic;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class NavigationItemCollection : List<NavigationItem>
    {
        NavigationItem owner;

        public NavigationItemCollection(NavigationItem owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// This hides List.Add instead of overriding it. Calls made through a
        /// List&lt;NavigationItem&gt; reference, or through Insert, do not set Parent.
        /// </summary>
        public new void Add(NavigationItem item)
        {
            item.Parent = owner;
            base.Add(item);
        }

        public new void AddRange(IEnumerable<NavigationItem> collection)
        {
            foreach (NavigationItem item in collection)
                this.Add(item);
        }
    }
}
