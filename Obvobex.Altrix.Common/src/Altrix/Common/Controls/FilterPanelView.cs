/*
 * Connects a container control to an EntityView as an IFilterView. When the container implements
 * IFilterView, filter text, items and Fields are forwarded to it. When no container is set and the
 * filter is wanted, an EntityFilterView is created and used as the container. Setting View, Fields
 * or Visible re-runs SetupFilter, which shows, hides or expands the container and clears the
 * view's filter when the panel is off. While the view has no handle yet, setup waits for
 * HandleCreated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Obvobex.Altrix.Common.UI.Views;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;
using Infragistics.Win.Misc;

namespace Obvobex.Altrix.Common.Controls
{
    public class FilterPanelView : IFilterView
    {
        private Control container;
        private EntityView view;
        /// <summary>
        /// The container cast to IFilterView, or null when it does not implement it. It is set only
        /// through Container, so the two always match.
        /// </summary>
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

        [DefaultValue(null)]
        [TypeConverter(typeof(ControlReferenceConverter<Control>))]
        public Control Container
        {
            get { return container; }
            set
            {
                container = value;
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
                if (filterView != null)
                {
                    filterView.Fields = fields;
                }
                SetupFilter();
            }
        }

        [Browsable(false)]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Filter
        {
            get
            {
                if (filterView != null)
                {
                    return filterView.Filter;
                }

                return null;
            }
        }

        [Browsable(false)]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FriendlyFilterText
        {
            get
            {
                if (filterView != null)
                {
                    return filterView.FriendlyFilterText;
                }

                return null;
            }
        }

        public Dictionary<string, IFilterItem> FilterItems
        {
            get
            {
                if (filterView == null)
                {
                    return null;
                }

                return filterView.FilterItems;
            }
        }

        /// <summary>
        /// GetFilter and SetFilterFieldValues require a container that implements IFilterView.
        /// GetFilterItem requires FilterItems to be non-null.
        /// </summary>
        public string GetFilter(SqlStringBuilder sb)
        {
            return filterView.GetFilter(sb);
        }

        public void SetFilterFieldValues(string fieldName, object start, object end)
        {
            filterView.SetFilterFieldValues(fieldName, start, end);
        }

        /// <summary>
        /// Returns null for a field name with no item.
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
            set { configureControl = value; }
        }

        /// <summary>
        /// Returns at once without a view. With an IFilterView container and the panel neither
        /// visible nor configurable, any active filter on the view is cleared. With no such
        /// container, an off panel just hides the container. An on panel with no container gets a
        /// new EntityFilterView.
        /// </summary>
        protected void SetupFilter()
        {
            if (view == null)
            {
                return;
            }

            if (filterView != null)
            {
                if (!visible && !configureControl && view.IsFiltered)
                {
                    view.Filter = null;
                }
            }
            else
            {
                if (!visible && !configureControl)
                {
                    if (container != null)
                    {
                        container.Visible = false;
                    }

                    return;
                }
                else if (container == null)
                {
                    // Assigning through the property also sets filterView, so later calls take the
                    // first branch.
                    Container = new EntityFilterView(view, fields);
                }
            }

            if (visible || configureControl)
            {
                if (!container.Visible && !view.Created)
                {
                    // SetupFilter runs again once the view's handle exists.
                    view.HandleCreated += new EventHandler(view_HandleCreated);
                    return;
                }
            }

            container.Visible = visible;
            // An expandable group box is expanded only when visible. Its indicator moves to Near
            // while configureControl is set.
            if (container is UltraExpandableGroupBox)
            {
                ((UltraExpandableGroupBox)container).Expanded = visible;
                ((UltraExpandableGroupBox)container).ExpansionIndicator =
                    (configureControl)
                    ? GroupBoxExpansionIndicator.Near : GroupBoxExpansionIndicator.Default;
            }
        }

        private void view_HandleCreated(object sender, EventArgs e)
        {
            SetupFilter();
        }
    }
}
