#region Using directives

using System;
using System.Collections.Generic;

#endregion

namespace Obvobex.Altrix.Model
{	
	#region CentrosProductivosComparer

	/// <summary>
	/// Encapsulates the generic comparer for CentrosProductivos.
	/// </summary>
	public class CentrosProductivosComparer : System.Collections.Generic.IComparer<CentrosProductivos>
	{
		#region Constructors	
		/// <summary>
		/// Create an instance of CentrosProductivosComparer class.
		/// </summary>
		public CentrosProductivosComparer()
		{
			this.whichComparison = (CentrosProductivosColumn)Enum.GetValues(typeof(CentrosProductivosColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Create an instance of CentrosProductivosComparer class.
		/// </summary>
		/// <param name="column">The column which values to compare.</param>
 		public CentrosProductivosComparer(CentrosProductivosColumn column)
		{
			// Without this constructor the column stays at the enum's first (lowest) defined member, so sorting uses
			// the property that member names.
			this.whichComparison = column;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Indicates whether two entities are equal.
		/// </summary>
		/// <param name="a">The first instance of CentrosProductivos to compare to.</param>
		/// <param name="b">The second instance of CentrosProductivos to compare to.</param>
		/// <returns>A Boolean true value if equal, otherwise false.</returns>
		public bool Equals(CentrosProductivos a, CentrosProductivos b)
		{
			int result;
			// Equality here means "equal on the selected column only"; two different entities
			// sharing that column value count as equal.
			result = Compare( a, b );
			return result == 0;
		}

		/// <summary>
		/// Computes the hash code for an entity.
		/// </summary>
		/// <param name="entity">The instance of CentrosProductivos for which to get a hash code.</param>
		/// <returns>The hash code. </returns>
		public int GetHashCode(CentrosProductivos entity)
		{
			// The hash comes from the entity itself, not from the compared column, so
			// equal-by-column entities can still hash differently.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two entities.
		/// </summary>
		/// <param name="a">The first instance of CentrosProductivos to compare.</param>
		/// <param name="b">The second instance of CentrosProductivos to compare.</param>
		/// <returns>A signed number indicating the relative values of a and b.</returns>
		public int Compare(CentrosProductivos a, CentrosProductivos b)
		{
			// The comparison is done by an EntityPropertyComparer
			// on the property named by the selected column
			EntityPropertyComparer c = new EntityPropertyComparer(WhichComparison.ToString());
			// A new property comparer is built on every call, and the enum name must match a
			// property name on the entity exactly.
			return c.Compare(a,b);
		}
		#endregion

		#region Properties
		private CentrosProductivosColumn whichComparison;
		
		/// <summary>
		/// Gets or sets which column will be compared to sort a collection of CentrosProductivos.
		/// </summary>
 		public CentrosProductivosColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion
	}
	#endregion
	
} // end namespace
