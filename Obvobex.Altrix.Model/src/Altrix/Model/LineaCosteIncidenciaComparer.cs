using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///     The default implementation of the <see cref="IComparer{LineaCosteIncidencia}"> interface </see>
	/// </summary>
	public class LineaCosteIncidenciaComparer : IComparer<LineaCosteIncidencia>
	{
		/// <summary>
		/// Defaults to the first enumeration member when the parameterless constructor is used, so
		/// sorting then runs on that column.
		/// </summary>
		LineaCosteIncidenciaColumn whichComparison;

		#region Constructors and Destructor

		/// <summary>
		///     Constructs a new instance of the <see cref="LineaCosteIncidenciaComparer"> class.</see>
		/// </summary>
		public LineaCosteIncidenciaComparer()
		{
			this.whichComparison = (LineaCosteIncidenciaColumn)Enum.GetValues(typeof(LineaCosteIncidenciaColumn)).GetValue(0);
		}

		/// <summary>
		///     Constructs a new instance of the <see cref="LineaCosteIncidenciaComparer"> class.</see>
		/// </summary>
		/// <param name="column">The strongly-typed enumeration of the LineaCosteIncidenciaColumn</param>
		public LineaCosteIncidenciaComparer(LineaCosteIncidenciaColumn column)
		{
			this.whichComparison = column;
		}
		#endregion

		#region IComparer<LineaCosteIncidencia> Members

		/// <summary>
		/// Determines whether two instances of <see cref="LineaCosteIncidencia"/> compare as equal.
		/// </summary>
		/// <returns>True if both instances compare as equal, false otherwise.</returns>
		/// <param name="a">The first instance to compare.</param>
		/// <param name="b">The second instance to compare.</param>
		public bool Equals(LineaCosteIncidencia a, LineaCosteIncidencia b)
		{
			// Equality here means equal on the selected column only, so two different lines with
			// the same value in that column count as equal.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Gets the hash code for the entity.
		/// </summary>
		/// <param name="entity">The instance of <see cref="LineaCosteIncidencia"> from which to retrieve a hashcode</see></param>
		/// <returns>A hashcode for this particular entity</returns>
		public int GetHashCode(LineaCosteIncidencia entity)
		{
			// Hashes the whole entity while Equals looks at one column, so this pair does not keep
			// hash and equality consistent for use as a dictionary comparer.
			return entity.GetHashCode();
		}
		
		/// <summary>
		///     Compares two instances of <see cref="LineaCosteIncidencia"> and returns an integer that indicates</see> 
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
		public int Compare(LineaCosteIncidencia a, LineaCosteIncidencia b)
		{
			// The column enum name is passed as a property name, so every enumeration member must
			// match a property of the entity exactly.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets the strongly-typed enumeration of the <see cref="LineaCosteIncidenciaColumn"/>.
		/// </summary>
		public LineaCosteIncidenciaColumn WhichComparison
		{
			get { return whichComparison; }
			// Changing this on a live comparer changes the sort column for every later Compare
			// call, including calls made during a sort already running.
			set { whichComparison = value; }
		}
		
		#endregion
	}
}
