using System.Data.SqlClient;

using Obvobex.Altrix.Model;


namespace  Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class inherits from IncidenciaProviderBaseCore and should be used to add extra
	/// functionality to the <see cref="IncidenciaProviderBaseCore"/> class.
	///</summary>
	public class IncidenciaProviderBase : IncidenciaProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="IncidenciaProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public IncidenciaProviderBase(string connectionString)
		: base(connectionString)
		{
		}
	} // end class
} // end namespace
