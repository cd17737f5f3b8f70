using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ActivoNodoProviderBase"/> implementation.
	/// It exposes CRUD methods, custom select methods as well as a System.Transactions aware API... </summary>
	public class ActivoNodoProviderBase : ActivoNodoProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the ActivoNodoProviderBase class.
		/// </summary>
		/// <param name="connectionString">The Connection Sring.</param>		
		public ActivoNodoProviderBase(string connectionString) : base(connectionString) {}

		#endregion
	}
	
} // end namespace
