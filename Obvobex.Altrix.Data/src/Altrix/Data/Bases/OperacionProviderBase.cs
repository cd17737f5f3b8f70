#region Using Directives
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///	This class is the base class for any <see cref="OperacionProviderBase"/> implementation.
	///	It exposes methods to access the data-source.
	/// </summary>
	public class OperacionProviderBase : OperacionProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="OperacionProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public OperacionProviderBase(string connectionString) : base(connectionString) 
		{ 
		}
		#endregion
	} // end class
} // end namespace
