using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represent a comparer to sort the collection based on different columns.
	/// </summary>
	
	public class InventarioComparer : IComparer<Inventario>
	{	
		/// <summary>
		/// Represents the Inventario property.
		/// </summary>
		private InventarioColumn whichComparison;

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public InventarioComparer()
		{
			this.whichComparison = (InventarioColumn)System.Enum.GetValues(typeof(InventarioColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes an Instance of the <see cref="InventarioComparer"/> class.
		/// </summary>
		/// <param name="column">The column to compare.</param>
		public InventarioComparer(InventarioColumn column)
		{
			// With no column given, the default is the first InventarioColumn member, since the
			// parameterless constructor sets it.
			this.whichComparison = column;
		}

		public bool Equals(Inventario a, Inventario b)
		{
			// Equality here means sorting equal on the chosen column only, so two different
			// records with the same value in that column count as equal.
			return this.Compare(a, b) == 0; 
		}
	
		public int GetHashCode(Inventario entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		///	Compares between two Inventario objects.
		/// </summary>
		/// <param name="a">An Inventario object.</param>
		/// <param name="b">An Inventario object.</param>
		/// <returns></returns>
		public int Compare(Inventario a, Inventario b)
		{
			// The column is matched to an entity property by its enum name, so renaming a member
			// of InventarioColumn changes which property is compared.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		public InventarioColumn WhichComparison 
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
