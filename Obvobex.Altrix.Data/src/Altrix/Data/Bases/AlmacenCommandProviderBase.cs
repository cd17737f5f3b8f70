using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using System.Data.Common;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the datasource component wrapper
	/// for the AlmacenCommandProvider class.
	/// </summary>
	public class AlmacenCommandProviderBase : AlmacenCommandProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AlmacenCommandProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public AlmacenCommandProviderBase(string connectionString) : base(connectionString) {}

		#endregion
	}
} // end namespace
