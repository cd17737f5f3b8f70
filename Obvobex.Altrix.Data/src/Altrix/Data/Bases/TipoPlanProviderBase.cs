#region Using directives

using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the Data Access Logic Component base implementation for the <see cref="TipoPlanProviderBaseCore"/> class.
	/// </summary>
	public class TipoPlanProviderBase : TipoPlanProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the TipoPlanProviderBase class.
		/// </summary>
		public TipoPlanProviderBase(string connectionString) : base (connectionString)
		{
		}
		#endregion
	} //end class
} //end namespace
