using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ParametroAplicacionProviderBase"/> implementation.
	/// </summary>
	public class ParametroAplicacionProviderBase : ParametroAplicacionProviderBaseCore
	{
		/// <summary>
		/// Extension point over ParametroAplicacionProviderBaseCore; it only forwards the
		/// connection string to the core constructor.
		/// </summary>
		public ParametroAplicacionProviderBase(string connectionString) : base(connectionString) {}
	} // End Class
} // End Namespace
