namespace Obvobex.Altrix.Data.Bases
{	
	#region ContenedorProviderBase Class

	/// <summary>
	/// This class is the base class for any <see cref="ContenedorProviderBase"/> implementation.any extended or custom implementation
	/// </summary>
	public class ContenedorProviderBase : ContenedorProviderBaseCore
	{	
        /// <summary>
        /// The connection string is passed straight to the core provider, which opens a new
        /// connection for every call.
        /// </summary>
        public ContenedorProviderBase(string connectionString) : base(connectionString) { }
		} // end class
	#endregion
}
