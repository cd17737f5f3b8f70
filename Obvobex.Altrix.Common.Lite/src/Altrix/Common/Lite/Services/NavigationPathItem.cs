/*
 * Pairs a navigation entry with an optional command link; its display name is the wrapped object's
 * ToString at the moment it is read.
 */
namespace Obvobex.Altrix.Common.Lite.Services
{
    public class NavigationPathItem
    {
        private object item;
        private string link;

        public NavigationPathItem(object item)
            : this(item, null)
        {}

        public NavigationPathItem(object item, string link)
        {
            this.item = item;
            this.link = link;
        }

        public string Link
        {
            get { return link; }
            set { link = value; }
        }

        public string Name
        {
            // A null item is accepted by the constructors but makes this getter throw.
            get { return item.ToString(); }
        }
    }
}
