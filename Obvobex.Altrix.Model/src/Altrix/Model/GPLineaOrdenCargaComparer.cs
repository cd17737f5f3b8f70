/*
 * Orders GPLineaOrdenCarga entities by one column from GPLineaOrdenCargaColumn, set by a
 * constructor or WhichComparison. Compare hands that column's enum name to an
 * EntityPropertyComparer, and Equals is built on Compare.
 */
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
   public class GPLineaOrdenCargaComparer : IComparer<GPLineaOrdenCarga>
    {
		#region Constructors

		public GPLineaOrdenCargaComparer()
		{
			whichComparison = (GPLineaOrdenCargaColumn)System.Enum.GetValues(typeof(GPLineaOrdenCargaColumn)).GetValue(0);
		}

		public GPLineaOrdenCargaComparer(GPLineaOrdenCargaColumn column)
		{
			whichComparison = column;
		}

		#endregion

		#region IComparer<GPLineaOrdenCarga> Members

		/// <summary>
		/// True when the two entities match on the selected column alone, so distinct entities can
		/// count as equal.
		/// </summary>
		public bool Equals(GPLineaOrdenCarga a, GPLineaOrdenCarga b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(Obvobex.Altrix.Model.GPLineaOrdenCarga entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(GPLineaOrdenCarga a, GPLineaOrdenCarga b)
		{
			// A new EntityPropertyComparer is built on each call, so a change to WhichComparison
			// takes effect on the very next comparison.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}

		#endregion

		#region Properties

		public GPLineaOrdenCargaColumn WhichComparison
		{
			set { whichComparison = value; }
			get { return whichComparison; }
		}

		#endregion

		#region Private Members

		/// <summary>
		/// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used.
		/// </summary>
		private GPLineaOrdenCargaColumn whichComparison;

		#endregion
    }
}
