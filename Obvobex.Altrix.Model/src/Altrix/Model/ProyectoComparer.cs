using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Sorts implementation of an <see cref="Proyecto"/>.
	///</summary>
	public class ProyectoComparer : IComparer<Proyecto>
	{
		#region Private instance fields.
		private ProyectoColumn whichComparison;
		#endregion

		#region Constructors.
		/// <summary>
		/// Constructs a new instance of the ProyectoComparer class.
		/// </summary>
		public ProyectoComparer()
		{
			whichComparison = (ProyectoColumn)System.Enum.GetValues(typeof(ProyectoColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Constructs a new instance of the ProyectoComparer class.
		/// </summary>
		/// <param name="column">An instance of <see cref='ProyectoColumn'/></param>
		public ProyectoComparer(ProyectoColumn column)
		{
			// A comparer built with the parameterless constructor keeps the enum's first (lowest) defined member, which
			// sorts on IdProyecto.
			whichComparison = column;
		}
		#endregion
		
		#region Sort comparison methods
		/// <summary>
		/// Determines whether the specified <see cref="Proyecto"/> instances are considered equal.
		/// </summary>
		/// <param name="a">The first <see cref="object"/> to compare.</param>
		/// <param name="b">The second <see cref="object"/> to compare. </param>
		/// <returns>true if the <see cref="object"/> instances are equal; otherwise, false.</returns>
		public bool Equals(Proyecto a, Proyecto b)
		{
			// Equality is judged on the selected column only. Two different projects with the same
			// value in that column count as equal here.
			return Compare(a,b) == 0;
		}

		/// <summary>
		/// Hash function.
		/// </summary>
		/// <param name="entity">An <see cref="object"/> instance to calculate the hash code.</param> 
		/// <returns> A hash code for the current <see cref="object"/>.</returns>
		public int GetHashCode(Proyecto entity)
		{
			// The hash comes from the whole entity, not from the compared column. Two entities
			// that Equals reports as equal can still get different hashes.
			return entity.GetHashCode();
		}
	
		/// <summary>
		/// Compares two <see cref="Proyecto"/> entities.
		/// </summary>
		/// <param name="a">The first <see cref="Proyecto"/> to compare.</param>
		/// <param name="b">The second <see cref="Proyecto"/> to compare. </param>
		/// <returns>-1 if a is less than b. 0 if a equals b. 1 if a is greater than b. </returns>
		public int Compare(Proyecto a, Proyecto b)
		{
			// The enum member name is used as the property name to compare. Each ProyectoColumn
			// member must keep the exact spelling of the Proyecto property it sorts on, or sorting
			// by that column stops working.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		#endregion	

		#region Public Instance Properties.
		/// <summary>
		/// Gets or sets which comparison is being done.
		/// </summary>
		/// <value>An instance of ProyectoColumn that represents the current comparison, or which column to sort on. Sort can only be done one column at a time.</value>
		public ProyectoColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}//end prop
		#endregion
	}//End class
}//End namespace
