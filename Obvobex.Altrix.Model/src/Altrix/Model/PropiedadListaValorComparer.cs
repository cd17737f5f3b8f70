#region Using directives

using System;
using System.Collections.Generic;
using System.Linq.Expressions;

#endregion

namespace Obvobex.Altrix.Model
{		
	///<summary>
	/// Simple compare class used by the custom PropiedadListaValor properties.  Useful for sorting and finding.
	/// </summary>
	public class PropiedadListaValorComparer : IComparer<PropiedadListaValor>
	{
		/// <summary>
		/// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used.
		/// </summary>
		PropiedadListaValorColumn whichComparison;

		/// <summary>
		/// The public constructor for the PropiedadListaValorComparer
		/// </summary>
		public PropiedadListaValorComparer()
		{
			whichComparison = (PropiedadListaValorColumn)Enum.GetValues(typeof(PropiedadListaValorColumn)).GetValue(0);
		}

		/// <summary>
		/// Constructor which specifies which column to compare for sorting.
		/// </summary>
		/// <param name="column">Identifies which column is being used for the IComparer interface method.</param>
		public PropiedadListaValorComparer(PropiedadListaValorColumn column)
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Simple comparison method which compares the entities or primary keys based on the constructed Column and returns a true or false value.
		/// </summary>
		/// <param name="a">Source PropiedadListaValorComparer keyEntity instance.</param>
		/// <param name="b">BaseEntity PropiedadListaValorComparer instance to compare with.</param>
		/// <returns>Returns true if the entities are equal.</returns>
		public bool Equals(PropiedadListaValor a, PropiedadListaValor b)
		{
			// Equality follows the chosen column only, so entities that differ in other columns
			// can count as equal.
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets the HashCode for the supplied PropiedadListaValor Entity
		/// </summary>
		/// <param name="entity">The PropiedadListaValor Entity to generate a HashCode From.</param>
		/// <returns>A human readable Int32 representation of the PropiedadListaValor Entity's structure.</returns>
		public int GetHashCode(PropiedadListaValor entity)
		{
			// Uses the entity's key-based hash, not the compared column, so it may not agree with
			// Equals here.
			return (entity.GetHashCode());
		}
						
		/// <summary>
		/// Satisfy the IComparer interface.  Provides a 'SortBy' context for the sorting provided by the Sort methods.
		/// </summary>
		/// <param name="a">Source keyEntity Parameter to Compare</param>
		/// <param name="b">Destination keyEntity Parameter to Compare</param>
		/// <returns>Returns an interger value for sorting by column.</returns>
		public int Compare(PropiedadListaValor a, PropiedadListaValor b)
		{	
			// compare based on the column enum supplied
			var comparer = new EntityPropertyComparer(whichComparison.ToString());
			// A new comparer is made on every call and finds the property by the enum member's
			// name, so the enum names must match property names.
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Property Indicates which field to compare with.  Set this ahead of the Compare method for custom filtering operations.
		/// </summary>
		public PropiedadListaValorColumn WhichComparison
		{
			get{ return whichComparison; }
			set{ whichComparison = value; }
		}
	}
}
