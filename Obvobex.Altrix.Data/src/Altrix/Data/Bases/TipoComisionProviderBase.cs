using System.Data.SqlClient;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#region Obvobex.Altrix.Data.Bases

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is derived from <see cref="TipoComisionProviderBaseCore"/>.
	/// </summary>
	public class TipoComisionProviderBase : TipoComisionProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoComisionProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public TipoComisionProviderBase
		(
			string connectionString
		) : base(connectionString)
		{
		}
		#endregion
	}
}

#endregion
