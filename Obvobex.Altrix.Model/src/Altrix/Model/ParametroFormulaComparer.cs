#region Using Directives
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	#region ParametroFormulaComparer
	/// <summary>
	/// <para>Represents the method that will handle the <see cref="ParametroFormula"/> comparer.</para>
	/// </summary>
	/// 		
	public class ParametroFormulaComparer : IComparer<ParametroFormula>
	{
		/// <summary>
		/// <para>Default Constructor for ParametroFormulaComparer.</para>
		/// </summary>
		public ParametroFormulaComparer()
		{
			this.whichComparison = (ParametroFormulaColumn)System.Enum.GetValues(typeof(ParametroFormulaColumn)).GetValue(0);
		}
	
		/// <summary>
		/// <para>Constructor for ParametroFormulaComparer - takes a column value to compare on.</para>
		/// </summary>
		/// <param name="column">ParametroFormulaColumn.</param>

		public ParametroFormulaComparer(ParametroFormulaColumn column)
		{
			// The default constructor leaves this at the enum's first (lowest) defined member, so it compares on
			// that column.
			this.whichComparison = column;
		}
		
	
		/// <summary>
		/// Sorts by a single column. The column name is passed to EntityPropertyComparer, so enum
		/// names must match the property names.
		/// </summary>
		private ParametroFormulaColumn whichComparison;
		
		/// <summary>
		/// <para>Determines whether this instance and another specified <see cref="ParametroFormula"/> object have the same value.</para>
		/// </summary>
		/// <param name="a">A <see cref="ParametroFormula"/> object to compare with this instance.</param>
		/// <param name="b">A <see cref="ParametroFormula"/> object to compare with this instance.</param>
		/// <returns>true if the value of obj is a ParametroFormula object and its value is the same as this instance; otherwise, false</returns>
		#region Equals
		public bool Equals(ParametroFormula a, ParametroFormula b)
		{
			// Equal means equal on the chosen column only, which can disagree with GetHashCode
			// below, since that hashes all fields.
			return Compare(a, b) == 0;
		}
		#endregion
	
		/// <summary>
		/// <para>Returns the hash code for the specified <see cref="ParametroFormula"/> object.</para>
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public int GetHashCode(ParametroFormula entity)
		{
			// Hashes every value field of the entity, not just the compared column.
			return entity.GetHashCode();
		}
	
		/// <summary>
		/// <para>Compares two objects and returns a
		/// value indicating whether one is less than, equal to, or
		/// greater than the other.</para>
		/// </summary>
		/// <param name="a">First object to compare.</param>
		/// <param name="b">Second object to compare.</param>
		/// <returns>Signed number indicating the relative values of this instance and value.
		/// <list type="table"><listheader><term>Value</term><description>Condition</description></listheader>
		/// <item><term>Less than zero</term><description>This instance is less than value.</description></item>
		/// <item><term>Zero</term><description>This instance is equal to value.</description></item>
		/// <item><term>Greater than zero</term><description>This instance is greater than value.</description></item>
		/// </list></returns>
		#region Compare
		public int Compare(ParametroFormula a, ParametroFormula b)
		{
			// A new property comparer is built for every comparison, so a WhichComparison change
			// affects the next Compare call.
			EntityPropertyComparer epc
				= new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		#endregion
		
		/// <summary>
		/// <para>Gets or sets which <see cref="ParametroFormulaColumn"/> to do the comparison on.</para>
		/// </summary>
		public ParametroFormulaColumn WhichComparison
		{
			get
			{
				return this.whichComparison;
			}
			set
			{
				this.whichComparison = value;
			}	
		}
	}
	#endregion
}
