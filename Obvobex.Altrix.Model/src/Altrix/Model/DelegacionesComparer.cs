using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Methods of comparing two <see cref="Delegaciones"/> entities.
	/// </summary>
	public class DelegacionesComparer : System.Collections.Generic.IComparer<Delegaciones> 
	{
		/// <summary>
		/// The property to perform the comparison on.
		/// </summary>
		DelegacionesColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DelegacionesComparer"/> class.
		/// </summary>
		public DelegacionesComparer()
		{
			this.whichComparison = (DelegacionesColumn)System.Enum.GetValues(typeof(DelegacionesColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DelegacionesComparer"/> class.
		/// </summary>
		/// <param name="column">Target column for the comparer.</param>
		public DelegacionesComparer(DelegacionesColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// 	Determines whether the two instances of the <see cref="Delegaciones"/> class are equal.
		/// </summary>
		/// <param name="a">an instance of <see cref="Delegaciones"/> to compare.</param>
		/// <param name="b">another instance of <see cref="Delegaciones"/> to compare.</param>
		/// <returns>true if the instances compare as equal; otherwise false.</returns>
		public bool Equals(Delegaciones a, Delegaciones b)
		{
            // Equal means the same value in the chosen column only, not that every field matches.
            return this.Compare(a, b) == 0;
		}

        /// <summary>
        ///     Returns the hash code for the <see cref="Delegaciones"/> entity.
        /// </summary>
        /// <param name="entity"><see cref="Delegaciones"/> instance.</param>
        /// <returns>Hashcode.</returns>
        public int GetHashCode(Delegaciones entity)
        {
            // This hash covers every field, while Equals above looks at one column; items that are
            // equal here can still hash differently.
            return entity.GetHashCode();
        }
		
		/// <summary>
		/// Compare entities
		/// </summary>
		/// <param name="a">Delegaciones instance</param>
		/// <param name="b">Delegaciones instance</param>
		/// <returns>0 if the instances are equal, or -1 is a is less than b, or 1 if a is greater than 1.</returns>
		public int Compare(Delegaciones a, Delegaciones b)
		{
		    // The column is compared by its property name through reflection, so each enum member
		    // must have the same name as a property.
		    EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
		    return epc.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the target column to be evaluated for this comparer.
		/// </summary>
		/// <value>One of the <see cref="DelegacionesColumn"/> enumeration values. The default is the PK column.</value>
		public DelegacionesColumn WhichComparison
		{
			// With the default constructor the column is the enum's first (lowest) defined member.
			get{ return whichComparison; }
			set{ whichComparison = value; }
		}
	
	}
}
