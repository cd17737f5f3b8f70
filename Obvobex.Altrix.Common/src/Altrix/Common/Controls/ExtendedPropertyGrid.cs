/*
 * Extends the WinForms property grid with three things: reflection-based sizing of the inner
 * description pane, key handling added to the inner editor controls, and a link to an EntityView.
 * The constructor locates the inner DocComment and PropertyGridView controls once, and every later
 * resize depends on those references. The sizeChangeIsFromUser flag separates the grid's own pane
 * moves from user drags. When the view's data source changes, a PropertyBag is rebuilt from the
 * binding source through Mapping and shown. Save writes the bag back as entities, and Sort and
 * Group toolbar clicks from the view toggle PropertySort flags.
 */
using System;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;
using Obvobex.Altrix.Services.Utilities;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using Infragistics.Win.UltraWinToolbars;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Common.Controls
{
    public class ExtendedPropertyGrid : PropertyGrid
    {
        /// <summary>
        /// Inner description pane. It stays null if no child has the expected type name, which
        /// makes DescriptionAreaLineCount throw and leaves the size hook unattached.
        /// </summary>
        private Control docComment;
        private Control propertyGridView;
        private Type docCommentType;
        private PropertyInfo linesProperty;
        /// <summary>
        /// Last line count accepted for the pane. The setter updates it only when the new size
        /// fits, and HandleDocCommentSizeChanged updates it after a user drag.
        /// </summary>
        private int descriptionAreaLineCount = 2;
        /// <summary>
        /// Lowered only while the line-count setter moves the pane, so the SizeChanged that follows
        /// is not reported as a user resize.
        /// </summary>
        private bool sizeChangeIsFromUser = true;
        /// <summary>
        /// Names the entity properties that hold each setting's name, type, value and description.
        /// Each new PropertyBagBuilder receives it, and Save uses it.
        /// </summary>
        private PropertyObjectMapping mapping = new PropertyObjectMapping();
        private PropertyBagBuilder builder;
        private EntityView view;
        /// <summary>
        /// Set after the first OnSelectedObjectsChanged, so the key handlers are attached to the
        /// inner editors only once.
        /// </summary>
        private bool isBinded;

        /// <summary>
        /// Raised only from HandleDocCommentSizeChanged, after the new line count has been read
        /// from the pane.
        /// </summary>
        public event EventHandler UserChangedDescriptionAreaSize;

        public ExtendedPropertyGrid()
        {
            // The inner controls are located by type name.
            foreach (Control control in this.Controls)
            {
                Type type = control.GetType();
                if (type.Name == "DocComment")
                {
                    docCommentType = type;
                    docComment = control;
                    // GetProperty with no binding flags finds only a public Lines. If there is
                    // none, linesProperty stays null and the DescriptionAreaLineCount setter
                    // throws TypeLoadException.
                    linesProperty = docCommentType.GetProperty("Lines");

                    //This workaround forces the docComment to be userSized from the start.  There is a known behavior in
                    //which the property grid userSized fields for the docComment and property browser are not set if the property
                    //grid is created from code, so it is recreated in the parent form while maintaining the sizes the user set
                    //manually for the docComment and the property browser.
                    FieldInfo userSized = docCommentType.BaseType.GetField(
                        "userSized", BindingFlags.Instance | BindingFlags.NonPublic);
                    userSized.SetValue(docComment, true);
                }
                else if (type.Name == "PropertyGridView")
                {
                    propertyGridView = control;
                }

            }

            // Any size change not flagged as internal is reported as a user resize of the
            // description area. Mono's PropertyGrid has no DocComment control.
            if (docComment != null)
                docComment.SizeChanged += new EventHandler(HandleDocCommentSizeChanged);
        }

        /// <summary>
        /// Only while a Decimal row is selected, a typed '.' becomes the first character of the
        /// current culture's currency decimal separator. On a culture whose separator is ',',
        /// pressing '.' enters ','.
        /// </summary>
        void inControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                if (SelectedGridItem != null)
                {
                    if (SelectedGridItem.PropertyDescriptor.PropertyType == typeof(Decimal))
                    {
                        e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator[0];
                    }
                }
            }
        }

        /// <summary>
        /// Requires the constructor to have found the PropertyGridView child. Handlers go onto that
        /// view's child controls as they exist at the first selection change. Without isBinded,
        /// each later change would add the handlers again, and every key press would then be
        /// handled several times.
        /// </summary>
        protected override void OnSelectedObjectsChanged(EventArgs e)
        {
            base.OnSelectedObjectsChanged(e);
            if (isBinded) return;
            //not clear, why grid is composed only when datasource change
            foreach (Control inControl in propertyGridView.Controls)
            {
                inControl.KeyPress += new KeyPressEventHandler(inControl_KeyPress);
                inControl.PreviewKeyDown += new PreviewKeyDownEventHandler(inControl_PreviewKeyDown);
            }
            isBinded = true;
        }

        /// <summary>
        /// Tab selects the next sibling row and Shift+Tab the previous one. Both moves stay under
        /// the selected item's parent and never leave it.
        /// </summary>
        void inControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                if (e.Shift)
                {
                    SelectPreviousItem();
                }
                else
                {
                    SelectNextItem();
                }
            }
        }

        /// <summary>
        /// With no selection, no parent, or the first sibling selected, nothing changes. Any
        /// exception from the grid is swallowed, so a key press never throws from here.
        /// </summary>
        public virtual void SelectPreviousItem()
        {
            try
            {
                GridItem selGridItem = this.SelectedGridItem;
                if (selGridItem != null && selGridItem.Parent != null)
                {
                    GridItem parentItem = selGridItem.Parent;

                    if ((parentItem.GridItems.Count == 0) ||
                        (parentItem.GridItems.Count > 0 && selGridItem == parentItem.GridItems[0]))
                    {
                        //We are at the "end of control", do nothing
                        return;
                    }

                    // Starts at 1 because index 0 was handled above. For example, a selection at
                    // index 3 moves to index 2.
                    for (int i = 1; i < parentItem.GridItems.Count; i++)
                    {
                        if (parentItem.GridItems[i] == selGridItem)
                        {
                            this.SelectedGridItem = parentItem.GridItems[i - 1];
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The loop stops at Count - 1, so the last sibling has no successor. With four siblings,
        /// index 2 moves to index 3, and index 3 stays where it is. Exceptions are swallowed.
        /// </summary>
        public virtual void SelectNextItem()
        {
            try
            {
                GridItem selGridItem = this.SelectedGridItem;
                if (selGridItem != null && selGridItem.Parent != null)
                {
                    GridItem parentItem = selGridItem.Parent;

                    for (int i = 0; i < parentItem.GridItems.Count - 1; i++)
                    {
                        if (parentItem.GridItems[i] == selGridItem)
                        {
                            parentItem.GridItems[i + 1].Select();
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Follows Parent links up from the current selection. When nothing is selected it returns
        /// null, so the root can only be reached through a selection.
        /// </summary>
        [Browsable(false)]
        public GridItem RootGridItem
        {
            get
            {
                GridItem gridItem = this.SelectedGridItem;

                if (gridItem != null)
                {
                    while (gridItem.Parent != null)
                    {
                        gridItem = gridItem.Parent;
                    }
                    return gridItem;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Compares only with the root's last direct child, so an item nested under a category or
        /// an expanded property is never reported as last. Any exception reads as false.
        /// </summary>
        public bool IsLastItem()
        {
            try
            {
                GridItem gridItem = this.RootGridItem;
                if (gridItem != null &&
                    gridItem.GridItems.Count > 0 &&
                    gridItem.GridItems[gridItem.GridItems.Count - 1] == this.SelectedGridItem)
                {
                    return true;
                }
            }
            catch
            { }

            return false;
        }

        /// <summary>
        /// The setter rejects negative values and needs all four reflected objects. It sets the
        /// pane's Lines, measures the height change, and applies it only if moving the pane up by
        /// that amount keeps its top below the grid view's top. Example: pane Top 300, grid view
        /// Top 0, and going from 2 to 4 lines adds 30 pixels. Since 270 &gt; 0, the grid view
        /// shrinks by 30 and the pane moves to 270. Otherwise the old count is put back.
        /// </summary>
        [Browsable(false)]
        public int DescriptionAreaLineCount
        {
            get { return descriptionAreaLineCount; }

            set
            {
                if (value < 0)
                {
                    throw new ArgumentException("The value cannot be less than zero.");
                }

                if (docCommentType == null || docComment == null || propertyGridView == null || linesProperty == null)
                {
                    throw new TypeLoadException("Not all of the objects required to set the field were found.");
                }

                try
                {
                    int orgHeight = docComment.Height;
                    // Taken from the cached field, not the pane, so the fallback restores the last
                    // value this class accepted.
                    int orgLineVal = this.DescriptionAreaLineCount;

                    MethodInfo getLines = docComment.GetType().GetMethod("get_Lines");
                    object lines = getLines.Invoke(docComment, null);

                    MethodInfo setLines = docComment.GetType().GetMethod("set_Lines");
                    setLines.Invoke(docComment, new object[] { value });


                    linesProperty.SetValue(docComment, value, null);

                    // This holds the height difference, not a height. It is negative when lines
                    // are removed, which grows the grid view and moves the pane down.
                    int newHeight = docComment.Height - orgHeight;

                    if ((docComment.Top - newHeight) > propertyGridView.Top)
                    {
                        // Restored right after the moves, so the next SizeChanged is treated as a
                        // user resize again.
                        sizeChangeIsFromUser = false;
                        propertyGridView.Height = propertyGridView.Height - newHeight;
                        docComment.Top = docComment.Top - newHeight;
                        descriptionAreaLineCount = value;
                        sizeChangeIsFromUser = true;
                    }
                    else
                    {
                        //Cannot make DescriptionArea any bigger because there is no more room
                        linesProperty.SetValue(docComment, orgLineVal, null);
                    }
                }
                catch (TargetInvocationException)
                { }

                this.Refresh();
            }
        }

        /// <summary>
        /// Sets the pane's pixel height with the same room test as the line count. A value that
        /// would push the pane's top to or above the grid view's top is ignored. Example: height 40
        /// to 60 moves the top from 300 to 280. The flag stays raised here, so the resulting
        /// SizeChanged counts as a user resize and raises UserChangedDescriptionAreaSize.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public int DescriptionAreaHeight
        {
            get { return docComment.Height; }

            set
            {
                int newHeight = value - docComment.Height;
                if ((docComment.Top - newHeight) > propertyGridView.Top)
                {
                    docComment.Height = value;
                    docComment.Top = docComment.Top - newHeight;
                    propertyGridView.Height = propertyGridView.Height - newHeight;
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// The builder takes this object at each data source change, so it must be set before the
        /// view's data source changes.
        /// </summary>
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
            // Null until the first data source change has built a builder.
            get { return builder == null ? null : builder.Bag; }

        }

        [Browsable(false)]
        [DefaultValue(null)]
        public PropertyBagBuilder Builder
        {
            get { return builder; }
        }

        /// <summary>
        /// A non-null view gets handlers for DataSourceChanged, which rebuilds the bag, and for
        /// UIToolClick, which handles Sort and Group. Setting null only clears the field.
        /// </summary>
        public EntityView View
        {
            get { return view; }
            set 
            {
                view = value;
                if (view == null) return;
                view.BindingSource.DataSourceChanged += new EventHandler(BindingSource_DataSourceChanged);

                view.UIToolClick += new UIToolClickEventHandler(UIManager_ToolClicked);
            }         
        }

        /// <summary>
        /// Sort toggles the Alphabetical bit and Group toggles the Categorized bit, each leaving
        /// the other bit unchanged. From CategorizedAlphabetical (3), Sort gives Categorized (2),
        /// and Group then gives NoSort (0). Other tool names are ignored.
        /// </summary>
        void UIManager_ToolClicked(object sender, UIToolClickEventArgs e)
        {
            switch (e.Name)
            {
                case "Sort":
                case "Group":
                    int sort = (int)PropertySort;
                    if (e.Name == "Sort")
                    {
                        if ((sort & (int)PropertySort.Alphabetical) > 0)
                        {
                            sort &= ~(int)PropertySort.Alphabetical;
                        }
                        else
                        {
                            sort |= (int)PropertySort.Alphabetical;
                        }
                    }
                    if (e.Name == "Group")
                    {
                        if ((sort & (int)PropertySort.Categorized) > 0)
                        {
                            sort &= ~(int)PropertySort.Categorized;
                        }
                        else
                        {
                            sort |= (int)PropertySort.Categorized;
                        }
                    }
                    PropertySort = (PropertySort)sort;
                    break;
            }
        }

        /// <summary>
        /// Every change builds a fresh builder and bag from the current rows. Values edited in the
        /// previous bag and not yet saved are no longer shown.
        /// </summary>
        void BindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            builder = new PropertyBagBuilder(mapping);
            builder.Add(view.BindingSource);
            this.SelectedObject = Bag;
        }

        /// <summary>
        /// Does nothing until a bag exists. For each bag property, it looks up the view row whose
        /// name property equals the property's name and skips the property when Find returns a
        /// negative index. Otherwise it takes the entity from view.Value, creating and adding one
        /// when that is null. It then writes the converted value and saves each entity on its own.
        /// </summary>
        public void Save()
        {
            if (builder == null || builder.Bag == null)
            {
                return;
            }

            foreach (PropertySpec ps in builder.Bag.Properties)
            {
                //suppose that builder exclude readonly fields
                object value = builder.Bag[ps.Name];

                if (view.Find(mapping.NameProperty, ps.Name) < 0)
                {
                    continue;
                }

                object currentValue = view.Value;

                //Add a new config option if it doesn't exist
                if (currentValue == null)
                {
                    // A new entity gets its name, its type id derived from the property's .NET
                    // type, and, only when the mapping names a description property, the
                    // description.
                    currentValue = view.CreateNew();
                    EntityUtil.SetPropertyValue(currentValue, mapping.NameProperty, ps.Name);
                    EntityUtil.SetPropertyValue(currentValue, mapping.TypeProperty, 
                        AxTypeService.GetIdSysAxTypeFromNetType(ps.NetType));
                    if (!string.IsNullOrEmpty(mapping.DescriptionProperty))
                    {
                        EntityUtil.SetPropertyValue(currentValue, mapping.DescriptionProperty, ps.Description);
                    }
                    view.AddNew(currentValue);
                }

                // Runs for both new and existing entities, so every value goes through the same
                // conversion before each entity is saved.
                EntityUtil.SetPropertyValue(currentValue, mapping.ValueProperty, AxTypeService.SaveValue(value));
                view.Model.SaveEntity(currentValue);
            }
        }

        protected void OnUserChangedDescriptionAreaSize(EventArgs e)
        {
            if (UserChangedDescriptionAreaSize != null)
            {
                UserChangedDescriptionAreaSize(this, e);
            }
        }

        /// <summary>
        /// For a size change not flagged as internal, re-reads Lines into the cached count before
        /// raising the event, so handlers already see the new DescriptionAreaLineCount. A failure
        /// inside the reflected read drops the event.
        /// </summary>
        private void HandleDocCommentSizeChanged(object sender, EventArgs e)
        {
            if (sizeChangeIsFromUser)
            {
                try
                {
                    descriptionAreaLineCount = (int)linesProperty.GetValue(docComment, null);
                    OnUserChangedDescriptionAreaSize(EventArgs.Empty);
                }
                catch (TargetInvocationException)
                { }
            }
        }

        #region IDisposable members

        /// <summary>
        /// Clears all UserChangedDescriptionAreaSize subscribers, detaches the pane and data-source
        /// handlers, and drops every cached reference.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                UserChangedDescriptionAreaSize = null;

                if (docComment != null)
                {
                    docComment.SizeChanged -= HandleDocCommentSizeChanged;
                    docComment = null;
                }

                propertyGridView = null;
                docCommentType = null;
                linesProperty = null;

                mapping = null;
                builder = null;
                if (view != null)
                {
                    view.BindingSource.DataSourceChanged -= BindingSource_DataSourceChanged;
                    view = null;
                }
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
