namespace Obvobex.Altrix.Data.Bases
{
	#region Using Directives
	
	using System.Data.SqlClient;
	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
	
	#endregion
	
	/// <summary>
	///	The provider base class derived from <see cref="DomiciliosProviderBaseCore"/>.
	/// </summary>
	public class DomiciliosProviderBase : DomiciliosProviderBaseCore
	{
		#region Constructors
	
		/// <summary>
		///	Initializes a new instance of the <see cref="DomiciliosProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public DomiciliosProviderBase(string connectionString) : base(connectionString) { }
		
		#endregion Constructors
	}
}
