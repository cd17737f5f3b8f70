#region Using Directives
using System.Data.SqlClient;
using System.Xml.Serialization;

using Obvobex.Altrix.Model; 
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoAfectacionProviderBase"/> implementation. 
	/// It exposes the methods to get data, and maps the fields, to relate them in the Entities.
	/// </summary>
	public class TipoAfectacionProviderBase : TipoAfectacionProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the TipoAfectacionProviderBase class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public TipoAfectacionProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion
	}
}
