using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using System.Data.Common;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the datasource component wrapper
	/// for the AccionesSATProvider class.
	/// </summary>
	public class AccionesSATProviderBase : AccionesSATProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesSATProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public AccionesSATProviderBase(string connectionString) : base(connectionString) {}

		#endregion
	}
} // end namespace
