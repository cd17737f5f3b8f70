/*
 * Tracks a breadcrumb trail of visited items as a list of entries. It keeps two joined strings
 * next to that list: path, joined with "/", and text, joined with " > ". Add appends an entry
 * unless its name is already present. GoBack cuts the trail and rebuilds both strings, then
 * re-runs the command stored on the first entry it removed. Each change to the trail, and each
 * title change of an added EntityView, raises NavigationPathChanged so listeners can read Text or
 * Path again.
 */
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Common.Controls;

namespace Obvobex.Altrix.Common.Services
{
    public class NavigationPathService : INavigationPathService
    {
        /// <summary>
        /// Entry order is the trail order, and path and text are kept matching these entries.
        /// </summary>
        List<NavigationPathItem> links = new List<NavigationPathItem>();
        string text;
        string path;

        public event EventHandler NavigationPathChanged;
       
        public string Text
        {
            get { return text; }
        }

        public string Path
        {
            get { return path; }
        }

        /// <summary>
        /// Names come from the item's ToString(), so two different items with equal strings count
        /// as duplicates. A duplicate returns early without raising the event.
        /// </summary>
        public void Add(object item, string link)
        {
            NavigationPathItem newLink = new NavigationPathItem(item, link);

            /* No se añaden links duplicados */
            foreach (NavigationPathItem nPathItem in links)
                if (nPathItem.Name.Equals(newLink.Name))
                    return;

            links.Add(newLink);

            EntityView view = item as EntityView;
            if (view != null)
                view.TitleChanged += new EventHandler(view_TitleChanged);

            if (string.IsNullOrEmpty(path))
            {
                path = newLink.Name;
                text = newLink.Name;
            }
            else
            {
                path += "/" + newLink.Name;
                text += " > " + newLink.Name;
            }
            OnNavigationPathChanged();
        }

        void view_TitleChanged(object sender, EventArgs e)
        {
            OnNavigationPathChanged();
        }

        public void GoBack()
        {
            // By default the last two entries are removed. With A, B, C: numIndex is 1, B is kept
            // as _item, only A remains with path "A", and then B's link is run.
            GoBack(2);
        }

        public void GoBack(int numBacks)
        {
            int numIndex = links.Count - numBacks;
            // Asking to go back further than the trail holds empties it, and no command is run.
            if (numIndex < 0)
            {
                this.Clear();
                return;
            }

            NavigationPathItem _item = links[numIndex];
            // Path and text are rebuilt from the remaining links.
            links.RemoveRange(numIndex, links.Count - numIndex);
            path = null;
            text = null;
            foreach (NavigationPathItem nPathItem in links)
            {
                path = path == null ? nPathItem.Name : path + "/" + nPathItem.Name;
                text = text == null ? nPathItem.Name : text + " > " + nPathItem.Name;
            }

            OnNavigationPathChanged();
            // Entries added with a null link are removed without running anything.
            if(_item.Link != null)
                AltrixUI.ExecuteCommand(_item.Name, _item.Link);
        }

        public void Clear()
        {
            links.Clear();
            path = null;
            text = null;
            OnNavigationPathChanged();
        }

        protected virtual void OnNavigationPathChanged()
        {
            if (NavigationPathChanged != null)
                NavigationPathChanged(this, EventArgs.Empty);
        }

        public List<NavigationPathItem> Links
        {
            get { return links; }
        }

        /// <summary>
        /// Rebuilds the entries and text from path, where each "/" segment is either "name" or
        /// "name|link". Each entry's item is the name string itself, so its Name is that name. The
        /// path string itself is left unchanged.
        /// </summary>
        private void UpdateLinks()
        {
            text = null;
            links.Clear();
            if (!string.IsNullOrEmpty(path))
            {
                string[] _items = path.Split('/');
                foreach (string item in _items)
                {
                    string[] parts = item.Split('|');
                    string name = parts[0];
                    string link = null;
                    if (parts.Length > 1)
                        link = parts[1];
                    NavigationPathItem _item = new NavigationPathItem(name);
                    if (parts.Length > 1)
                        _item.Link = link;
                    links.Add(_item);

                    if (text != null)
                        text += " > " + _item.Name;
                    else
                        text = _item.Name;
                }
            }
        }
    }

    public class NavigationPathItem
    {
        object item;
        string link;

        public NavigationPathItem(object item)
            : this(item, null)
        { }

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
            get { return item.ToString(); }
        }
    }
}
