/*
 * Draws an owner-painted vertical navigation menu over a tree of NavigationItem objects and turns
 * mouse input into item selection. OnPaint lays items out top to bottom, recursing into expanded
 * items, and stores each item's row in ClientRect; hit-testing then reads those rectangles, so
 * they reflect the last paint. Hovering sets the focused item. Clicking sets the selected item,
 * raises SelectedItemClick and collapses the previously selected root when the new selection is
 * under a different root. NavigationItemCollection sets each added item's Parent to the
 * collection's owner, which is how GetRootParent finds an item's root.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Properties;
using System.Drawing.Imaging;
using System.Drawing;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Common.Controls
{
    public class NavigationMenu: ContainerControl
    {

        // La colección de elementos raíz que componen el navegador
        NavigationItemCollection items;

        // El elemento seleccionado actualmente por el usuario
        NavigationItem selected;

        // cuando el mouse esta sobre un elemento, se coloca aquí
        NavigationItem focused;

        /// <summary>
        /// Background of the item under the mouse.
        /// </summary>
        Color focusColor = Color.FromArgb(177, 199, 223);

        // Color del elemento seleccionado
        Color selectedColor = Color.FromArgb(255, 129, 12);

        public NavigationMenu() : base()
        {
            // Inicializa lo necesario para lograr un dibujado directo sobre el control y tener el fondo
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            
            Padding = new Padding(0);
            Margin = new Padding(0);

            // Inicializa la lista de elementos
            items = new NavigationItemCollection(null);

            selected = null; 
            focused = null; 
           
        }

        /// <summary>
        /// Se dispara cuando el usuario selecciona un elemento del menú.
        /// </summary>
        public event NavigationItemEventHandler SelectedItemClick;



        #region Properties

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public List<NavigationItem> Items
        {
            get { return items; }
        }

       
        [System.ComponentModel.Browsable(false)]
        public NavigationItem SelectedItem
        {
            get { return selected; }
        }

       

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            // <remarks>Metodo enteramente gráfico(Dibujar <c>NavigationMenu</c>)</remarks>

            // Pinta la barra de navegación, Arriba, centro y abajo del navegador
            ImageAttributes imageAttributes = new ImageAttributes();
            // The tile wrap mode applies to the scaled inner background drawn below.
            imageAttributes.SetWrapMode(System.Drawing.Drawing2D.WrapMode.Tile);

            // The fill starts below the adorno image, and its height is the control height minus
            // the bottom image. For example, with Height 600, adorno 80 and bottom 50, the fill
            // covers y 80 to 630 (clipped at 600), and the bottom image then lands at 550.
            System.Drawing.Rectangle bottomRect = new System.Drawing.Rectangle(0,Resources.adorno.Height,this.Width,this.Height-Resources.NavigatorBottom.Height);
            // Only the top pixel row of NavigatorInner, Width pixels wide, is used as the source,
            // scaled into the whole fill rectangle.
            e.Graphics.DrawImage(Resources.NavigatorInner, bottomRect, 0, 0, this.Width, 1, GraphicsUnit.Pixel, imageAttributes);
            // Drawn after the fill, so the top and bottom images cover it where they overlap.
            e.Graphics.DrawImageUnscaled(Resources.adorno, 0, 0);
            e.Graphics.DrawImageUnscaled(Resources.NavigatorBottom, 0, bottomRect.Height);

            // Dibuja los elementos (desde 90 que es donde arranca el logo actualmente)
            int y = 90;
            DrawNavigationItems(e.Graphics, items, 0, ref y);

        }

        protected void DrawNavigationItems(Graphics g, List<NavigationItem> items, int level, ref int y)
        {
            foreach (NavigationItem item in items)
            {
                DrawNavigationItem(g, item, level, ref y);
            }
        }

        protected void DrawNavigationItem(Graphics g, NavigationItem item, int level, ref int y)
        {
            if (item == null)
            {
                return;
            }

            // A Height of 0 or less (the default is -1) picks 50 for roots and 25 for children; a
            // taller image then raises it to at most 50. A child with a 32-pixel image gets 32,
            // and one with a 64-pixel image gets 50.
            int height = item.Height <= 0 ? (level == 0 ? 50 : 25) : item.Height;
            // Each nesting level indents 25 pixels from a 5-pixel margin.
            int x = 5 + (level * 25);

            if (item.Image != null && height < item.Image.Height)
            {
                height = Math.Min(item.Image.Height, 50);
            }

            // Si es el elemento seleccionado o el que está el foco, pinta el fondo
            if (item == focused || item == selected)
            {
            
                // An item that is both hovered and selected shows the hover colour.
                Color itemColor = item == focused ? focusColor : selectedColor;

                int radioX = x;

                // A child's highlight starts 10 pixels further left than its indent.
                if (level > 0)
                {
                    radioX = radioX - 10;
                }

                using (Pen itemPen = new Pen(itemColor))
                {
                    GraphicsUtil.DrawRoundedRectangle(g, new Rectangle(radioX, y + 2, this.Width - x - 10, height - 2), 10, itemPen, itemColor);
                }
            }

            // Pinta la imagen y calcula la nueva X
            if (item.Image != null)
            {

                // Image size is capped at 50 each way; DrawImageUnscaledAndClipped clips larger
                // images rather than scaling them, and the image is centred vertically in the row.
                int imageDrawHeight = Math.Min((int)item.Image.PhysicalDimension.Height, 50);
                int imageDrawWidth = Math.Min((int)item.Image.PhysicalDimension.Width, 50);

                g.DrawImageUnscaledAndClipped(item.Image, new Rectangle(x, (y + (height / 2) - (imageDrawHeight / 2)), imageDrawWidth, imageDrawHeight));
                // Text starts after the image; children get an extra 10-pixel gap and roots none.
                x += imageDrawWidth + (level == 0 ? 0 : 10);
            }

            // Pinta el texto en el item
            int top = y;
            SizeF textSize = g.MeasureString(item.Text, this.Font);
            // Text is centred vertically in the row using the control font's measurement, even for
            // roots, which are then drawn one point larger and bold.
            Point textPoint = new Point(x + 5, y + (height / 2) - (int)(textSize.Height / 2));
            Font tmpFont = this.Font;
            if (level == 0)
            {
                tmpFont = new Font(tmpFont.Name, tmpFont.Size + 1, FontStyle.Bold);
            }

            using (System.Drawing.SolidBrush textBrush = new System.Drawing.SolidBrush(this.ForeColor))
            {
                g.DrawString(item.Text, tmpFont, textBrush, textPoint);
            }
            // Only the font created for roots is disposed; the control's own Font stays owned by
            // the control.
            if (tmpFont != this.Font)
            {
                tmpFont.Dispose();
            }

            // Incrementa la altura
            y = y + height;

            // coloca el separador
            if (level == 0)
            {
                // items here is the field holding the root list, so the last root gets no
                // separator; the 20-pixel gap below is still added.
                if (item != items[items.Count-1])
                {
                    g.DrawImage(Resources.separador, 5, y + 5);
                }
                // For example, a plain root drawn at y 90 with height 50 ends at 140, its
                // separator is drawn at 145, the next root starts at 160, and its ClientRect
                // becomes 0, 90, Width, 70.
                y += 20;
            }

            // Asigna el clientRect ([x] ancho completo es porque solo es de absisa lo que se copmara en el click)
            item.ClientRect = new Rectangle(0, top, this.Width, y - top);

            // Children are drawn after the parent's rectangle is set, so the parent's ClientRect
            // covers only its own row and never overlaps its children's rows.
            if (item.Expanded)
            {
                DrawNavigationItems(g, item.Items, level + 1, ref y);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            NavigationItem prevFocused = focused;
            // Hit-testing is skipped while the pointer stays inside the current focused row; only
            // the old and new rows are invalidated on a change.
            if (prevFocused==null ||!prevFocused.ClientRect.Contains(e.Location))
            {
                focused = GetItemFromPoint(e.X, e.Y);

                if (prevFocused != focused)
                {
                    if (prevFocused != null)
                    {
                        Invalidate(prevFocused.ClientRect);
                    }
                    if (focused != null)
                    {
                        Invalidate(focused.ClientRect);
                    }
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // A release of any button selects, and a release over no item selects null.
            OnSelectedItem(GetItemFromPoint(e.X, e.Y));
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            if (focused != null)
            {

                NavigationItem prevFocused = focused;

                focused = null;

                // <remarks>Método grafico, aqui se actualiza el foco(Evento leave, paint del menú)</remarks>

                Invalidate(prevFocused.ClientRect);
            }
        }

        public NavigationItem GetItemFromPoint(int x, int y)
        {
            return GetItemFromPoint(items, x, y);
        }

        /// <summary>
        /// Searches depth-first and descends only into expanded items, in the same order OnPaint
        /// lays them out; the first rectangle that contains the point wins.
        /// </summary>
        protected NavigationItem GetItemFromPoint(List<NavigationItem> items, int x, int y)
        {
            foreach (NavigationItem item in items)
            {
                if (item.ClientRect.Contains(x, y))
                {
                    return item;
                }
                if (item.Expanded)
                {
                    NavigationItem subItem = GetItemFromPoint(item.Items, x, y);
                    if (subItem != null)
                    {
                        return subItem;
                    }
                }
            }
            return null;
        }

        protected virtual void OnSelectedItem(NavigationItem item)
        {

            // The previous root and previous top are taken before selected changes; the top starts
            // at int.MaxValue when nothing was selected, meaning no area to redraw yet.
            NavigationItem selectedParent = GetRootParent(selected); // Get the last selected root item
            int selectedTop = selected == null ? int.MaxValue : selected.ClientRect.Top;

            // Set the new selection
            selected = item;

            // Handlers run before the previous root is collapsed and before any redraw; the item
            // is null when the click hit no item.
            if (SelectedItemClick != null)
            {
                SelectedItemClick(this, new NavigationItemEventArgs(item));
            }

            
            // Check if the Last selected item is another root items, in this case force collapse
            if (selectedParent != null && selectedParent != GetRootParent(selected))
            {
                // Reached only when the new selection lies under a different root; a null
                // selection also collapses the previous root, because GetRootParent(null) returns
                // null.
                selectedParent.Expanded = false;
            }

            // Invalidate
            if (selected != null)
            {
                // Keeps the upper of the old and new rows as the redraw start.
                if (selected.ClientRect.Top < selectedTop)
                {
                    selectedTop = selected.ClientRect.Top;
                }
            }

            if (selectedTop != int.MaxValue)
            {
                // Redraws from that row to the bottom, because collapsing shifts every row below
                // it; for example, old top 300 and new top 160 redraw from 160. When neither item
                // exists, nothing is invalidated.
                Invalidate(new Rectangle(0, selectedTop, this.Width, this.Height - selectedTop));
            }
        }

        protected NavigationItem GetRootParent(NavigationItem item)
        {

            // aqui se utiliza un método si tiene parrento lo pasa a ser item
            if (item == null)
            {
                return null;
            }

            // Climbs Parent links to the topmost item; a root returns itself.
            while (item.Parent != null)
            {
                item = item.Parent;
            }
            return item;
        }

        public void SelectItem(int index)
        {
            // Only root indexes are accepted; an index outside the list is ignored without raising
            // the event.
            if (index >= 0 && index < items.Count)
            {
                OnSelectedItem(items[index]);
            }
        }

    }

    #region Clases [NavigationItem]

    [Serializable]
    public class NavigationItem
    {
        int idUI;

        string text;
        string key;
        string tooltip;
        string commandLink;
        string commandName;
        string imageName;
        Image image;
        NavigationItemCollection items;
        bool expanded;

        Rectangle clientRect;
        NavigationItem parent;

        /// <summary>
        /// -1 means no fixed height; DrawNavigationItem then uses its per-level default.
        /// </summary>
        int height = -1;

        public NavigationItem()
        {
            // The child collection names this item as owner, so children added through it get this
            // item as Parent.
            items = new NavigationItemCollection(this);
        }

        public NavigationItem(string text, Image image)
            : this()
        {
            Text = text;
            Image = image;
        }

        public NavigationItem Parent
        {
            get { return parent; }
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
            get { return imageName; }
            set { imageName = value; }
        }

        public Image Image
        {
            get
            {
                // Loads from the image service by ImageName on first read and caches the result; a
                // null result is retried on the next read, and an image assigned directly takes
                // priority over the name.
                if (image == null && !string.IsNullOrEmpty(imageName))
                {

                    image = AltrixApp.Services.Get<IImageService>().GetOriginal(imageName);

                }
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


        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NavigationItemCollection Items
        {
            get { return items; }
        }

        /// <summary>
        /// Set only by DrawNavigationItem during paint and read by hit-testing; it stays empty
        /// until the item is painted, and an empty rectangle contains no point.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        internal Rectangle ClientRect
        {
            get { return clientRect; }
            set { clientRect = value; }
        }

    } 
    #endregion

    #region NavigationItemCollection
    public class NavigationItemCollection : List<NavigationItem>
    {
        // Implementa la colección [NavigationItem]

        NavigationItem owner;

        /// <summary>
        /// The owner is null for the menu's root list, so root items keep a null Parent.
        /// </summary>
        public NavigationItemCollection(NavigationItem owner)
        {
            this.owner = owner;
        }

        public new void Add(NavigationItem item)
        {
            // Add hides List.Add with new, so only calls made through a NavigationItemCollection
            // reference reach this line. A call through a List<NavigationItem> reference, such as
            // the menu's Items property, goes to List.Add and leaves Parent unchanged.
            item.Parent = owner;
            base.Add(item);
        }

        /// <summary>
        /// Goes through Add so that each item gets its Parent set.
        /// </summary>
        public void AddRange(IEnumerable<NavigationItem> collection)
        {
            foreach (NavigationItem item in collection)
            {
                Add(item);
            }
        }
    }

    #endregion
}
