namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TransicionEstadoProcesoProviderBase"/> implementation.
	/// It exposes methods to manipulate the items in the TransicionEstadoProceso table, as well as methods
	/// to query for items grouped by their keys.
	/// Custom provider methods should be added in the TransicionEstadoProcesoProvider class.
	///</summary>	
	public class TransicionEstadoProcesoProviderBase : TransicionEstadoProcesoProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// All data access is inherited from the base core class. This constructor only passes the
		/// connection string on to it.
		/// </summary>
		public TransicionEstadoProcesoProviderBase (string connectionString) : base(connectionString)
		{
		}
		#endregion
		
	} // end class
} // end namespace
