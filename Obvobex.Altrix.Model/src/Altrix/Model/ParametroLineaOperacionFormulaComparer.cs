using System;
using System.Collections.Generic;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Allows sorting a collection of ParametroLineaOperacionFormula
	/// </summary>
	public class ParametroLineaOperacionFormulaComparer : System.Collections.Generic.IComparer<ParametroLineaOperacionFormula>	
	{
		/// <summary>
		/// Defaults to the enum's lowest-valued member when the parameterless constructor is used, so
		/// sorting then uses that column.
		/// </summary>
		ParametroLineaOperacionFormulaColumn whichComparison;

		#region Default Comparer
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroLineaOperacionFormulaComparer"/> class.
		/// </summary>
		public ParametroLineaOperacionFormulaComparer()
		{
			this.whichComparison = (ParametroLineaOperacionFormulaColumn)Enum.GetValues(typeof(ParametroLineaOperacionFormulaColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroLineaOperacionFormulaComparer"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public ParametroLineaOperacionFormulaComparer(ParametroLineaOperacionFormulaColumn column)
		{
		this.whichComparison = column;
		}
		#endregion

		#region Comparison
		/// <summary>
		/// Determines whether the specified ParametroLineaOperacionFormula instances are considered equal.
		/// </summary>
		/// <param name="a">The first.</param>
		/// <param name="b">The second.</param>
		/// <returns>
		/// 	<c>true</c> if the specified a is equal to b; otherwise, <c>false</c>.
		/// </returns>
		public bool Equals(ParametroLineaOperacionFormula a, ParametroLineaOperacionFormula b)
		{
			// Equality means only that the chosen column compares equal, so two different records
			// can be "equal" here.
			return Compare(a,b) == 0;
		}

		/// <summary>
		/// Gets the hash code.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		public int GetHashCode(ParametroLineaOperacionFormula entity)
		{
			// Hashing ignores the compared column, so records equal under Equals may still get
			// different hash codes.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the specified ParametroLineaOperacionFormula instances.
		/// </summary>
		/// <param name="a">The first ParametroLineaOperacionFormula.</param>
		/// <param name="b">The second ParametroLineaOperacionFormula.</param>
		/// <returns></returns>
		public int Compare(ParametroLineaOperacionFormula a, ParametroLineaOperacionFormula b)
		{
			// The column's enum name is passed as the property name, so each enum member must
			// match a property name on the entity.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			// A new property comparer is built on every call; changing WhichComparison takes
			// effect on the next comparison.
			return comparer.Compare(a,b);
		}
		#endregion
	
		#region Comparison Enums
		/// <summary>
		/// Gets or sets the compared column.
		/// </summary>
		/// <value>The column.</value>
		public ParametroLineaOperacionFormulaColumn WhichComparison
		{
			get
			{
				return this.whichComparison;
			}
			set
			{
				whichComparison = value;
			}
		}
		#endregion
	} // End Comparer
}
