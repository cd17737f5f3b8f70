namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///This class is the base class for any <see cref="TriggerProviderBase"/> implementation.
	///</summary>
	public class TriggerProviderBase : TriggerProviderBaseCore
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="TriggerProviderBase"/> class.
		///</summary>
		///<param name="connectionString">Specifies the database connection string.</param>
		public TriggerProviderBase(string connectionString) : base(connectionString) {}	
		#endregion
	}
}
