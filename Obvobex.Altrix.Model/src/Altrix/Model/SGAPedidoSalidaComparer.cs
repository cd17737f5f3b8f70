namespace Obvobex.Altrix.Model
{
    using System.Collections.Generic;


    
    /// <summary>
    /// This class is used to sort (i.e. order) a list of SGAPedidoSalida objects.
    /// </summary>
    public class SGAPedidoSalidaComparer : IComparer<SGAPedidoSalida>
    {
		

        private SGAPedidoSalidaColumn whichComparison;

        /// <summary>
        /// Without a column, whichComparison keeps the enum's first (lowest) defined member, so sorting uses
        /// whatever column that maps to.
        /// </summary>
        public SGAPedidoSalidaComparer()
        {
            this.whichComparison = (SGAPedidoSalidaColumn)System.Enum.GetValues(typeof(SGAPedidoSalidaColumn)).GetValue(0);
        }
        public SGAPedidoSalidaComparer(SGAPedidoSalidaColumn column)
        {
            this.whichComparison = column;
        }

        /// <summary>
        /// Equality here means equal on the chosen column only, so two different orders can count
        /// as equal.
        /// </summary>
        public bool Equals(SGAPedidoSalida a, SGAPedidoSalida b)
        {          
            return 0==Compare(a, b);
        }
        /// <summary>
        /// Hash ignores the chosen column, so equal-by-column orders may hash differently.
        /// </summary>
        public int GetHashCode(SGAPedidoSalida entity)
        {
            return entity.GetHashCode();
        }

        public int Compare(SGAPedidoSalida a, SGAPedidoSalida b)
        {
            // A new comparer is built on every call, keyed by the enum name as a property name, so
            // changing WhichComparison applies to the next compare.
            EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
            return comparer.Compare(a, b);
           
        }

        public SGAPedidoSalidaColumn WhichComparison
        {
            get { return whichComparison; }
            set { whichComparison = value; }
        }
        
    }
}
