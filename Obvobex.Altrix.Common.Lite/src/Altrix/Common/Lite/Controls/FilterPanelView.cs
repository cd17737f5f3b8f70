/*
 * Wraps a filter container control for an EntityView. When the container implements IFilterView,
 * filter text, items and values are passed through to it; otherwise SetupFilter can create an
 * EntityFilterView as the container. Setting View, Fields or Visible reruns SetupFilter. That
 * method clears the view's filter when the panel is neither visible nor configurable. It also
 * shows or hides the container and sets the expansion state of an UltraExpandableGroupBox. If the
 * view has not been created yet, setup waits for its HandleCreated event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Lite.UI.Views;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Infragistics.Win.Misc;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class FilterPanelView : IFilterView, IFilterViewBase
    {
        private Control container;
        private EntityView view;
        private IFilterView filterView;
        private string fields;
        private bool visible;
        private bool configureControl;

        [DefaultValue(null)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EntityView View 
        { 
            get { return view; }
            set 
            {
                view = value;
                SetupFilter();
            }
        }

        [TypeConverter(typeof(ControlReferenceConverter<Control>))]
        [DefaultValue(null)]
        public Control Container 
        { 
            get { return container; }
            set 
            {
                container = value;
                // filterView stays null unless the control implements IFilterView, and in that
                // case Filter, FriendlyFilterText and FilterItems return null.
                filterView = container as IFilterView;
            }
        }

        [DefaultValue(null)]
        public string Fields 
        {
            get { return fields; }
            set 
            {
                fields = value;
                // Fields is pushed to an existing filter view before setup. An EntityFilterView
                // created in SetupFilter receives the fields through its constructor instead.
                if (filterView != null) filterView.Fields = fields;
                SetupFilter();
            }
        }

        [DefaultValue(null)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Filter 
        {
            get
            {
                if (filterView != null) return filterView.Filter;
                else return null;
            }
        }

        [DefaultValue(null)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FriendlyFilterText
        {
            get
            {
                if (filterView != null) return filterView.FriendlyFilterText;
                else return null;
            }
        }

        public System.Collections.Generic.Dictionary<string, IFilterItem> FilterItems
        {
            get
            {
                return filterView != null ? filterView.FilterItems : null;
            }
        }

        /// <summary>
        /// Requires a container implementing IFilterView, since these methods do not check
        /// filterView for null as the properties do.
        /// </summary>
        public string GetFilter(Obvobex.Altrix.Data.SqlStringBuilder sb)
        {
            return this.filterView.GetFilter(sb);
        }

        public void SetFilterFieldValues(string fieldName, object start, object end)
        {
            this.filterView.SetFilterFieldValues(fieldName, start, end);
        }

        /// <summary>
        /// Returns null when no item has that name, and FilterItems must be non-null.
        /// </summary>
        public IFilterItem GetFilterItem(string fieldName)
        {
            IFilterItem item = null;
            FilterItems.TryGetValue(fieldName, out item);

            return item;
        }
        
        [DefaultValue(false)]
        public bool Visible 
        {
            get { return visible; }
            set
            {
                visible = value;
                SetupFilter();
            }
        }

        [DefaultValue(false)]
        public bool ConfigureControl
        {
            get { return configureControl; }
            set
            {
                configureControl = value;
            }
        }

        protected void SetupFilter()
        {
            if (view == null) return;

            if (filterView != null)
            {
                // With an IFilterView container, a hidden and non-configurable panel removes any
                // filter already applied to the view.
                if (!visible && !configureControl && view.IsFiltered) view.Filter = null;
            }
            else
            {
                // Without such a container, a hidden panel only hides the container. Otherwise a
                // new EntityFilterView is assigned through Container, so filterView is set as
                // well.
                if (!visible && !configureControl)
                {
                    if (container != null) container.Visible = false;
                    return;
                }
                else if (this.container == null)
                    Container = new EntityFilterView(view, fields);
            }

            // Setup is postponed when the panel should show but the container is hidden and the
            // view is not yet created. view_HandleCreated then reruns this method.
            if ((visible || configureControl) && !container.Visible && !view.Created)
            {
                view.HandleCreated += new EventHandler(view_HandleCreated);
            }
            else
            {
                container.Visible = visible;

                // The group box is expanded only when visible, and ConfigureControl sets its
                // expansion indicator to Near.
                if (this.container is UltraExpandableGroupBox)
                {
                    ((UltraExpandableGroupBox)container).Expanded = visible;
                    ((UltraExpandableGroupBox)container).ExpansionIndicator = configureControl ? GroupBoxExpansionIndicator.Near : GroupBoxExpansionIndicator.Default;
                }
            }
        }

        /// <summary>
        /// Each postponed setup adds another subscription and none is removed, so a later
        /// HandleCreated can run setup more than once.
        /// </summary>
        private void view_HandleCreated(object sender, EventArgs e)
        {
            SetupFilter();
        }
    }
}
