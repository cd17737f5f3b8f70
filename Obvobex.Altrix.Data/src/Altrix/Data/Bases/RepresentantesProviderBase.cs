namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="RepresentantesProviderBase"/> implementation.
	/// It exposes methods to retrieve items from the Representantes table in the database
	/// using their Primary Keys.
	/// </summary>
	public class RepresentantesProviderBase : RepresentantesProviderBaseCore
	{
		/// <summary>
		/// Passes the connection string through unchanged; any validation or storage is left to
		/// RepresentantesProviderBaseCore.
		/// </summary>
		public RepresentantesProviderBase(string connectionString) : base(connectionString)
		{
		}
		
	} // end class
} // end namespace
