#region Using Directives
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="SeguridadProviderBaseCore"/> implementation.
	/// It exposes predefined, very common custom methods to access your database. 
	/// </summary>
	public class SeguridadProviderBase : SeguridadProviderBaseCore
	{
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the <see cref="SeguridadProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The database connection string.</param>
		public SeguridadProviderBase(string connectionString) : base(connectionString) {	}
		#endregion
	}
}
