/*
 * A concrete provider that adds only a constructor on top of
 * HistoricoLineaFormulaProviderBaseCore, so all its data-access behavior is inherited from that
 * base class.
 */
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;


namespace Obvobex.Altrix.Data.Bases
{
	#region HistoricoLineaFormulaProviderBase Class

	/// <summary>
	/// HistoricoLineaFormulaProviderBase
	/// </summary>
    public class HistoricoLineaFormulaProviderBase : HistoricoLineaFormulaProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// The connection string goes straight to the base constructor; this class neither checks
		/// it nor keeps its own copy.
		/// </summary>
		public HistoricoLineaFormulaProviderBase(string connectionString) : base(connectionString) {}
		#endregion
	} // end class
	#endregion
}
