namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="SGAPedidoSalidaProviderBase"/> implementation.
	/// It exposes methods to return one or more .Net objects to access the rows in a table.
	/// </summary>
	public class SGAPedidoSalidaProviderBase : SGAPedidoSalidaProviderBaseCore
	{
	    /// <summary>
		/// Method to create Instance of Provider
		/// </summary>
		/// <param name="connectionString"></param>
		public SGAPedidoSalidaProviderBase(string connectionString) : base(connectionString)
		{
		}
	} // end class
} // end namespace
