using System.Xml.Serialization;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	///	The base class for <see cref="LineaAusenciaEmpleadoProvider"/> that 
	/// provides common functionality.
	/// </summary>
	public class  LineaAusenciaEmpleadoProviderBase : LineaAusenciaEmpleadoProviderBaseCore
	{	
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaAusenciaEmpleadoProviderBase"/> class.
		/// </summary>
		public LineaAusenciaEmpleadoProviderBase(string connectionString) 
            : base (connectionString)
		{}
		#endregion
	}
}
