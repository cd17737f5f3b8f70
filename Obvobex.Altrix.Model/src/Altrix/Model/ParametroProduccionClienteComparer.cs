/*
 * Orders ParametroProduccionCliente entities by one chosen column. Compare builds an
 * EntityPropertyComparer from the column's enum name on each call, so a change to WhichComparison
 * affects the next comparison. Equals is true when Compare returns zero.
 */
namespace Obvobex.Altrix.Model
{
	public class ParametroProduccionClienteComparer : System.Collections.Generic.IComparer<ParametroProduccionCliente>
	{
		private ParametroProduccionClienteColumn whichComparison;
		/// <summary>
		/// WhichComparison keeps the enum's first (lowest) defined member until set.
		/// </summary>
		public ParametroProduccionClienteComparer()
		{

			this.whichComparison = (ParametroProduccionClienteColumn)System.Enum.GetValues(typeof(ParametroProduccionClienteColumn)).GetValue(0);
		}
		public ParametroProduccionClienteComparer(ParametroProduccionClienteColumn column)
		{
			this.whichComparison = column;
		}

		public bool Equals(ParametroProduccionCliente a, ParametroProduccionCliente b)
		{
			return this.Compare(a, b) == 0;
		}

		public int GetHashCode( ParametroProduccionCliente entity )
		{
			// The hash comes from the entity itself, not from the selected column.
			return entity.GetHashCode();
		}

		public int Compare(ParametroProduccionCliente a, ParametroProduccionCliente b)
		{
			// ToString gives the enum member's name, and EntityPropertyComparer uses it to select
			// the property it compares.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		public ParametroProduccionClienteColumn WhichComparison
		{
			get{return this.whichComparison;}
			set{this.whichComparison = value;}
		}
	}
}
