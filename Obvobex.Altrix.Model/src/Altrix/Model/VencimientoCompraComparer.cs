using System.Collections.Generic;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// 	Compares <see cref="VencimientoCompra"/> objects by a selected column.
	/// </summary>
	/// <remarks>
	/// 	The <see cref="IComparer{T}"/> interface is implemented, which allows
	/// 	objects of this class to be sorted based on the value of one property.
	/// </remarks>
	public class VencimientoCompraComparer : IComparer<VencimientoCompra>
	{
		// the compare variable
		VencimientoCompraColumn whichComparison;
		
		/// <summary>
		/// 	Create a VencimientoCompraComparer object
		/// </summary>
		public VencimientoCompraComparer()
		{
			this.whichComparison = (VencimientoCompraColumn)System.Enum.GetValues(typeof(VencimientoCompraColumn)).GetValue(0);
		}
		
		/// <summary>
		/// 	Create a VencimientoCompraComparer object
		/// </summary>
		public VencimientoCompraComparer(VencimientoCompraColumn column)
		{
			// A column never set here stays at the enum's first (lowest) defined member, so the parameterless
			// constructor compares by that column.
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Equality means only that the selected column compares equal; two different records with
		/// the same value count as equal.
		/// </summary>
		public bool Equals(VencimientoCompra a, VencimientoCompra b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(VencimientoCompra entity)
		{
			// Throws on a null entity and does not use the selected column, so it can disagree
			// with Equals for equal column values.
			return entity.GetHashCode();
		}

		/// <summary>
		/// 	Sorts two <see cref="VencimientoCompra"/> objects
		/// </summary>
		/// <param name="a">A <see cref="VencimientoCompra"/>.</param>
		/// <param name="b">A <see cref="VencimientoCompra"/> to compare to.</param>
		/// <returns>
		/// 	Returns a signed integer that indicates the relationship
		/// 	between the two comparands.
		/// </returns>
		public int Compare(VencimientoCompra a, VencimientoCompra b)
		{
			// The column is passed by its enum name, so each enum member name must match a
			// property name on the entity.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare( a, b);
		}
		
		/// <summary>
		/// Gets or sets the <see cref="VencimientoCompraColumn"/> used for comparison. 
		/// </summary>
		public VencimientoCompraColumn WhichComparison
		{
			get
			{
				return whichComparison;
			}
			set
			{
				whichComparison = value;
			}
		}
	}
}
