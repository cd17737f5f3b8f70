using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoActivoProviderBase"/> implementation.
	/// It exposes methods to retrieve items from the TipoActivo table in a database.
	/// </summary>
	public class TipoActivoProviderBase : TipoActivoProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoActivoProviderBase"/> class.
		/// </summary>
		public TipoActivoProviderBase(string connectionString) : base(connectionString) { }
		#endregion Constructors
	}
}
