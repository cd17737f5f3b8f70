using System.Collections.Generic;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Methods for comparing items of type <see cref="FacturaCompra"/>, for example when sorting.
	/// </summary>
	public class FacturaCompraComparer : IComparer<FacturaCompra>
	{
		/// <summary>
		/// Left at the enum's first (lowest) defined member when the parameterless constructor is used, so
		/// comparisons then use that column.
		/// </summary>
		private FacturaCompraColumn whichComparison;
	
		/// <summary>
		/// Create a new default instance of a comparison object.
		/// </summary>
		public FacturaCompraComparer()
		{
			this.whichComparison = (FacturaCompraColumn)System.Enum.GetValues(typeof(FacturaCompraColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Create a new instance of a comparison object, specifying which
		/// field will be compared.
		/// </summary>
		public FacturaCompraComparer(FacturaCompraColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Compare two objects.
		/// </summary>
		public bool Equals(FacturaCompra a, FacturaCompra b)
		{
			// Equality here means equal on the chosen column only, so two distinct invoices with
			// the same value in that field count as equal.
			return (this.Compare(a, b) == 0);
		}

		/// <summary>
		/// Return a hash code for an object.
		/// </summary>
		public int GetHashCode(FacturaCompra entity)
		{
			// Uses the entity's own hash, which does not follow the column-based Equals above;
			// throws if entity is null.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compare two objects.
		/// </summary>
		public int Compare(FacturaCompra a, FacturaCompra b)
		{
			// A new EntityPropertyComparer is built on every call, so changing WhichComparison
			// takes effect on the next comparison, even mid-sort.
			EntityPropertyComparer whichComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return whichComparer.Compare(a, b);
		}
		
		/// <summary>
		/// Specifies what field will be compared when two FacturaCompra objects are compared.
		/// </summary>
		public FacturaCompraColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
}
