using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{ 
	/// <summary>
	/// This class is the base class for any <see cref="LineaNotificacionIncidenciaProviderBase"/> implementation.
	/// </summary>
	public partial class LineaNotificacionIncidenciaProviderBase : LineaNotificacionIncidenciaProviderBaseCore
	{
		
		#region Construction
		
		/// <summary>
		/// Initialize an instance of LineaNotificacionIncidenciaProviderBase using the specified connection string.
		/// </summary>
		/// <param name="connectionString">A connection string for the database on which to persist data.</param>
		public LineaNotificacionIncidenciaProviderBase(string connectionString) : base(connectionString) { }
		
		#endregion
		
	}
	
}
