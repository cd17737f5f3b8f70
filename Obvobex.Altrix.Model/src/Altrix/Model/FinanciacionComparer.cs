using System.Collections.Generic;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Compares one <see cref="Financiacion"/> to another.
	/// </summary>
	public class FinanciacionComparer : IComparer<Financiacion>
	{
		private FinanciacionColumn whichComparison;
		

		/// <summary>
		/// Initializes a new instance of the <see cref="FinanciacionComparer"/> class.
		/// </summary>
		public FinanciacionComparer()
		{
			whichComparison = (FinanciacionColumn)System.Enum.GetValues(typeof(FinanciacionColumn)).GetValue(0);
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="FinanciacionComparer"/> class.
		/// </summary>
		/// <param name="column"> The FinanciacionColumn to compare.</param>
		public FinanciacionComparer(FinanciacionColumn column)
		{
			// Without this constructor the comparison uses the enum's first (lowest) defined member until
			// WhichComparison is set.
			whichComparison = column;
		}

		/// <summary>
		/// Determines whether the specified <see cref="Financiacion"/> instances are considered equal 
		///  based on the <see cref="FinanciacionColumn"/> specified by the <see cref="WhichComparison"/> property.
		/// </summary>
		/// <param name="a">First <see cref="Financiacion"/> to compare.</param>
		/// <param name="b">Second <see cref="Financiacion"/> to compare.</param>
		/// <returns>true if the <see cref="Financiacion"/> instances are equal; otherwise, false.</returns>
		public bool Equals(Financiacion a, Financiacion b)
		{
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns a hash code for the specified <see cref="Financiacion"/>. 
		/// </summary>
		/// <param name="entity"> The <see cref="Financiacion"/> for which a hash code is to be returned. </param>
		/// <returns>A hash code for the specified <see cref="Financiacion"/>. </returns>
		public int GetHashCode(Financiacion entity)
		{
			// Hashes the whole entity value and not just the compared column. Items that are equal
			// by column can hash differently, so this does not fit hash-based collections.
			return entity.GetHashCode();
		}

		
		/// <summary>
		/// Compares two Financiacion.
		/// </summary>
		/// <param name="a">First Financiacion to compare.</param>
		/// <param name="b">Second Financiacion to compare.</param>
		/// <returns>less than zero if a is less than b.
		///  zero if a equals b.
		///  greater than zero if a is greater than b.</returns>
		public int Compare(Financiacion a, Financiacion b)
		{
			// The enum member's name is used as the property name to compare, so each
			// FinanciacionColumn member must match a Financiacion property. A new
			// EntityPropertyComparer is created on every call.
			EntityPropertyComparer compare = new EntityPropertyComparer(this.whichComparison.ToString());
			return compare.Compare(a, b);		
		}
		
		/// <summary>
		/// Gets or Sets the FinanciacionColumn to compare.
		/// </summary>
		public FinanciacionColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
