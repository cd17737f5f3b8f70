using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Provides a Comparer class used to sort a <see cref="Cargos"/> object.
	/// </summary>
	public class CargosComparer : IComparer<Cargos>
	{
		/// <summary>
		/// Set to the enum's first defined member when the parameterless constructor is used, so sorting
		/// then goes by that column.
		/// </summary>
		CargosColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="CargosComparer"/> class.
		/// </summary>
		public CargosComparer()
		{
			whichComparison = (CargosColumn)System.Enum.GetValues(typeof(CargosColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CargosComparer"/> class.
		/// </summary>
		/// <param name="column">The column to compare the objects.</param>
		public CargosComparer(CargosColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// <para>Compares two <see cref="Cargos"/> objects to determine if they are equal or not.</para>
		/// </summary>
		/// <param name="a">An instance of a <see cref="Cargos"/> object</param>
		/// <param name="b">An instance of a <see cref="Cargos"/> object</param>
		/// <returns>True if the entities are equal; false otherwise.</returns> 
		public bool Equals(Cargos a, Cargos b)
		{
			// Equality here means equal on the chosen column only, not on the whole entity.
			return Compare(a, b)==0;
		}

		/// <summary>
		///	Returns a Hash code for the given <see cref="Cargos"/> object.
		/// </summary>
		/// <param name="entity">An instance of a <see cref="Cargos"/> object</param>
		/// <returns>An integer value that serves as a Hash value for a <see cref="Cargos"/> object</returns> 
		public int GetHashCode(Cargos entity)
		{
			// Uses the entity's own hash, which is independent of WhichComparison, so it is not
			// consistent with Equals above; entity must not be null.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// 	<para>Compares two <see cref="Cargos"/> objects to determine their relative ordering.</para>
		/// </summary>
		/// <param name="a">An instance of a <see cref="Cargos"/> object</param>
		/// <param name="b">An instance of a <see cref="Cargos"/> object</param>
		/// <returns>Negative if 'a' is less than 'b', zero if 'a' is equal to 'b', positive if 'a' is greater than 'b'.</returns>
		public int Compare(Cargos a, Cargos b)
		{
			// A new property comparer is built on every call, keyed by the enum member's name, so
			// each enum member must match a property name on the entity.
			Obvobex.Altrix.Model.EntityPropertyComparer comparer = new Obvobex.Altrix.Model.EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		
		/// <summary>
		/// 	The <see cref="CargosColumn"/> to compare the objects.
		/// </summary>
		public CargosColumn WhichComparison
		{
			get { return whichComparison; } 
 			set { whichComparison = value; } 
			
		}
	}//End Comparer Class
}
