/*
 * Holds one node of a navigation tree: its text, key, tooltip, command link and name, image,
 * expanded flag, height and layout rectangle. It also holds child items, and each child's Parent
 * is set to this node when added through Items. Image is loaded from the image service by
 * ImageName the first time it is read, if no image was assigned.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Common.Lite.Services;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    [Serializable]
    public class NavigationItem
    {
        private int idUI;
        private string text;
        private string key;
        private string tooltip;
        private string commandLink;
        private string commandName;
        private string imageName;
        private Image image;
        private NavigationItemCollection items;
        /// <summary>
        /// Starts at -1 until a height is assigned.
        /// </summary>
        private int height = -1;
        private bool expanded;
        private Rectangle clientRect;
        private NavigationItem parent;

        public NavigationItem()
        {
            // The collection is given this node as owner so that its Add can set Parent on
            // children.
            items = new NavigationItemCollection(this);
        }

        public NavigationItem(string text, Image image) : this()
        {
            // Assigned through the properties, so an image passed here takes precedence over any
            // ImageName lookup.
            this.Text = text;
            this.Image = image;
        }

        public NavigationItem Parent
        {
            get { return parent; }
            // Public, and also assigned by NavigationItemCollection.Add when the item is added to
            // a parent's Items.
            set { parent = value; }
        }

        public int IdUI
        {
            get { return idUI; }
            set { idUI = value; }
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        public string ToolTip
        {
            get { return tooltip; }
            set { tooltip = value; }
        }

        public string CommandLink
        {
            get { return commandLink; }
            set { commandLink = value; }
        }

        public string CommandName
        {
            get { return commandName; }
            set { commandName = value; }
        }

        public string ImageName
        {
            get
            {
                return imageName;
            }
            set
            {
                imageName = value;
            }
        }

        public Image Image
        {
            get
            {
                // The loaded image is cached in the field. A later ImageName change has no effect
                // once an image is held, and a null result from the service is retried on the next
                // read.
                if (image == null && !string.IsNullOrEmpty(imageName))
                    image = AltrixApp.Services.Get<IImageService>().GetOriginal(this.imageName);

                return image;
            }

            set
            {
                image = value;
            }
        }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; }
        }

        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        /// <summary>
        /// Content visibility makes the designer serialize the items inside the collection, since
        /// the property itself has no setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public NavigationItemCollection Items
        {
            get { return items; }
        }

        /// <summary>
        /// Internal and hidden from the property browser; it stores a rectangle assigned from
        /// within this assembly.
        /// </summary>
        [Browsable(false)]
        internal Rectangle ClientRect
        {
            get { return clientRect; }
            set { clientRect = value; }
        }
    }
}
