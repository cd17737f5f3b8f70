using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="EPIProviderBase"/> implementation.
	/// It exposes predefined Data Access Methods, that work by encapsulating rich business functionality.
	///</summary>
	public class EPIProviderBase : EPIProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Passes the connection string straight to the core class, which holds it and uses it for
		/// every database call.
		/// </summary>
		public EPIProviderBase(string connectionString) : base(connectionString)
		{
		}
		#endregion
	} // end class
} // end namespace
