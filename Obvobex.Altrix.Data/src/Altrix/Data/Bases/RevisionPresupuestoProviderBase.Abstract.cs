using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="RevisionPresupuestoProviderBase"/> implementation.
	/// It exposes predefined SQL methods.
	///</summary>
	public abstract partial class RevisionPresupuestoProviderBase : RevisionPresupuestoProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public RevisionPresupuestoProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion
	
	}//End Class
}//End namespace
