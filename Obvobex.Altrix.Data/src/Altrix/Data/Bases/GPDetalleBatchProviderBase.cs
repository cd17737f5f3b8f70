namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Base class for the GPDetalleBatch provider implementation.
	/// </summary>
	public class GPDetalleBatchProviderBase : GPDetalleBatchProviderBaseCore
	{
        /// <summary>
        /// Forwards the connection string unchanged; the base class decides how it is stored and
        /// used.
        /// </summary>
        public GPDetalleBatchProviderBase(string connectionString) : base (connectionString) { }
	}
	
} // end namespace
