#region Using Directives
using System.Data.SqlClient;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoIncidenciaProduccionProviderBase"/> implementation.
	/// </summary>
	public class TipoIncidenciaProduccionProviderBase : TipoIncidenciaProduccionProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="TipoIncidenciaProduccionProviderBase"/> instance and database.
		/// </summary>
		/// <param name="connectionString">The DataBase connectionstring</param>
		public TipoIncidenciaProduccionProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion
	}
	
}
