using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Provides a Comparer class used to sort a <see cref="Origen"/> object.
	/// </summary>
	public class OrigenComparer : IComparer<Origen>
	{
		/// <summary>
		/// Left at the enum's first (lowest) defined member when the parameterless constructor is used, so sorting
		/// then goes by that column.
		/// </summary>
		OrigenColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="OrigenComparer"/> class.
		/// </summary>
		public OrigenComparer()
		{
			whichComparison = (OrigenColumn)System.Enum.GetValues(typeof(OrigenColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OrigenComparer"/> class.
		/// </summary>
		/// <param name="column">The column to compare the objects.</param>
		public OrigenComparer(OrigenColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// <para>Compares two <see cref="Origen"/> objects to determine if they are equal or not.</para>
		/// </summary>
		/// <param name="a">An instance of a <see cref="Origen"/> object</param>
		/// <param name="b">An instance of a <see cref="Origen"/> object</param>
		/// <returns>True if the entities are equal; false otherwise.</returns> 
		public bool Equals(Origen a, Origen b)
		{
			// Equality here means equal on the chosen column only, not on the whole entity.
			return Compare(a, b)==0;
		}

		/// <summary>
		///	Returns a Hash code for the given <see cref="Origen"/> object.
		/// </summary>
		/// <param name="entity">An instance of a <see cref="Origen"/> object</param>
		/// <returns>An integer value that serves as a Hash value for a <see cref="Origen"/> object</returns> 
		public int GetHashCode(Origen entity)
		{
			// Uses the entity hash over both columns, which is independent of WhichComparison, so
			// it is not consistent with Equals above; entity must not be null.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// 	<para>Compares two <see cref="Origen"/> objects to determine their relative ordering.</para>
		/// </summary>
		/// <param name="a">An instance of a <see cref="Origen"/> object</param>
		/// <param name="b">An instance of a <see cref="Origen"/> object</param>
		/// <returns>Negative if 'a' is less than 'b', zero if 'a' is equal to 'b', positive if 'a' is greater than 'b'.</returns>
		public int Compare(Origen a, Origen b)
		{
			// A new property comparer is built on every call, keyed by the enum member's name, so
			// each enum member must match a property name on Origen.
			Obvobex.Altrix.Model.EntityPropertyComparer comparer = new Obvobex.Altrix.Model.EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		
		/// <summary>
		/// 	The <see cref="OrigenColumn"/> to compare the objects.
		/// </summary>
		public OrigenColumn WhichComparison
		{
			get { return whichComparison; } 
 			set { whichComparison = value; } 
			
		}
	}//End Comparer Class
}
