using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	#region RelacionComparer

	/// <summary>
	/// Specialized Comparison class.
	/// </summary>
	public class RelacionComparer : IComparer<Relacion>
	{
		/// <summary>
		/// Defaults to the first RelacionColumn value when the parameterless constructor is used.
		/// </summary>
		RelacionColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the RelacionComparer class.
		/// </summary>
		public RelacionComparer()
		{
			whichComparison = (RelacionColumn)Enum.GetValues(typeof(RelacionColumn)).GetValue(0);
		}

		
		/// <summary>
		/// Initializes a new instance of the RelacionComparer class.
		/// </summary>
		public RelacionComparer(RelacionColumn column)
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Equality means equal on the chosen column only, not on the whole entity.
		/// </summary>
		public bool Equals(Relacion a, Relacion b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(Relacion entity)
		{
			return entity.GetHashCode();
		}


		/// <summary>
		/// Compares two objects of the same type on the selected column and returns a value indicating whether one is less than, equal to, or greater than the other.
		/// </summary>
		/// <param name="a">a</param>
		/// <param name="b">b</param>
		/// <returns>Value Condition Less than zero x is less than y. Zero x equals y. Greater than zero x is greater than y.</returns>
		public int Compare(Relacion a, Relacion b)
		{
			// A new property comparer is created on every call, with the column looked up by its
			// enum name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}


		public RelacionColumn WhichComparison
		{
			get {return this.whichComparison;}
			set {this.whichComparison = value;}
		}
	}
	#endregion
} // end namespace
