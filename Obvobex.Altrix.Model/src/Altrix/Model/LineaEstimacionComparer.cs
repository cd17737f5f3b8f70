using System;
using System.Collections.Generic;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Compare two LineaEstimacion objects. This comparer allow
	/// the ability to specify the column to perform the comparison.
	/// </summary>
	public class LineaEstimacionComparer : IComparer<LineaEstimacion>
	{
		/// <summary>
		/// The LineaEstimacion Comparison To Perform.
		/// </summary>
		private LineaEstimacionColumn whichComparison;
		
		/// <summary>
		/// Default public constructor.
		/// </summary>
		public LineaEstimacionComparer()
		{
			whichComparison = (LineaEstimacionColumn)Enum.GetValues(typeof(LineaEstimacionColumn)).GetValue(0);
		}

		/// <summary>
		/// Public constructor. This will use the LineaEstimacionColumn value to choose the comparison.
		/// </summary>
		/// <param name="column">The LineaEstimacionColumn value to use as the value for the comparison.</param>
		public LineaEstimacionComparer(LineaEstimacionColumn column)
		{
			// Compare turns the enum name into a property name, so LineaEstimacionColumn member
			// names must match LineaEstimacion property names.
			whichComparison = column;
		}

		#region IComparer<LineaEstimacion> Members
		
		/// <summary>
		/// Returns whether one LineaEstimacion entity object is equal to another.
		/// </summary>
		/// <param name="a">First LineaEstimacion entity object to compare.</param>
		/// <param name="b">Second LineaEstimacion entity object to compared.</param>
		/// <returns>True if the LineaEstimacion entity objects are equal, false otherwise.</returns>
		public bool Equals(LineaEstimacion a, LineaEstimacion b)
		{
			// Counts as equal when the chosen column matches, even if other values differ.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Used to generate a hashcode for a LineaEstimacion entity.
		/// </summary>
		/// <param name="entity">The LineaEstimacion entity for which to generate a hash code.</param>
		/// <returns>The hashcode for the LineaEstimacion.</returns>
		public int GetHashCode(LineaEstimacion entity)
		{
			// The hash covers every column, not only the chosen one, so it can differ for lines
			// this comparer calls equal.
			return entity.GetHashCode();
		}
		/// <summary>
		/// Compares two LineaEstimacion entities to perform sorting, etc.
		/// </summary>
		/// <param name="a">One LineaEstimacion entity object to compare.</param>
		/// <param name="b">Another LineaEstimacion entity object to compare.</param>
		/// <returns>A signed integer that indicates the relative values of the LineaEstimacion entities.</returns>
		public int Compare(LineaEstimacion a, LineaEstimacion b)
		{
			// A new property comparer is built on each call; with the default constructor the
			// column is the enum's first (lowest) defined member.
			EntityPropertyComparer propertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return propertyComparer.Compare(a, b);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or Sets which LineaEstimacionColumn to use for comparison.
		/// </summary>
		public LineaEstimacionColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion
	}
}
