using System;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Compares two <see cref="Stock"/> instances by the selected column.
	/// </summary>
	public class StockComparer : IComparer<Stock>
	{
		/// <summary>
		/// Defaults to the first StockColumn member when the parameterless constructor is used and
		/// WhichComparison is never set.
		/// </summary>
		StockColumn whichComparison;
		
		/// <summary>
		/// Instantiate an instance of this class.
		/// </summary>
		public StockComparer ()
		{
			whichComparison = (StockColumn)Enum.GetValues(typeof(StockColumn)).GetValue(0);
		}

		/// <summary>
		/// Instantiate an instance of this class.
		/// </summary>
		public StockComparer (StockColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Returns a value indicating whether the entities are equal.
		/// </summary>
		/// <param name="a">left value to compare</param>
		/// <param name="b">right value to compare</param>
		public bool Equals(Stock a, Stock b)
		{
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Evaluates the specified object instance, and calculates the hash value of the object value.
		/// </summary>
		/// <param name="entity">Instance of <see cref="Stock" /> to be evaluated.</param>
		/// <returns>The hash value of the supplied <see cref="Stock" /> instance.</returns>
		public int GetHashCode(Stock entity)
		{
			// Delegates to the entity's own hash, so it throws on a null entity while Compare
			// receives nulls as they are.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Performs a value comparison on two <see cref="Obvobex.Altrix.Model.Stock"/> instances
		/// </summary>
		/// <param name="a">Object 1</param>
		/// <param name="b">Object 2</param>
		/// <returns>0 if values are equal, -1 if Value 1 is lessthen Value 2, else 1.</returns>
  		public int Compare(Stock a, Stock b)
		{
			// A new property comparer is built on every call, keyed by the enum member's name, so
			// each StockColumn name must match a Stock property name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}//end Compare

		/// <summary>
		/// Comparison Type Enum
		/// </summary>
		public StockColumn WhichComparison
		{
			get{return whichComparison;}
			set{whichComparison = value;}
		}//end WhichComparison
		
	}//End StockComparer Class
}//End Namespace
