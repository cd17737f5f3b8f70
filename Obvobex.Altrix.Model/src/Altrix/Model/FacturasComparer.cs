using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Ordering is by the single property named by WhichComparison; a comparer built without a
	/// column uses the enum's first (lowest) defined member.
	/// </summary>
	public class FacturasComparer : IComparer<Facturas>
	{
		FacturasColumn whichComparison;
		
		public FacturasComparer()
		{
			this.whichComparison = (FacturasColumn)System.Enum.GetValues(typeof(FacturasColumn)).GetValue(0);
		}
		public FacturasComparer(FacturasColumn column)
		{
			this.whichComparison = column;
		}

		public bool Equals(Facturas a, Facturas b) 
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(Facturas entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(Facturas a, Facturas b)
		{
			// The enum member name is passed as the property name, so each FacturasColumn member
			// must match a Facturas property spelled the same way.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the value of enum FacturasColumn
		/// specifying which entity property is to be Compared.
		/// </summary>
		public FacturasColumn WhichComparison
		{
			set { this.whichComparison = value; }
			get { return this.whichComparison; }
		}
	}
}
