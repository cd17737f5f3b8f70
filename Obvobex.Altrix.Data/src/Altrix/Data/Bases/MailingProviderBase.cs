using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// The base class for the data access layer of Mailing objects.
	/// </summary>
	public class MailingProviderBase : MailingProviderBaseCore
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <c>MailingProviderBase</c> class.
		/// </summary>
		public MailingProviderBase(string connectionString) : base(connectionString) { }
		#endregion
	}
} // end namespace
