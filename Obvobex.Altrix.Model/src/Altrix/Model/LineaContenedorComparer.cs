using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///     The default implementation of the <see cref="IComparer{LineaContenedor}"> interface </see>
	/// </summary>
	public class LineaContenedorComparer : IComparer<LineaContenedor>
	{
		/// <summary>
		/// With the parameterless constructor this defaults to the first enumeration member.
		/// </summary>
		LineaContenedorColumn whichComparison;

		#region Constructors and Destructor

		/// <summary>
		///     Constructs a new instance of the <see cref="LineaContenedorComparer"> class.</see>
		/// </summary>
		public LineaContenedorComparer()
		{
			this.whichComparison = (LineaContenedorColumn)System.Enum.GetValues(typeof(LineaContenedorColumn)).GetValue(0);
		}

		/// <summary>
		///     Constructs a new instance of the <see cref="LineaContenedorComparer"> class.</see>
		/// </summary>
		/// <param name="column">The strongly-typed enumeration of the LineaContenedorColumn</param>
		public LineaContenedorComparer(LineaContenedorColumn column)
		{
			this.whichComparison = column;
		}
		#endregion

		#region IComparer<LineaContenedor> Members

		/// <summary>
		/// Determines whether two instances of <see cref="LineaContenedor"/> compare as equal.
		/// </summary>
		/// <returns>True if both instances compare as equal, false otherwise.</returns>
		/// <param name="a">The first instance to compare.</param>
		/// <param name="b">The second instance to compare.</param>
		public bool Equals(LineaContenedor a, LineaContenedor b)
		{
			// Equal here means equal on the selected column only.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Gets the hash code for the entity.
		/// </summary>
		/// <param name="entity">The instance of <see cref="LineaContenedor"> from which to retrieve a hashcode</see></param>
		/// <returns>A hashcode for this particular entity</returns>
		public int GetHashCode(LineaContenedor entity)
		{
			// Uses the entity's value hash, which throws if a string field is null and does not
			// match the column-only Equals.
			return entity.GetHashCode();
		}
		
		/// <summary>
		///     Compares two instances of <see cref="LineaContenedor"> and returns an integer that indicates</see> 
		///     whether the first instance is less than, equal, or greater than the other.
		/// </summary>
		/// <returns>
		/// <para>A signed number indicating the relative values of this instance and value.</para>
		/// <para><list type="table">
		/// <listheader>
		/// <term>Value</term>
		/// <description>Description</description>
		/// </listheader>
		///    <item>
		///	        <term>Less than zero</term>
		///	        <description>This instance is less than value.</description>
		///    </item>
		///    <item>
		///	        <term> Zero</term>
		///	        <description> This instance is equal to value. </description>
		///    </item>
		///    <item>
		///	        <term>Greater than zero</term>
		///	        <description>This instance is greater than value.</description>
		///    </item>
		/// </list></para>
		/// </returns>
		/// <param name="a">The first instance to compare.</param>
		/// <param name="b">The second instance to compare.</param>
		public int Compare(LineaContenedor a, LineaContenedor b)
		{
			// The enumeration name must match a property name, because comparison works on the
			// property by name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets the strongly-typed enumeration of the <see cref="LineaContenedorColumn"/>.
		/// </summary>
		public LineaContenedorColumn WhichComparison
		{
			get { return whichComparison; }
			// Changing this while a sort is running changes the order midway.
			set { whichComparison = value; }
		}
		
		#endregion
	}
}
