#region Using Directives
using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="DocumentoOfficeProviderBase"/> implementation.
	/// </summary>
	
	public class DocumentoOfficeProviderBase : DocumentoOfficeProviderBaseCore
	{
		/// <summary>
		/// Passes the connection string unchanged to the core provider, which keeps it and builds
		/// its database commands from it.
		/// </summary>
		public DocumentoOfficeProviderBase(string connectionString) : base (connectionString)
		{
		}
	} // end class
} // end namespace
