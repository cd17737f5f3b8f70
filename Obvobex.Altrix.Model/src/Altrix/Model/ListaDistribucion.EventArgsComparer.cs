using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
    public class ListaDistribucionEventArgs : System.EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ListaDistribucionEventArgs(ListaDistribucionColumn column)
        {
            this.column = column;
        }
    
        /// <summary>
        /// Constructor
        /// </summary>
        public ListaDistribucionEventArgs(ListaDistribucionColumn column, object value)
        {
            this.column = column;
            this.value = value;
        }
    
        /// <summary>
        /// Especifica la columna que disparo el evento OnChanged.
        /// </summary>
        public ListaDistribucionColumn Column { get { return column; } }
    
        /// <summary>
        /// Especifica el valor.
        /// </summary>
        public object Value { get { return value; } }
    
        private ListaDistribucionColumn column;
        private object value;
    }

    public class ListaDistribucionComparer : IComparer<ListaDistribucion>    
    {
        public int GetHashCode(ListaDistribucion entity)
        {
            // This hash uses the entity's own hash, not the chosen column, so it can disagree with
            // Equals for entities that differ only outside that column.
            return entity.GetHashCode();
        }

        public bool Equals(ListaDistribucion a, ListaDistribucion b)
        {
            // Equality here means equal on the chosen column only, so two different entities with
            // the same value in that column count as equal.
            return Compare(a, b) == 0;
        }

        public int Compare(ListaDistribucion a, ListaDistribucion b)
        {
            // A new EntityPropertyComparer is built on every call, keyed by the enum member's
            // name, so each column name must match an entity property name.
            EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
            return comparer.Compare(a, b);
        }

        public ListaDistribucionColumn WhichComparison
        {
            get { return whichComparison; }
            set { whichComparison = value; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ListaDistribucionComparer()
        {
            whichComparison = (ListaDistribucionColumn)Enum.GetValues(typeof(ListaDistribucionColumn)).GetValue(0);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ListaDistribucionComparer(ListaDistribucionColumn column)
        {
            whichComparison = column;
        }

        /// <summary>
        /// With the parameterless constructor this stays at the enum's first (lowest) defined member until
        /// WhichComparison is set.
        /// </summary>
        private ListaDistribucionColumn whichComparison;
    }
}
