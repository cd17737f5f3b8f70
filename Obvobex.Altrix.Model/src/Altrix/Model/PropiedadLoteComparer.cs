#region using directives

using System.Collections.Generic;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;
using System.Web.UI.WebControls;
using System.Collections;

#endregion

namespace Obvobex.Altrix.Model
{		
	/// <summary>
	/// Comparer class for <see cref="PropiedadLote"/>.
	///</summary>
	public class PropiedadLoteComparer : IComparer<PropiedadLote>
	{
		/// <summary>
		/// Without a column this defaults to the first PropiedadLoteColumn member, so comparisons
		/// run on that column.
		/// </summary>
		PropiedadLoteColumn whichComparison;
		
		/// <summary>
		///  Constructor for ObjectComparer.
		///</summary>
		public PropiedadLoteComparer()
		{			 
			whichComparison = (PropiedadLoteColumn)System.Enum.GetValues(typeof(PropiedadLoteColumn)).GetValue(0);
		}
		
		// <summary>
		///  Constructor for ObjectComparer.
		///</summary>
		///<param name="column"><see cref="Obvobex.Altrix.Model.PropiedadLoteColumn"/> to perform comparison on.</param>
		public PropiedadLoteComparer(PropiedadLoteColumn column)
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Compare entity <c>PropiedadLote</c>.
		///</summary>
		public bool Equals(PropiedadLote a, PropiedadLote b)
		{
			// Equal on the chosen column only; entities with different other fields can still
			// count as equal.
			return Compare(a, b) == 0; 
		}

		/// <summary>
		/// GetHashCode for entity <c>PropiedadLote</c>.
		///</summary>
		public int GetHashCode(PropiedadLote entity)
		{
			// Uses the full value hash, which does not match column-only Equals, so this pair is
			// unsuitable as a hash key comparer.
			return entity.GetHashCode(); 
		}

		/// <summary>
		/// Compare entity <see cref="Obvobex.Altrix.Model.PropiedadLote"/> with another entity of same type.
		///<param name="a">object a</param>
		///<param name="b">object b</param>
		///<returns><c>-1</c> if a is smaller; <c>0</c> if a equals b; <c>1</c> if a is larger.</returns>
		///</summary>
		public int Compare(PropiedadLote a, PropiedadLote b)
    	{
    		// The enum member name is used as the property name, so each PropiedadLoteColumn must
    		// match a PropiedadLote property.
    		EntityPropertyComparer EntityPropertyComparer = new EntityPropertyComparer(whichComparison.ToString());
    		return EntityPropertyComparer.Compare(a, b);
		}


        /// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.PropiedadLoteColumn"/> to perform comparison on.
		///</summary>
        public PropiedadLoteColumn WhichComparison
        {
            get { return whichComparison; }
			set { whichComparison = value; }
        } 
	
	} // End Comparer	
}
