using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///		Implements the <see cref="System.Collections.Generic.IComparer`1" /> to custom compare and sort 
	///		for <see cref="HijosEmpleado" /> by a property name.
	/// </summary>
	/// <remarks>
	///		Normally we would recommend just using reflection to find the property dynamically
	///		but this form shows how you can hard code what you want and how strongly typed 
	///		entities can be sorted. Better yet, you can pass in the actual property
	///		to use.
	/// </remarks>
	public class HijosEmpleadoComparer : System.Collections.Generic.IComparer<HijosEmpleado> 
	{	
		#region Class Members
		
		private HijosEmpleadoColumn whichComparison;
		
		#endregion
		
		#region Ctors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="HijosEmpleadoComparer" /> class.
		/// </summary>
		public HijosEmpleadoComparer()
		{
			whichComparison = (HijosEmpleadoColumn)System.Enum.GetValues(typeof(HijosEmpleadoColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="HijosEmpleadoComparer" /> class.
		/// </summary>
		/// <param name="column">A <see cref="HijosEmpleadoColumn"/> 
		/// that represent the column name used as the sentinel for comparison.</param>
		public HijosEmpleadoComparer(HijosEmpleadoColumn column)
		{
			whichComparison = column;
		}
		#endregion

		#region IComparer<HijosEmpleado> Members

		/// <summary>
		/// Determines whether two objects occupy the same position in the sort order
		/// for the selected column.
		///  </summary>
		/// <param name="a">The first <see cref="HijosEmpleado"/> object to compare.</param>
		/// <param name="b">The second <see cref="HijosEmpleado"/> object to compare.</param>
		/// <returns><c>true</c> if both objects compare as equal; otherwise <c>false</c>.</returns>
		public bool Equals(HijosEmpleado a, HijosEmpleado b)
		{
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns the hash code of the specified object.
		///  </summary>
		/// <param name="entity">The <see cref="HijosEmpleado"/> object.</param>
		/// <returns>The hash code of the object.</returns>
		public int GetHashCode(HijosEmpleado entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two instances of <see cref="HijosEmpleado"/> and returns an
		/// integer that indicates whether the first instance precedes, follows, 
		/// or occurs in the same position in the sort order as the second instance.
		/// </summary>
		/// <param name="a">The first <see cref="HijosEmpleado"/> object to compare.</param>
		/// <param name="b">The second <see cref="HijosEmpleado"/> object to compare.</param>
		/// <returns>A signed integer that indicates the relative values of a and b, as shown in the following table. 
		/// Value  Meaning 
		///		Less than zero x precedes y in the sort order. 
		///		Zero x is in the same position in the sort order as y. 
		///     Greater than zero x follows y in the sort order. 
		/// </returns>
		public int Compare(HijosEmpleado a, HijosEmpleado b)
		{
			// This is only as flexible as the implementation of CompareTo
			// and Equals are in that object type (that was compared).
			EntityPropertyComparer fp = new EntityPropertyComparer(whichComparison.ToString());
			return fp.Compare(a, b);
		}
		#endregion
		
		#region Helper Properties
		
		/// <summary>
		/// Gets/Sets the comparison type.
		/// </summary>
		/// <value>An enum that represent the sort type for the register.</value>
		public HijosEmpleadoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}		

		#endregion
		
	}
}
