using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Implements <see cref="System.Collections.Generic.IComparer{FacturacionOferta}"/>
	/// </summary>
	public class FacturacionOfertaComparer : System.Collections.Generic.IComparer<FacturacionOferta>
	{
		FacturacionOfertaColumn whichComparison;
	
		/// <summary>
		/// Initializes a new instance of the <see cref="FacturacionOfertaComparer"/> class.
		/// </summary>
		public FacturacionOfertaComparer()
		{
			this.whichComparison = (FacturacionOfertaColumn)System.Enum.GetValues(typeof(FacturacionOfertaColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FacturacionOfertaComparer"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public FacturacionOfertaComparer(FacturacionOfertaColumn column)
		{
			// Without this constructor the column stays at the enum's first (lowest) defined member, so sorting
			// uses that column.
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="FacturacionOferta"/> instances are considered equal.
		/// </summary>
		/// <param name="a"><see cref="FacturacionOferta"/> to compare.</param>
		/// <param name="b"><see cref="FacturacionOferta"/> to compare.</param>
		/// <returns>
		///   <c>true</c> if the <see cref="FacturacionOferta"/>s are equal; otherwise, <c>false</c>.
		/// </returns>
		public bool Equals(FacturacionOferta a, FacturacionOferta b)
		{
			// Equality here means equal on the chosen column only, so two different entities can
			// count as equal.
			return this.Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Gets a hash code for the specified <see cref="FacturacionOferta"/>.
		/// </summary>
		/// <param name="entity"><see cref="FacturacionOferta"/> for which to get a hash code.</param>
		/// <returns>A hash code for the specified <see cref="FacturacionOferta"/>.</returns>
		public int GetHashCode(FacturacionOferta entity)
		{
			// The hash comes from the whole entity, not the chosen column, so it does not line up
			// with Equals above.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares the specified <see cref="FacturacionOferta"/> instances.
		/// </summary>
		/// <param name="a"><see cref="FacturacionOferta"/> to compare.</param>
		/// <param name="b"><see cref="FacturacionOferta"/> to compare.</param>
		/// <returns>A signed number indicating the relative values of this instance and the specified <see cref="FacturacionOferta"/>.</returns>
		public int Compare(FacturacionOferta a, FacturacionOferta b)
		{
			// The column name is used as the property name, so each enum member must match a
			// property of the entity exactly.
			EntityPropertyComparer compare = new EntityPropertyComparer(whichComparison.ToString());
			return compare.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the column to compare.
		/// </summary>
		public FacturacionOfertaColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
}
