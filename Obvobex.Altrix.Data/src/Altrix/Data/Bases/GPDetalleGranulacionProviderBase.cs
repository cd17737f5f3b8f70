using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPDetalleGranulacionProviderBase"/> implementation.
	/// It exposes methods to bring back data from your data source (i.e your tables). 
	/// It uses the enterprise library to execute stored procedures defined in your database.
	/// The database connection uses information stored in the [YourApp].config file
	///</summary>
	public class GPDetalleGranulacionProviderBase : GPDetalleGranulacionProviderBaseCore
	{
		#region Contructors

		///<summary>
		/// Creates a new <see cref="GPDetalleGranulacionProviderBase"/> instance.
		///</summary>
		public GPDetalleGranulacionProviderBase(string connectionString) : base(connectionString){}
				
		#endregion
	}
} // end namespace
