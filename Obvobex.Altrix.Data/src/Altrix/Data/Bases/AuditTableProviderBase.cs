using System.Data.Common;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="AuditTableProviderBase"/> implementation.
	/// </summary>
	public class AuditTableProviderBase : AuditTableProviderBaseCore
	{
		/// <summary>
		/// Passes the connection string to AuditTableProviderBaseCore unchanged; this class adds no
		/// checks or state of its own.
		/// </summary>
		public AuditTableProviderBase(string connectionString) : base(connectionString) { }
	} // End of class
} // End of namespace
