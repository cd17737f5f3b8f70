using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{

	/// <summary>
	/// Provides a Comparer class for a collection of <see cref="LineaEmpleadoOF"/> objects.
	/// </summary>
	
  	
	public class LineaEmpleadoOFComparer : IComparer<LineaEmpleadoOF>
	{
	   	private LineaEmpleadoOFColumn whichComparison;

	   	/// <summary>
		/// Initializes a new instance of the LineaEmpleadoOFComparer class.
		/// </summary>
	   	public LineaEmpleadoOFComparer()
	   	{
            whichComparison = (LineaEmpleadoOFColumn)System.Enum.GetValues(typeof(LineaEmpleadoOFColumn)).GetValue(0);
	   	}

	   	/// <summary>
		/// Initializes a new instance of the LineaEmpleadoOFComparer class.
		/// </summary>
	   	public LineaEmpleadoOFComparer(LineaEmpleadoOFColumn column)
	   	{
            // Without this constructor the field keeps the enum's first (lowest) defined member, so a
            // parameterless comparer sorts on that column.
            whichComparison = column;
	   	}

		/// <summary>
		/// Provides a method that takes two LineaEmpleadoOF objects and returns a value indicating 
		/// whether they're equal.
		/// </summary>
		/// <param name="a">The first LineaEmpleadoOF object to compare.</param>
		/// <param name="b">The second LineaEmpleadoOF object to compare.</param>
		/// <returns>A value indicating whether the two LineaEmpleadoOF objects are equal.</returns>
		public bool Equals(LineaEmpleadoOF a, LineaEmpleadoOF b)
		{
			// Equality means "same value in the chosen column", not the same record; two different
			// lines can be equal here.
			return Compare(a,b) == 0;
		}
		
		/// <summary>
		/// Provides a method that takes an LineaEmpleadoOF object and returns a hash code for it.
		/// </summary>
		/// <param name="entity">The LineaEmpleadoOF object to hash.</param>
		/// <returns>A hash code for the specified LineaEmpleadoOF object.</returns>
		public int GetHashCode(LineaEmpleadoOF entity)
		{
			// Uses the entity's own hash, not the compared column, so lines equal under Equals may
			// hash differently; throws on a null entity.
			return entity.GetHashCode();
		}

	   	/// <summary>
	   	/// Provides a method that compares two LineaEmpleadoOF objects.
	   	/// </summary>
        public int Compare(LineaEmpleadoOF a, LineaEmpleadoOF b)
        {
			// The comparer is built on every call from the column's enum name, so that name must
			// match a property name on LineaEmpleadoOF.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a,b);
        }

		/// <summary>
		/// Gets or sets the LineaEmpleadoOFColumn to sort on.
		/// </summary>
		public LineaEmpleadoOFColumn WhichComparison
		{
			get {return whichComparison;}
			// Changing this between comparisons changes the sort order of any collection still
			// being sorted with this instance.
			set {whichComparison = value;}
		}

	}
	
}
