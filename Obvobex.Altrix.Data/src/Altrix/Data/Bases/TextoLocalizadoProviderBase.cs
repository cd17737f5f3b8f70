using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="TextoLocalizadoProviderBase"/> implementation.
	/// </summary>
	public class TextoLocalizadoProviderBase : TextoLocalizadoProviderBaseCore
	{
		/// <summary>
		/// Passes the connection string to the core class, which holds it for all commands of this
		/// provider.
		/// </summary>
		public TextoLocalizadoProviderBase(string connectionString) : base(connectionString)
		{
		}
	} // end class
} // end namespace
