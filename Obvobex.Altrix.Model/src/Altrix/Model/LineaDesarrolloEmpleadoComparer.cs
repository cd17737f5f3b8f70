using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the method that will handle sort for the collection.
	/// </summary>
	public class LineaDesarrolloEmpleadoComparer : IComparer<LineaDesarrolloEmpleado>
	{	
		/// <summary>
		/// With the default constructor this holds the enum's first defined value, so sorting uses that
		/// column.
		/// </summary>
		LineaDesarrolloEmpleadoColumn whichComparison;

		/// <summary>
		/// The default constructor.
		/// </summary>
		public LineaDesarrolloEmpleadoComparer()
		{
			this.whichComparison = (LineaDesarrolloEmpleadoColumn)Enum.GetValues(typeof(LineaDesarrolloEmpleadoColumn)).GetValue(0);
		}
		
		/// <summary>
		/// The constructor with the column paramater.
		/// </summary>		
		public LineaDesarrolloEmpleadoComparer(LineaDesarrolloEmpleadoColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <param name="a">Object a.</param>
		/// <param name="b">Object b.</param>
		/// <returns>True if equal.</returns>
		public bool Equals(LineaDesarrolloEmpleado a, LineaDesarrolloEmpleado b)
		{
			// Equality follows the sort column only, so two different lines with the same value in
			// that column count as equal.
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Serves as a hash function for a particular type. System.Object.GetHashCode() 
		/// is suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <param name="entity">Entity to hash</param>
		/// <returns>Hash Code.</returns>
		public int GetHashCode(LineaDesarrolloEmpleado entity) 
		{
			// The hash ignores the sort column, so it can differ for items that Equals treats as
			// equal.
			return entity.GetHashCode();
		}
		
		#region IComparer<LineaDesarrolloEmpleado> Members

		/// <summary>
		/// Compares two objects and returns a value indicating whether one is less than,
		/// equal to, or greater than the other. For more information, check the MSDN ms144405 page.
		/// </summary>
		/// <param name="a">First argument.</param>
		/// <param name="b">Second argument.</param>
		/// <returns>The sort order.</returns>
		public int Compare(LineaDesarrolloEmpleado a, LineaDesarrolloEmpleado b)
		{
			// A new EntityPropertyComparer is built on every call, so changing WhichComparison
			// takes effect on the next comparison.
			EntityPropertyComparer myComparer = new EntityPropertyComparer(whichComparison.ToString());
			return myComparer.Compare(a, b);
		}

		/// <summary>
		/// Gets or set column to sort on.
		/// </summary>
		public LineaDesarrolloEmpleadoColumn WhichComparison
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

		#endregion
	}
}
