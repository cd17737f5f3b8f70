/*
 * Keeps property values in a Hashtable keyed by property name and routes the base PropertyBag's
 * get and set requests to it. Values set through the bag, the indexer or AddProperty therefore
 * share one store. Writes through the indexer or the bag raise PropertyChanged unless
 * EventsDisabled is set, and Get<T> gives typed reads.
 */
using System;
using System.ComponentModel;
using System.Collections;

namespace Obvobex.Altrix.Model.Utilities
{
    /// <summary>
    /// Clase utilizada para controlar los distintos valores que se usarán para mostrar por las fichas.
    /// </summary>
    public class PropertySet : PropertyBag, INotifyPropertyChanged
    {
        /// <summary>
        /// An absent key reads as null, since Hashtable returns null for missing keys.
        /// </summary>
        private Hashtable propValues;

        /// <summary>
        /// Suppresses only PropertyChanged; values are still stored.
        /// </summary>
        public bool EventsDisabled { get; set; }

        public PropertySet()
        {
            propValues = new Hashtable();
        }

        public PropertySet(IContainer container)
            : this()            
        {
            // container must not be null, because the set adds itself to it.
            container.Add(this);
        }

        #region Data Access

        [Browsable(false)]
        public object this[string key]
        {
            get { return propValues[key]; }
            set
            {
                propValues[key] = value;
                OnPropertyChanged(new PropertyChangedEventArgs(key));
            }
        }

        public T Get<T>(string key)
        {
            // A missing or null value is returned as null only for Nullable<T>. Every other T,
            // reference types included, goes to EntityUtil.ChangeType.
            if (propValues[key] == null && IsNullable(typeof(T)))
                return (T)propValues[key];
            return (T)EntityUtil.ChangeType(propValues[key], typeof(T));
        }

        private bool IsNullable(Type pv_objType)
        {
            bool objRetVal;
            Type objUnderlyingType = null;

            if (!pv_objType.IsGenericType)
                objRetVal = false;
            else
            {
                objUnderlyingType = pv_objType.GetGenericTypeDefinition();
                // True only for a constructed Nullable<>, e.g. int? but not int or string.
                objRetVal = objUnderlyingType.Equals(typeof(System.Nullable<>));
            }
            return objRetVal;
        }

        public string Get(string key)
        {
            object obj = propValues[key];
            return obj != null ? obj.ToString() : null;
        }

        protected override void OnGetValue(PropertySpecEventArgs e)
        {
            e.Value = propValues[e.Property.Name];
            base.OnGetValue(e);
        }

        protected override void OnSetValue(PropertySpecEventArgs e)
        {
            // The value is stored before base.OnSetValue and before PropertyChanged, so handlers
            // that read the key back see the new value.
            propValues[e.Property.Name] = e.Value;
            base.OnSetValue(e);
            OnPropertyChanged(new PropertyChangedEventArgs(e.Property.Name));
        }
        #endregion

        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null && !EventsDisabled)
                PropertyChanged(this, e);
        }

        #endregion

        #region Adders

        public void AddProperty(PropertySpec spec)
        {
            Properties.Add(spec);
        }

        public PropertySpec AddProperty(string name, Type type)
        {
            PropertySpec spec = new PropertySpec(name, type);
            AddProperty(spec);
            return spec;
        }

        public void AddProperty(string name, Type type, object value)
        {
            AddProperty(name, type);
            // The initial value is set through the indexer, not the table, so it raises
            // PropertyChanged.
            this[name] = value;
        }
        #endregion
    }

}
