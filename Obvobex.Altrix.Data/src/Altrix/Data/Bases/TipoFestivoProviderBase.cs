using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoFestivoProviderBase"/> implementation.
	/// It exposes methods for communicating with the underlying datasource (MSSQL).
	///</summary>
	public class TipoFestivoProviderBase : TipoFestivoProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoFestivoProviderBase"/> class.
		/// </summary>
		public TipoFestivoProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion
	} // End of Class
}
