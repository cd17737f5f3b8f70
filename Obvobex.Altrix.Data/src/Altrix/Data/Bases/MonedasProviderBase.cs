namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the provider base class for <see cref='Obvobex.Altrix.Data.MonedasProvider'/>.
	/// </summary>
	public class MonedasProviderBase : MonedasProviderBaseCore
	{	
		/// <summary>
		/// Passes the connection string unchanged to MonedasProviderBaseCore; adds no behavior.
		/// </summary>
		public MonedasProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
}
