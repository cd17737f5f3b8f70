#region Using Directives

using System.Data.SqlClient;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base interface to managing 
	/// work with <see cref="LineaDesarrolloEmpleado"/> entities.
	/// </summary>
	public class LineaDesarrolloEmpleadoProviderBase : LineaDesarrolloEmpleadoProviderBaseCore
	{
		#region Public Constructors
		
		/// <summary>
		/// 	Initializes a new instance of the LineaDesarrolloEmpleadoProviderBase class.
		/// </summary>
		/// <param name="connectionString">The connection string for the data provider.</param>
		public LineaDesarrolloEmpleadoProviderBase(string connectionString) : base(connectionString)
		{
		}
		#endregion

	}
}
