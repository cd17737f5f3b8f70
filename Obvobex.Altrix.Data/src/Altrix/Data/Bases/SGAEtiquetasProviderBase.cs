#region Using Directives
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="SGAEtiquetasProviderBaseCore"/> implementation.
	/// It exposes predefined, very common custom methods to access your database. 
	/// </summary>
	public class SGAEtiquetasProviderBase : SGAEtiquetasProviderBaseCore
	{
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the <see cref="SGAEtiquetasProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The database connection string.</param>
		public SGAEtiquetasProviderBase(string connectionString) : base(connectionString) {	}
		#endregion
	}
}
