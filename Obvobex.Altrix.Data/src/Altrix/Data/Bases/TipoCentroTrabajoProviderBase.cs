using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Data.Bases
{	
	#region TipoCentroTrabajoProviderBase - derives from TipoCentroTrabajoProviderBaseCore
	
	/// <summary>
	/// This class is the Data Access Logic Component for the TipoCentroTrabajo business entity.
	/// </summary>
	public class TipoCentroTrabajoProviderBase : TipoCentroTrabajoProviderBaseCore
	{	
		/// <summary>
		/// Only passes the connection string to the core class; all data access is in
		/// TipoCentroTrabajoProviderBaseCore.
		/// </summary>
		public TipoCentroTrabajoProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
	
	#endregion

}
