namespace Obvobex.Altrix.Data.Bases
{
	#region Using Directives
	
	
	#endregion Using Directives
	
	
	/// <summary>
	///	The OFProviderBase class.
	/// </summary>
	public class OFProviderBase : OFProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OFProviderBase"/> class.
		/// </summary>
		public OFProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion Constructors
	}
}
