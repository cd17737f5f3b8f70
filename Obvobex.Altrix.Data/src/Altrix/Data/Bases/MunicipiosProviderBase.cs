namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="MunicipiosProviderBaseCore"/> implementation.
	/// It exposes the methods neccessary to interact and persist <see cref="Obvobex.Altrix.Model.Municipios"/> objects and is
	/// always consumed via the <see cref="Obvobex.Altrix.Data.DataRepository"/> class.
	/// </summary>
	/// <remarks>
	/// This implementation can be customized using the <see cref="DataRepository.MunicipiosProvider"/>
	/// reference found in the <see cref="Obvobex.Altrix.Data.DataRepository"/> class.  
	/// The <see cref="EntityProviderBase"/> provides the base implementation.
	/// </remarks>
	/// <remarks>This repository object is thread-safe during all GetByXXX methods, Insert, Save, Update and Delete operations.</remarks>
	/// <seealso cref="EntityProviderBase"/>
	/// <seealso cref="Obvobex.Altrix.Data.DataRepository"/>
	public class MunicipiosProviderBase : MunicipiosProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MunicipiosProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public MunicipiosProviderBase(string connectionString) : base (connectionString) { }
	}
}
