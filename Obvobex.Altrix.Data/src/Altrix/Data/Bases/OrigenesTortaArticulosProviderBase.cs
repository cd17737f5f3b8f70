#region Using Directives


#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="OrigenesTortaArticulosProviderBase"/> implementation.
	/// It exposes predefined CRUD methods for maniplulation of data in the repository, where the type of the business object is <see cref="OrigenesTortaArticulos"/>.
	/// </summary>
	public class OrigenesTortaArticulosProviderBase : OrigenesTortaArticulosProviderBaseCore
	{
		#region Constructors
	
		/// <summary>
		/// 	Initializes a new instance of the <see cref="OrigenesTortaArticulosProviderBase"/> class. 
		/// </summary>
		/// <param name="connectionString">Database connection string.</param>
		public OrigenesTortaArticulosProviderBase(string connectionString) : base (connectionString)
		{		
		}
		
		#endregion
		
	}
}
