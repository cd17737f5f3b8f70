using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// La clase <c>LineaHistoricoEmpleadoContratoProviderBase</c> Hereda todos los métodos 
	/// de acceso a la base de datos que se definen en la clase <c>LineaHistoricoEmpleadoContratoProviderBaseCore</c>
	/// </summary>
	public class LineaHistoricoEmpleadoContratoProviderBase : LineaHistoricoEmpleadoContratoProviderBaseCore
	{
		#region Constructors
		
		/// <summary> 
		/// Inicializa una instance de la base de datos a través de un string de conexión
		/// </summary>
		/// <param name="connectionString"></param>
		public LineaHistoricoEmpleadoContratoProviderBase(string connectionString) : base(connectionString) { }
		#endregion
	}
}
