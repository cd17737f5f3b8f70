using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class provides the base class for the provider of type <see cref="Obvobex.Altrix.Model.Indice"/> that 
	/// represents the <c>Indice</c> table. It encapsulates all database access 
	/// operations such as GetAll, GetByPrimaryKey and other custom methods.
	///</summary>
	/// <remarks>
	/// MUST NOT BE mapped as a public API service to respect the encapsulation of provider definition.
	/// </remarks>
	public partial class IndiceProviderBase : IndiceProviderBaseCore
	{	
		#region Constructors
			
		/// <summary>
		///     Initializes a new instance of the <see cref="IndiceProviderBase"/> type.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public IndiceProviderBase(string connectionString)
			: base (connectionString)
		{
		}
		#endregion
	} // end class
} // end namespace
