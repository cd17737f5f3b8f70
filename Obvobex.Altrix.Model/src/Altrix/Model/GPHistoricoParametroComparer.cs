using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// To compare two GPHistoricoParametro instances using the provided GPHistoricoParametroColumn enumeration. 
	/// </summary>
	public class GPHistoricoParametroComparer : IComparer<GPHistoricoParametro>
	{
		private GPHistoricoParametroColumn whichComparison;

		/// <summary>
		/// Default constructor. 
		/// </summary>
		public GPHistoricoParametroComparer()
		{
			this.whichComparison = (GPHistoricoParametroColumn)System.Enum.GetValues(typeof(GPHistoricoParametroColumn)).GetValue(0);
		}

		/// <summary>
		/// Constructor that creates a GPHistoricoParametroComparer based on a column value.
		/// </summary>
		/// <param name="column">A GPHistoricoParametroColumn enumeration.</param>
		public GPHistoricoParametroComparer(GPHistoricoParametroColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Equality means the selected column compares equal, while GetHashCode uses the whole
		/// entity, so the two can disagree.
		/// </summary>
		public bool Equals(GPHistoricoParametro a, GPHistoricoParametro b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(GPHistoricoParametro entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// IComparer.Compare method that takes 2 GPHistoricoParametro entities.
		/// </summary>
		/// <param name="a">A GPHistoricoParametro object.</param>
		/// <param name="b">A GPHistoricoParametro object.</param>
		/// <returns>If successful, the values -1, 0, or 1.</returns>
		public int Compare(GPHistoricoParametro a, GPHistoricoParametro b)
		{
			// Compares by the property whose name matches the enum member's name; the default
			// comparer uses the enum's first (lowest) defined member.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a,b);
		}

		public GPHistoricoParametroColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
