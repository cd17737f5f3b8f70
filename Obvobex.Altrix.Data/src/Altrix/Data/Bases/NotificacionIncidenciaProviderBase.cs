using System.Xml.XPath;
using System.Xml.Serialization;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///	The data access class for the <see cref="NotificacionIncidencia"/> domain model class.  It inherits from a core class which 
	/// has the base CRUD operations.  
	/// </summary>
	public class NotificacionIncidenciaProviderBase : NotificacionIncidenciaProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="NotificacionIncidenciaProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public NotificacionIncidenciaProviderBase(string connectionString) : base (connectionString)
		{
		}
		#endregion
	}
}
