#region Using Directives

using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///	This class is used to compare <see cref="GPEspecieMedicado"/> objects.  Use it when you want to sort 
	///		instances of a <see cref="GPEspecieMedicado"/>.
	/// </summary>
	///	<seealso cref="GPEspecieMedicado"/>
	///	<seealso cref="GPEspecieMedicadoColumn"/>
	///	<seealso cref="IGPEspecieMedicado"/>
	public class GPEspecieMedicadoComparer : System.Collections.Generic.IComparer<GPEspecieMedicado> 
	{
		/// <summary>
		/// Defaults to the first enum member when the parameterless constructor is used.
		/// </summary>
		private GPEspecieMedicadoColumn whichComparison;
		
		#region Constructors
		
		/// <summary>
		///		Initializes a new instance of the <see cref="GPEspecieMedicadoComparer"/> class.
		/// </summary>
		public GPEspecieMedicadoComparer()
		{
			this.whichComparison = (GPEspecieMedicadoColumn)System.Enum.GetValues(typeof(GPEspecieMedicadoColumn)).GetValue(0);
		}
		
		/// <summary>
		///		Initializes a new instance of the <see cref="GPEspecieMedicadoComparer"/> class.
		/// </summary>
		///	<param name="column">A value indicating which property/field to use when comparing the two <see cref="GPEspecieMedicado"/> instances.</param>
		public GPEspecieMedicadoComparer(GPEspecieMedicadoColumn column)
		{
			this.whichComparison = column;
		}

		#endregion

		#region  IComparer<GPEspecieMedicado> Members

		/// <summary>
		/// Evaluates the equality of one <see cref="GPEspecieMedicado"/> entity to another.
		/// </summary>
		/// <param name="a">The first item.</param>
		/// <param name="b">The second item.</param>
		/// <returns>Returns true if they are equal; false otherwise.</returns>
		public bool Equals(GPEspecieMedicado a, GPEspecieMedicado b)
		{
			// Equality here means equal only in the chosen column, unlike the entity's own Equals,
			// which looks at all fields.
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets the hash code of the given entity.
		/// </summary>
		/// <param name="entity">The instance of the <see cref="GPEspecieMedicado"/> object for which to return the hashcode.</param>
		/// <returns>The hashcode of the entity.</returns>
		public int GetHashCode(GPEspecieMedicado entity)
		{
			// Hashes all fields, so two items that are equal in one column can still hash
			// differently.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the two specified <see cref="GPEspecieMedicado"/> entities.
		/// </summary>
		/// <param name="a">The first item.</param>
		/// <param name="b">The second item.</param>
		/// <returns>An integer indicating their relation to one another.</returns>
		public int Compare(GPEspecieMedicado a, GPEspecieMedicado b)
		{		
			// Compares through the property named by the enum, so enum names must match the
			// property names.
			EntityPropertyComparer epComparer = new EntityPropertyComparer(whichComparison.ToString());
			return epComparer.Compare(a, b);
		}
		
		/// <summary>
		///		Gets or sets the <see cref="GPEspecieMedicadoColumn"/> property to use when comparing <see cref="GPEspecieMedicado"/> entities.
		/// </summary>
		/// <value>One of the <see cref="GPEspecieMedicadoColumn"/> enums.</value>
		public GPEspecieMedicadoColumn WhichComparison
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
