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
	/// Comparer class for <see cref="FormaPagos"/>.
	///</summary>
	public class FormaPagosComparer : IComparer<FormaPagos>
	{
		/// <summary>
		/// Defaults to the first FormaPagosColumn member when the parameterless constructor is
		/// used, so comparisons then run on that column.
		/// </summary>
		FormaPagosColumn whichComparison;
		
		/// <summary>
		///  Constructor for ObjectComparer.
		///</summary>
		public FormaPagosComparer()
		{			 
			whichComparison = (FormaPagosColumn)System.Enum.GetValues(typeof(FormaPagosColumn)).GetValue(0);
		}
		
		// <summary>
		///  Constructor for ObjectComparer.
		///</summary>
		///<param name="column"><see cref="Obvobex.Altrix.Model.FormaPagosColumn"/> to perform comparison on.</param>
		public FormaPagosComparer(FormaPagosColumn column)
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Compare entity <c>FormaPagos</c>.
		///</summary>
		public bool Equals(FormaPagos a, FormaPagos b)
		{
			// Equality here means equal on the single chosen column only, not full value equality.
			return Compare(a, b) == 0; 
		}

		/// <summary>
		/// GetHashCode for entity <c>FormaPagos</c>.
		///</summary>
		public int GetHashCode(FormaPagos entity)
		{
			// Uses the entity's own hash, which does not follow the chosen column; two entities
			// equal under Equals above may hash differently.
			return entity.GetHashCode(); 
		}

		/// <summary>
		/// Compare entity <see cref="Obvobex.Altrix.Model.FormaPagos"/> with another entity of same type.
		///<param name="a">object a</param>
		///<param name="b">object b</param>
		///<returns><c>-1</c> if a is smaller; <c>0</c> if a equals b; <c>1</c> if a is larger.</returns>
		///</summary>
		public int Compare(FormaPagos a, FormaPagos b)
    	{
    		// The column enum's name is passed as the property name, so each FormaPagosColumn
    		// member must match a property name on FormaPagos.
    		EntityPropertyComparer EntityPropertyComparer = new EntityPropertyComparer(whichComparison.ToString());
    		return EntityPropertyComparer.Compare(a, b);
		}


        /// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.FormaPagosColumn"/> to perform comparison on.
		///</summary>
        public FormaPagosColumn WhichComparison
        {
            // Changing this between sorts switches the compared column without building a new
            // comparer.
            get { return whichComparison; }
			set { whichComparison = value; }
        } 
	
	} // End Comparer	
}
