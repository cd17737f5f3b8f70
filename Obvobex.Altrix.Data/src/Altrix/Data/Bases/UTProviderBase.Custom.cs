namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///This class is the base class for any <see cref="UTProviderBase"/> implementation.
	///</summary>
	public class UTProviderBase : UTProviderBaseCore
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="UTProviderBase"/> class.
		///</summary>
		///<param name="connectionString">Specifies the database connection string.</param>
		public UTProviderBase(string connectionString) : base(connectionString) {}	
		#endregion
	}
}
