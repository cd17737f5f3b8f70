using System;
using System.Collections.Generic;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Compare two LineaFormula objects. This comparer allow
	/// the ability to specify the column to perform the comparison.
	/// </summary>
	public class LineaFormulaComparer : IComparer<LineaFormula>
	{
		/// <summary>
		/// The LineaFormula Comparison To Perform.
		/// </summary>
		private LineaFormulaColumn whichComparison;
		
		/// <summary>
		/// Default public constructor.
		/// </summary>
		public LineaFormulaComparer()
		{
			whichComparison = (LineaFormulaColumn)Enum.GetValues(typeof(LineaFormulaColumn)).GetValue(0);
		}

		/// <summary>
		/// Public constructor. This will use the LineaFormulaColumn value to choose the comparison.
		/// </summary>
		/// <param name="column">The LineaFormulaColumn value to use as the value for the comparison.</param>
		public LineaFormulaComparer(LineaFormulaColumn column)
		{
			// The column is kept as an enum; Compare turns it into a property name with ToString,
			// so enum member names must match LineaFormula property names.
			whichComparison = column;
		}

		#region IComparer<LineaFormula> Members
		
		/// <summary>
		/// Returns whether one LineaFormula entity object is equal to another.
		/// </summary>
		/// <param name="a">First LineaFormula entity object to compare.</param>
		/// <param name="b">Second LineaFormula entity object to compared.</param>
		/// <returns>True if the LineaFormula entity objects are equal, false otherwise.</returns>
		public bool Equals(LineaFormula a, LineaFormula b)
		{
			// Equality here means equal only on the chosen column, not on every value, so two
			// different lines can count as equal.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Used to generate a hashcode for a LineaFormula entity.
		/// </summary>
		/// <param name="entity">The LineaFormula entity for which to generate a hash code.</param>
		/// <returns>The hashcode for the LineaFormula.</returns>
		public int GetHashCode(LineaFormula entity)
		{
			// The hash comes from the entity's own GetHashCode, not the chosen column, so it can
			// differ for two lines that Equals calls equal.
			return entity.GetHashCode();
		}
		/// <summary>
		/// Compares two LineaFormula entities to perform sorting, etc.
		/// </summary>
		/// <param name="a">One LineaFormula entity object to compare.</param>
		/// <param name="b">Another LineaFormula entity object to compare.</param>
		/// <returns>A signed integer that indicates the relative values of the LineaFormula entities.</returns>
		public int Compare(LineaFormula a, LineaFormula b)
		{
			// A new property comparer is built on every call; with the default constructor the
			// column is the enum's first (lowest) defined member.
			EntityPropertyComparer propertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return propertyComparer.Compare(a, b);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or Sets which LineaFormulaColumn to use for comparison.
		/// </summary>
		public LineaFormulaColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion
	}
}
