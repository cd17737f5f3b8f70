#region Using Directives

using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="HistoricoFormulaProviderBase"/> implementation.
	/// It exposes predefined data access methods that works against the View <see cref="HistoricoFormula"/> type or its derived subclass.
	/// </summary>
	public class HistoricoFormulaProviderBase : HistoricoFormulaProviderBaseCore
	{
		/// <summary>
		/// Passes the connection string to the core class, which holds it for every command it
		/// builds.
		/// </summary>
		public HistoricoFormulaProviderBase(string connectionString) : base(connectionString){}
	} // end class
} // end namespace
