namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ComandoProgramadoProviderBaseCore"/> implementation. It exposes predefined extended methods
	///	to enhance default generated provider functions (through partial method overloads) for the 'ComandoProgramado' table.
	///</summary>
	public class ComandoProgramadoProviderBase : Obvobex.Altrix.Data.Bases.ComandoProgramadoProviderBaseCore
	{
		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="ComandoProgramadoProviderBase"/> instance.
		///</summary>
		public ComandoProgramadoProviderBase(System.String connectionString) : base(connectionString)
		{
		}
		#endregion Constructors
	} // End Class

} // End namespace
