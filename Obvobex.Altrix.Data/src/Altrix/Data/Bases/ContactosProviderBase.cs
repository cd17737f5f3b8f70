#region Using Directives

using System.Data.SqlClient;
using System.Xml.XPath;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region ContactosProviderBase

	/// <summary>
	/// This class is the data access base class.
	/// </summary>
	public class ContactosProviderBase : ContactosProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Passes the connection string unchanged to ContactosProviderBaseCore; this class adds no
		/// members or state of its own.
		/// </summary>
		public ContactosProviderBase(string connectionString) : base(connectionString)
		{
		}
		#endregion
		
	} // End Provider

	#endregion
} // End namespace
