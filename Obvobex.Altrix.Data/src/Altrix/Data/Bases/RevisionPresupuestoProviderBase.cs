using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Unified data access provider (data base command) for <see cref="RevisionPresupuesto"/><br/>
	///</summary>
	/// <remarks>
	/// You can replace the base provider class with your own custom provider class, extending the base provider class.<br/>
	/// <code>
	/// using Obvobex.Altrix.Data;
	/// using Obvobex.Altrix.Data.Bases;
	/// 
	/// namespace Obvobex.Altrix.Data
	/// {
	/// 	public class CustomRevisionPresupuestoProvider : RevisionPresupuestoProviderBase
	/// 	{
	///			public CustomRevisionPresupuestoProvider (string connectionString) : base (connectionString)
	///			{
	///			}
	/// 	}
	/// }
	/// </code>
	///</remarks>
	public partial class RevisionPresupuestoProviderBase : RevisionPresupuestoProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RevisionPresupuestoProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString"></param>
		public RevisionPresupuestoProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion Constructors				
	}
}
