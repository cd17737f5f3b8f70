using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Comparer for two ParametroLineaOperacionOF entities
	/// </summary>
	public class ParametroLineaOperacionOFComparer : IComparer<ParametroLineaOperacionOF>
	{
		/// <summary>
		/// With the parameterless constructor this holds the enum's first defined member, so comparisons
		/// use that column.
		/// </summary>
		private ParametroLineaOperacionOFColumn whichComparison;

		public ParametroLineaOperacionOFComparer()
		{
			this.whichComparison = (ParametroLineaOperacionOFColumn)System.Enum.GetValues(typeof(ParametroLineaOperacionOFColumn)).GetValue(0);
		}

		/// <summary>
		/// constructor that accepts the specific comparison
		/// </summary>
		/// <param name="column">A ParametroLineaOperacionOF Entity <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOFColumn"/> to perform</param>
		public ParametroLineaOperacionOFComparer(ParametroLineaOperacionOFColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines whether the two ParametroLineaOperacionOF objects compare as equal.
		/// </summary>
		/// <returns>
		/// true if the comparison of both objects returns 0; otherwise, false.
		/// </returns>
		/// <param name="a">The first ParametroLineaOperacionOF object</param>
		/// <param name="b">The second ParametroLineaOperacionOF object</param>
		public bool Equals(ParametroLineaOperacionOF a, ParametroLineaOperacionOF b)
		{
			// Equality follows the chosen column only: two distinct entities with the same value
			// in that column are equal.
			return Compare(a, b) == 0;		
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public int GetHashCode(ParametroLineaOperacionOF entity)
		{
			// Uses the entity's own hash, not the compared column, so values equal under Equals
			// may hash differently; avoid this pair in hash-based collections.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// This method performs the comparison of two ParametroLineaOperacionOF objects
		/// </summary>
		/// <param name="a">The first ParametroLineaOperacionOF <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> object</param> 
		/// <param name="b">The second ParametroLineaOperacionOF <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> object</param> 
		/// <returns>An integer that represents the comparison result between two ParametroLineaOperacionOF objects</returns>
		/// <remarks>The comparison is done on the property named by the ParametroLineaOperacionOFColumn referenced by whichComparison value</remarks>
		public int Compare(ParametroLineaOperacionOF a, ParametroLineaOperacionOF b)
		{
			// The enum member's name is used as the property name, so each column member must
			// match a property of the entity. A new comparer is built on every call, which costs
			// an allocation per comparison during a sort.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the comparison
		/// </summary>
		/// <value>ParametroLineaOperacionOFColumn to be compared <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOFColumn"/></value>
		public ParametroLineaOperacionOFColumn WhichComparison
		{
			get {return this.whichComparison;}
			set {this.whichComparison = value;} 
		}
	}
}
