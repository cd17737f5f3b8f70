using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	 /// <summary>
	 /// Sorts by the property whose name equals the enum member name of the chosen column.
	 /// </summary>
	 public class SGAPedidoEntradaComparer : System.Collections.Generic.IComparer<SGAPedidoEntrada>
	{
		///<summary>
		///This member is not meant to be used as part of your code.
		///</summary>
		private SGAPedidoEntradaColumn whichComparison;
		
		///<summary>
		///This member is not meant to be used as part of your code.
		///</summary>
		public SGAPedidoEntradaComparer()
		{
            this.whichComparison = (SGAPedidoEntradaColumn)System.Enum.GetValues(typeof(SGAPedidoEntradaColumn)).GetValue(0);
		}
		
		///<summary>
		///This member is not meant to be used as part of your code.
		///</summary>
        public SGAPedidoEntradaComparer(SGAPedidoEntradaColumn column)
        {
            this.whichComparison = column;
        }
        
		///<summary>
		///This member is not meant to be used as part of your code.
		///</summary>
        public bool Equals(SGAPedidoEntrada a, SGAPedidoEntrada b)
		{
			// Equality here means equal on the chosen column only, so orders with different
			// identifiers can compare equal.
			return Compare(a,b) == 0;
		}
		
		///<summary>
		///This member is not meant to be used as part of your code.
		///</summary>
		public int GetHashCode(SGAPedidoEntrada entity)
		{
			// Uses the entity's own hash, which need not agree with Equals above when entities
			// differ yet share a column value.
			return entity.GetHashCode();
		}
		
		///<summary>
		///This member is not meant to be used as part of your code.
		///</summary>
		public int Compare(SGAPedidoEntrada a, SGAPedidoEntrada b)
		{
			// A new comparer is built on every call, so changing WhichComparison takes effect on
			// the next comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());

            return comparer.Compare(a, b);
        }
        
		///<summary>
		///This member is not meant to be used as part of your code.
		///</summary>
        public SGAPedidoEntradaColumn WhichComparison
        {
            get
            {
                return whichComparison;
            }
            set
            {
                whichComparison = value;
            }
        }
	}
}
