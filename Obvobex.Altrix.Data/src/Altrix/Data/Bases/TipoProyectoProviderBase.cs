/*
 * Supplies a provider for the TipoProyecto records that only forwards its connection string to
 * TipoProyectoProviderBaseCore, so the data access itself comes from that inherited class.
 */
#region Using Directives

using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoProyectoProviderBase
	/// <summary>
	///	This class is the base class for any <see cref="TipoProyectoProviderBase"/> implementation.
	///	It exposes methods to query the data store for OFF line data.
	/// <remarks>This is a base class wrapper on top of the TipoProyectoProviderBaseCore class.</remarks> 
	/// </summary>
	public class TipoProyectoProviderBase : TipoProyectoProviderBaseCore
	{
		/// <summary>
		/// Every behaviour comes from the base class; this constructor only passes the connection
		/// string through.
		/// </summary>
		public TipoProyectoProviderBase(string connectionString) : base (connectionString)
		{
		}
	}
	#endregion
}
