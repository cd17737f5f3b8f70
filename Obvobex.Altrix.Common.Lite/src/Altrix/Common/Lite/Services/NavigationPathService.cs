using System;
using System.Collections.Generic;

using Obvobex.Altrix.Common.Lite.Controls;

namespace Obvobex.Altrix.Common.Lite.Services
{
    public class NavigationPathService : INavigationPathService
    {
        List<NavigationPathItem> links = new List<NavigationPathItem>();

        #region INavigationPathService Members

        /// <summary>
        /// Evento que informa que la ruta cambio por alguna modificacion.
        /// </summary>
        public event EventHandler NavigationPathChanged;
        /// <summary>
        /// Texto de la ruta.
        /// </summary>
        public string Text
        {
            get { return text; }
        }
        /// <summary>
        /// Ruta de navegacion separada por barras.
        /// </summary>
        public string Path
        {
            get { return path; }
        }
        /// <summary>
        /// Agrega un elemento nuevo de navegacion por la ruta.
        /// </summary>
        /// <param name="item">Elemento que se agregara a la ruta.</param>
        /// <param name="link">Comando que se ejecutara al volver al elemento.</param>
        public void Add(object item, string link)
        {
            // Items are matched by display name, so adding a name already in the path does nothing
            // and raises no event.
            NavigationPathItem newLink = new NavigationPathItem(item, link);
            foreach (NavigationPathItem p in links)
                if (p.Name.Equals(newLink.Name)) return;
            links.Add(newLink);
            EntityView view = item as EntityView;
            // Title changes of an entity view only re-raise the change event; path and text keep
            // the name taken when added.
            if (view != null) view.TitleChanged += new System.EventHandler(view_TitleChanged);
            if (string.IsNullOrEmpty(path))
            {
                path = newLink.Name;
                text = newLink.Name;
            }
            else
            {
                // Example: adding "A" then "B" gives path "A/B" and text "A > B".
                path += "/" + newLink.Name;
                text += " > " + newLink.Name;
            }
            OnNavigationPathChanged();
        }

        void view_TitleChanged(object sender, EventArgs e)
        {
            OnNavigationPathChanged();
        }

        /// <summary>
        /// Permite vulver al link anterior por el cual se navego.
        /// </summary>
        public void GoBack()
        {
            // Two levels back, because the last link is the current screen; going back lands on
            // the previous entry.
            this.GoBack(2);
        }

        /// <summary>
        /// Permite moverse hacia atras en la ruta de navegacion logica.
        /// </summary>
        /// <param name="numBacks">Cuantos niveles se movera para atras.</param>
        public void GoBack(int numBacks)
        {
            // Example: with 5 links, GoBack(2) keeps links 0 to 2 and re-runs link 3.
            int index = links.Count - numBacks;
            if (index < 0)
            {
                // Going back past the start clears the whole path.
                this.Clear();
                return;
            }

            NavigationPathItem item = links[index];
            // Removes the target too; running its command is expected to add it again.
            this.links.RemoveRange(index, links.Count - index);
            // Path and text are rebuilt from the remaining links.
            path = null;
            text = null;
            foreach (NavigationPathItem l in links)
            {
                path = path == null ? l.Name : path + "/" + l.Name;
                text = text == null ? l.Name : text + " > " + l.Name;
            }
            OnNavigationPathChanged();

            if (item.Link != null)
            {
                // An item without a link is removed from the path but no command runs.
                AltrixUI.ExecuteCommand(item.Name, item.Link);
            }
        }

        /// <summary>
        /// Borra la lista de los elementos de navegacion de la ruta " > "
        /// </summary>
        public void Clear()
        {
            links.Clear();
            path = null;
            text = null;
            OnNavigationPathChanged();
        }
        /// <summary>
        /// Evento lanzado el cual notifica que cambio la ruta.
        /// </summary>
        protected virtual void OnNavigationPathChanged()
        {
            if (NavigationPathChanged != null)
                NavigationPathChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Lista de links donde esta la ruta actual.
        /// </summary>
        public List<NavigationPathItem> Links
        {
            get { return links; }
        }

        /// <summary>
        /// Rebuilds the links from path, whose segments may be "name|link"; the pieces past the
        /// first "|" are dropped.
        /// </summary>
        private void UpdateLinks()
        {
            text = null;
            links.Clear();

            if (!string.IsNullOrEmpty(path))
            {
                String[] pathLinks = path.Split('/');
                foreach (string pathLink in pathLinks)
                {
                    String[] data = pathLink.Split('|');
                    NavigationPathItem item = new NavigationPathItem(data[0]);
                    if (data.Length > 1) item.Link = data[1];
                    links.Add(item);
                    if (text != null) text += " > " + item.Name;
                    else text = item.Name;
                }
            }
        }


        #endregion

        #region Variables

        private string text;
        private string path;

        #endregion




    }
}
