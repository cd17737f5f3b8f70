/*
 * Carries one PropertySpec, its value and the owning component to get and set handlers. Property
 * is fixed at construction, while Value is writable so a get handler can fill it in, as
 * PropertySet.OnGetValue does.
 */
using System;
using System.ComponentModel;

namespace Obvobex.Altrix.Model.Utilities
{
    public class PropertySpecEventArgs : EventArgs
    {
        public PropertySpecEventArgs(PropertySpec property, object val, object component)
        {
            this.property = property;
            this.val = val;
            this.component = component;
        }

        PropertySpec property;
        public PropertySpec Property { get { return property; } }

        object val;
        public object Value { get { return val; } set { val = value; } }

        object component;

        public object Component
        {
            get { return component; }
            set { component = value; }
        }

    }
}
