namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="MuestraCalidadProviderBaseCore"/> implementation.
	/// It exposes the methods neccessary to interact and persist <see cref="Obvobex.Altrix.Model.MuestraCalidad"/> objects and is
	/// always consumed via the <see cref="Obvobex.Altrix.Data.DataRepository"/> class.
	/// </summary>
	/// <remarks>
	/// This implementation can be customized using the <see cref="DataRepository.MuestraCalidadProvider"/>
	/// reference found in the <see cref="Obvobex.Altrix.Data.DataRepository"/> class.  
	/// The <see cref="EntityProviderBase"/> provides the base implementation.
	/// </remarks>
	/// <remarks>This repository object is thread-safe during all GetByXXX methods, Insert, Save, Update and Delete operations.</remarks>
	/// <seealso cref="EntityProviderBase"/>
	/// <seealso cref="Obvobex.Altrix.Data.DataRepository"/>
	public class MuestraCalidadProviderBase : MuestraCalidadProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MuestraCalidadProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public MuestraCalidadProviderBase(string connectionString) : base (connectionString) { }
	}
}
