using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ConsultaProviderBase"/> implementation.
	/// It exposes public methods to get, insert, update, delete and find Consulta objects based on the current ConsultaKey key fields.
	///	</summary>
	public class ConsultaProviderBase : ConsultaProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the <c>ConsultaProviderBase</c> class.
		/// </summary>
		public ConsultaProviderBase(string connectionString) : base(connectionString)
		{
		}
	} // end class
} // end namespace
