namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPVeterinarioProviderBaseCore"/> implementation.
	/// It exposes methods to retrieve (<see cref="GetAll(TransactionManager)"/>, <see cref="Get"/>, <see cref="Find(string)"/>,...)
	/// and persist (<see cref="Insert(GPVeterinario)"/>, <see cref="Save"/>, <see cref="Update(Obvobex.Altrix.Model.GPVeterinario)"/>, <see cref="Delete(Obvobex.Altrix.Model.GPVeterinarioKey)"/>) 
	/// Customized methods should go into <see cref="GPVeterinarioProvider"/> class as they won't be
	/// overwritten by the Code Generator. 
	///</summary>
	public class GPVeterinarioProviderBase : GPVeterinarioProviderBaseCore {
		
        /// <summary>
        /// Initializes a new instance of the <see cref="GPVeterinarioProviderBase"/> class.
        /// </summary>
		public GPVeterinarioProviderBase(string connectionString) : base (connectionString) {}
		
	} // end class
} // end namespace
