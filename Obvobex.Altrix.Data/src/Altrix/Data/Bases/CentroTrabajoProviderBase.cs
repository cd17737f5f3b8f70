using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for <see cref="CentroTrabajoProvider"/>.
	/// </summary>
	public class CentroTrabajoProviderBase : CentroTrabajoProviderBaseCore
	{
			 /// <summary>
		/// Initializes a new instance of the <see cref="CentroTrabajoProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public CentroTrabajoProviderBase(string connectionString) : base(connectionString){}
	} // end class
} // end namespace
