using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class provides the base class for the provider of type <see cref="Obvobex.Altrix.Model.GPDetallePesadaSalida"/> that 
	/// represents the <c>GPDetallePesadaSalida</c> table. It encapsulates all database access 
	/// operations such as GetAll, GetByPrimaryKey and other custom methods.
	///</summary>
	/// <remarks>
	/// MUST NOT BE mapped as a public API service to respect the encapsulation of provider definition.
	/// </remarks>
	public class GPDetallePesadaSalidaProviderBase : GPDetallePesadaSalidaProviderBaseCore
	{	
		#region Constructors
			
		/// <summary>
		///     Initializes a new instance of the <see cref="GPDetallePesadaSalidaProviderBase"/> type.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public GPDetallePesadaSalidaProviderBase(string connectionString)
			: base (connectionString)
		{
		}
		#endregion
	} // end class
} // end namespace
