using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Sorts implementation of an <see cref="ParametroReceta"/>.
	///</summary>
	public class ParametroRecetaComparer : IComparer<ParametroReceta>
	{
		#region Private instance fields.
		private ParametroRecetaColumn whichComparison;
		#endregion

		#region Constructors.
		/// <summary>
		/// Constructs a new instance of the ParametroRecetaComparer class.
		/// </summary>
		public ParametroRecetaComparer()
		{
			whichComparison = (ParametroRecetaColumn)System.Enum.GetValues(typeof(ParametroRecetaColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Constructs a new instance of the ParametroRecetaComparer class.
		/// </summary>
		/// <param name="column">An instance of <see cref='ParametroRecetaColumn'/></param>
		public ParametroRecetaComparer(ParametroRecetaColumn column)
		{
			// With the parameterless constructor the comparison defaults to IdParametroReceta
			// (the enum's first (lowest) defined member).
			whichComparison = column;
		}
		#endregion
		
		#region Sort comparison methods
		/// <summary>
		/// Determines whether the specified <see cref="ParametroReceta"/> instances are considered equal.
		/// </summary>
		/// <param name="a">The first <see cref="object"/> to compare.</param>
		/// <param name="b">The second <see cref="object"/> to compare. </param>
		/// <returns>true if the <see cref="object"/> instances are equal; otherwise, false.</returns>
		public bool Equals(ParametroReceta a, ParametroReceta b)
		{
			// Equal means equal on the selected column only, not equal as whole entities.
			return Compare(a,b) == 0;
		}

		/// <summary>
		/// Hash function.
		/// </summary>
		/// <param name="entity">An <see cref="object"/> instance to calculate the hash code.</param> 
		/// <returns> A hash code for the current <see cref="object"/>.</returns>
		public int GetHashCode(ParametroReceta entity)
		{
			// The hash covers every column of the entity, so it does not follow the single-column
			// Equals above.
			return entity.GetHashCode();
		}
	
		/// <summary>
		/// Compares two <see cref="ParametroReceta"/> entities.
		/// </summary>
		/// <param name="a">The first <see cref="ParametroReceta"/> to compare.</param>
		/// <param name="b">The second <see cref="ParametroReceta"/> to compare. </param>
		/// <returns>-1 if a is less than b. 0 if a equals b. 1 if a is greater than b. </returns>
		public int Compare(ParametroReceta a, ParametroReceta b)
		{
			// The enum member name is used as the property name. Each ParametroRecetaColumn member
			// must match a ParametroReceta property exactly.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		#endregion	

		#region Public Instance Properties.
		/// <summary>
		/// Gets or sets which comparison is being done.
		/// </summary>
		/// <value>An instance of ParametroRecetaColumn that represents the current comparison, or which column to sort on. Sort can only be done one column at a time.</value>
		public ParametroRecetaColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}//end prop
		#endregion
	}//End class
}//End namespace
