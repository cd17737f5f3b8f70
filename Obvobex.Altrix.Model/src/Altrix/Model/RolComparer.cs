#region Using Directives
using System;
using System.Collections.Generic;
using System.Collections;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is used to compare two Rol objects at the specified column.
	/// </summary>
	public class RolComparer : System.Collections.Generic.IComparer<Rol>
	{
		/// <summary>
		/// Left at the enum's first (lowest) defined member when built with the parameterless constructor, so the first
		/// column is compared unless WhichComparison is set.
		/// </summary>
		RolColumn whichComparison;		

		/// <summary>
		/// Initializes a new instance of the <see cref="RolComparer"/> class.
		/// </summary>
		public RolComparer()
		{
			this.whichComparison = (RolColumn)Enum.GetValues(typeof(RolColumn)).GetValue(0);
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="RolComparer"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public RolComparer(RolColumn column)
		{
			this.whichComparison = column;
        }

		/// <summary>
		/// Compares two objects and returns a value indicating whether one object 
		/// is materially equal to another. 
		/// </summary>
		/// <param name="a">A Rol object to compare to b.</param>
		/// <param name="b">A Rol object to compare to a.</param>
		public bool Equals(Rol a, Rol b)
		{
			// Equality means only that the selected column matches, which is looser than
			// Rol.Equals.
			return this.Compare(a,b) == 0;
		}
		
		/// <summary>
		/// Hash function for Rol.
		/// </summary>
		/// <param name="entity">The Rol for which a hash function is to be computed.</param>
		/// <returns>A hash code for the current Object.</returns>
		public int GetHashCode(Rol entity)
		{
			// Uses the full-value hash, not the compared column, so rows equal under this comparer
			// can hash differently.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two Rol objects.
		/// </summary>
		/// <param name="a">A Rol object to compare to b.</param>
		/// <param name="b">A Rol object to compare to a.</param>
		public int Compare(Rol a, Rol b)
		{
			// A new comparer is built on every call and looks up the column by the enum name,
			// which must match a property name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
		    return comparer.Compare(a, b);
		}
		
		
		/// <summary>
		/// Gets or sets the column that will be compared.
		/// </summary>
		public RolColumn WhichComparison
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
	}
}
