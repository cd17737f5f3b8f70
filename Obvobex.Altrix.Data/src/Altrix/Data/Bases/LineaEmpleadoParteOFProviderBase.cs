using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class for <see cref="LineaEmpleadoParteOFProviderBaseCore"/> that
	///	implements the base functionality for the <see cref="LineaEmpleadoParteOF"/> class.
	///</summary>
	public class LineaEmpleadoParteOFProviderBase : LineaEmpleadoParteOFProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaEmpleadoParteOFProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public LineaEmpleadoParteOFProviderBase(string connectionString) : base(connectionString) { }

		#endregion
	} // end class
} // end namespace
