/*
 * Extends the WinForms PropertyGrid in three ways. It resizes the bottom description area by
 * reaching the grid's internal child controls through reflection. It makes Tab and Shift+Tab step
 * between sibling items, and for Decimal properties it turns a typed '.' into the culture's
 * decimal separator. It also edits a PropertyBag built from an EntityView's binding source and
 * writes the values back. Setting View hooks the binding source so that each data-source change
 * rebuilds the builder and selects its bag, and Save then copies each bag value into a found or
 * new entity.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.Globalization;
using Obvobex.Altrix.Common.Core;
using Obvobex.Altrix.Model.Utilities;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class ExtendedPropertyGrid : PropertyGrid
    {
        /// <summary>
        /// Cached line count of the description area. It changes only when the setter's resize
        /// fits, or in HandleDocCommentSizeChanged after a user-driven size change.
        /// </summary>
        private int descriptionAreaLineCount = 2;
        #region private fields
        private Control docComment = null;
        private Control propertyGridView = null;
        private Type docCommentType = null;
        /// <summary>
        /// Cleared while the DescriptionAreaLineCount setter moves controls. This stops
        /// HandleDocCommentSizeChanged from treating that resize as a user change and raising
        /// UserChangedDescriptionAreaSize.
        /// </summary>
        private bool sizeChangeIsFromUser = true;

        private PropertyInfo linesProperty;
        #endregion
        private PropertyObjectMapping mapping = new PropertyObjectMapping();
        private PropertyBagBuilder builder;
        private EntityView view;
        /// <summary>
        /// Set after the first selection change wires the key handlers, so later selection changes
        /// do not subscribe them again.
        /// </summary>
        private bool isBinded = false;

        public event EventHandler UserChangedDescriptionAreaSize;

        public ExtendedPropertyGrid()
        {

            //searching the description area control and the grid view control
            foreach (Control c in this.Controls)
            {
                Type control = c.GetType();
                if (control.Name == "DocComment")
                {
                    docCommentType = control;
                    docComment = c;
                    linesProperty = docCommentType.GetProperty("Lines");

                    // Writes true into the non-public userSized field declared on DocComment's
                    // base type, which is reachable only through reflection.
                    FieldInfo f = docCommentType.BaseType.GetField("userSized",
                        BindingFlags.NonPublic | BindingFlags.Instance);
                    f.SetValue(docComment, true);
                }
                else if (control.Name == "PropertyGridView")
                {
                    propertyGridView = c;
                }
            }

            docComment.SizeChanged += new EventHandler(HandleDocCommentSizeChanged);
        }

        /// <summary>
        /// When the selected property is Decimal, replaces a typed '.' with the first character of
        /// the current culture's currency decimal separator. For example, under a culture whose
        /// separator is ',', pressing '.' enters ','.
        /// </summary>
        private void inControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && SelectedGridItem != null && 
                SelectedGridItem.PropertyDescriptor.PropertyType == typeof(Decimal))
            {
                e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator[0];
            }
        }

        protected override void OnSelectedObjectsChanged(EventArgs e)
        {
            base.OnSelectedObjectsChanged(e);

            if (isBinded) return;

            // Only the grid view's child controls that exist at this moment get the handlers.
            foreach (Control c in this.propertyGridView.Controls)
            {
                c.KeyPress += new KeyPressEventHandler(inControl_KeyPress);
                c.PreviewKeyDown += new PreviewKeyDownEventHandler(inControl_PreviewKeyDown);
            }

            isBinded = true;
        }

        private void inControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab goes to the next sibling item, and Shift+Tab goes to the previous one.
            if (e.KeyCode == Keys.Tab)
            {
                if (e.Shift)
                    SelectPreviousItem();
                else
                    SelectNextItem();
            }

        }

        /// <summary>
        /// Selects the sibling just before the selected item under the same parent. Nothing happens
        /// on the first sibling, on an item without a parent, or when anything throws, since every
        /// exception is swallowed.
        /// </summary>
        public virtual void SelectPreviousItem()
        {
            try
            {
                GridItem item = SelectedGridItem;
                if (item != null && item.Parent != null)
                {
                    GridItem p = item.Parent;
                    if (p.GridItems.Count == 0 || (p.GridItems.Count > 0 && item == p.GridItems[0]))
                        return;
                    for (int i = 1; i < p.GridItems.Count; i++)
                    {
                        if (p.GridItems[i] == item)
                        {
                            SelectedGridItem = p.GridItems[i - 1];
                            break;
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Selects the next sibling through GridItem.Select. The loop stops one short of the end,
        /// so nothing moves from the last sibling. For example, with 3 siblings and index 1
        /// selected, index 2 becomes selected.
        /// </summary>
        public virtual void SelectNextItem()
        {
            try
            {
                GridItem item = SelectedGridItem;
                if (item != null && item.Parent != null)
                {
                    GridItem p = item.Parent;

                    for (int i = 0; i < p.GridItems.Count - 1; i++)
                        if (p.GridItems[i] == item)
                        {
                            p.GridItems[i + 1].Select();
                            break;
                        }
                }
            }
            catch { }
        }

        /// <summary>
        /// Follows Parent links up from the selected item to the topmost item, or returns null when
        /// nothing is selected.
        /// </summary>
        [Browsable(false)]
        public GridItem RootGridItem
        {
            get
            {
                GridItem result = SelectedGridItem;
                if (result != null)
                    for (; result.Parent != null; result = result.Parent) ;

                return result;
            }
        }


        /// <summary>
        /// Returns true only when the selected item is the last direct child of the root, so an
        /// item nested inside a category returns false.
        /// </summary>
        public bool IsLastItem()
        {
            try
            {
                GridItem item = RootGridItem;
                if (item != null && item.GridItems.Count > 0 && item.GridItems[item.GridItems.Count - 1] == SelectedGridItem) return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Gets or sets the number of lines displayed in the description area at the bottom of
        /// the System.Windows.Forms.PropertyGrid.
        /// </summary>
        [Browsable(false)]
        public int DescriptionAreaLineCount
        {
            get
            {
                return this.descriptionAreaLineCount;
            }
            set
            {
                if (value < 0)
                {
                    throw new ArgumentException("The value cannot be less than zero.");
                }

                // All four reflected parts must have been found by the constructor.
                if (null == this.docCommentType ||
                    null == this.docComment ||
                    null == this.propertyGridView ||
                    null == linesProperty)
                {
                    throw new TypeLoadException("Not all of the objects required to set the field were found.");
                }

                try
                {
                    // Records the height before the change so the growth in pixels can be measured
                    // after Lines is set.
                    int initialHeight = docComment.Height;
                    int lines = this.DescriptionAreaLineCount;
                    MethodInfo mi = docComment.GetType().GetMethod("get_Lines");
                    object obj = mi.Invoke(docComment, null);
                    mi = docComment.GetType().GetMethod("set_Lines");
                    mi.Invoke(docComment, new object[] { value });

                    linesProperty.SetValue(docComment, value, null);

                    // diff is how far the description control grew. The new size is kept only if
                    // the control's top, moved up by diff, stays below the grid view's top. For
                    // example, with a top of 300, a grid view top of 0 and a growth of 40, the new
                    // top is 260 and the grid view becomes 40 pixels shorter.
                    int diff = docComment.Height - initialHeight;
                    if (docComment.Top - diff > propertyGridView.Top)
                    {
                        this.sizeChangeIsFromUser = false;

                        propertyGridView.Height -= diff;
                        docComment.Top -= diff;

                        this.descriptionAreaLineCount = value;

                        this.sizeChangeIsFromUser = true;
                    }
                    else
                    {
                        // Otherwise the previous line count is restored, and
                        // descriptionAreaLineCount keeps its old value.
                        linesProperty.SetValue(docComment, lines, null);
                    }
                }
                catch (TargetInvocationException)
                {
                    //Do nothing.
                }

                this.Refresh();
            }
        }//property DescriptionAreaLineCount

        /// <summary>
        /// Gets or sets the height of the description area at the bottom of
        /// the System.Windows.Forms.PropertyGrid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public int DescriptionAreaHeight
        {
            get
            {
                return this.docComment.Height;
            }
            set
            {
                // Applies the same rule as the line count: the new height is used only if the
                // description control's top stays below the grid view's top, and otherwise the
                // value is ignored. For example, going from height 80 to 120 gives a diff of 40,
                // so the control's top moves up 40 and the grid view shrinks by 40.
                int diff = value - docComment.Height;
                if (docComment.Top - diff > propertyGridView.Top)
                {
                    docComment.Height = value;
                    docComment.Top -= diff;
                    propertyGridView.Height -= diff;
                    this.Refresh();
                }
            }
        }//property DescriptionAreaHeight

        [DefaultValue(null)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PropertyObjectMapping Mapping
        {
            get { return mapping; }
            set { mapping = value; }
        }

        [Browsable(false)]
        [DefaultValue(null)]
        public PropertyBag Bag
        {
            get { return builder != null ? (PropertyBag)builder.Bag : null; }
        }

        [Browsable(false)]
        [DefaultValue(null)]
        public PropertyBagBuilder Builder
        {
            get { return builder; }
        }

        public EntityView View
        {
            get { return view; }
            // Each assignment of a non-null view adds another pair of handlers, and handlers on a
            // previous view are not removed.
            set 
            {
                view = value;

                if (view == null) return;
                view.BindingSource.DataSourceChanged += new EventHandler(BindingSource_DataSourceChanged);
                view.UIToolClick += new UIToolClickEventHandler(UIManager_ToolClicked);
            }
        }

        private void UIManager_ToolClicked(object sender, UIToolClickEventArgs e)
        {
            switch (e.Name)
            {
                case "Sort":
                case "Group":
                    // Bit 0x01 of PropertySort is Alphabetical and bit 0x02 is Categorized; Sort
                    // toggles the first bit and Group toggles the second. For example,
                    // CategorizedAlphabetical (3) becomes Categorized (2) after Sort.
                    int val = (int)base.PropertySort;
                    if (e.Name == "Sort") if ((val & 0x01) > 0) val &= ~0x01; else val |= 0x01;
                    if (e.Name == "Group") if ((val & 0x02) > 0) val &= ~0x02; else val |= 0x02;
                    base.PropertySort = (PropertySort)val;
                    break;
            }
        }

        private void BindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            // Rebuilds the bag from the view's current binding source using the configured mapping
            // and shows it in the grid, discarding the previous bag and its edits.
            this.builder = new PropertyBagBuilder(this.mapping);
            this.builder.Add(view.BindingSource);
            base.SelectedObject = this.Bag;
        }

        /// <summary>
        /// Does nothing until a bag exists. For each bag property, it writes the value converted by
        /// AxTypeService.SaveValue into the ValueProperty of an entity and saves each entity
        /// individually through the view's model.
        /// </summary>
        public void Save()
        {
            if (builder == null || builder.Bag == null) return;
            foreach (PropertySpec p in this.Bag.Properties)
            {
                object value = this.builder.Bag[p.Name];

                // A property whose name Find reports as absent, with a negative result, is
                // skipped.
                if (view.Find(this.mapping.NameProperty, p.Name) < 0) continue;

                object instance = view.Value;
                // When view.Value is null, a new entity is created and filled with the name, a
                // type id derived from the property's .NET type and an optional description, then
                // added to the view.
                if (instance == null)
                {
                    instance = view.CreateNew();
                    
                    EntityUtil.SetPropertyValue(instance, this.mapping.NameProperty, p.Name);
                    EntityUtil.SetPropertyValue(instance, this.mapping.TypeProperty, AxTypeService.GetIdSysAxTypeFromNetType(p.NetType));
                    if (!string.IsNullOrEmpty(this.mapping.DescriptionProperty))
                        EntityUtil.SetPropertyValue(instance, this.mapping.DescriptionProperty, p.Description);
                    this.view.AddNew(instance);
                }
                EntityUtil.SetPropertyValue(instance, this.mapping.ValueProperty, AxTypeService.SaveValue(value));
                view.Model.SaveEntity(instance);
            }
        }

        protected void OnUserChangedDescriptionAreaSize(EventArgs e)
        {
            EventHandler handler = UserChangedDescriptionAreaSize;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Runs for size changes made outside the setter. It rereads the line count from the
        /// reflected Lines property and then raises UserChangedDescriptionAreaSize.
        /// </summary>
        private void HandleDocCommentSizeChanged(object sender, EventArgs e)
        {
            if (this.sizeChangeIsFromUser)
            {
                try
                {
                    this.descriptionAreaLineCount = (int)this.linesProperty.GetValue(docComment, null);
                    this.OnUserChangedDescriptionAreaSize(EventArgs.Empty);
                }
                catch (TargetInvocationException)
                {
                    //Do nothing.
                }
            }
        }
    }
}
