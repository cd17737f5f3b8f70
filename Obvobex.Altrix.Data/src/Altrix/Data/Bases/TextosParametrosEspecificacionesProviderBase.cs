using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="TextosParametrosEspecificacionesProviderBase"/> implementation.
	/// It exposes methods to retrive items using <see cref="TextosParametrosEspecificacionesKey"/> as well as all searchable and sortable columns.
	/// </summary>
	public class TextosParametrosEspecificacionesProviderBase : TextosParametrosEspecificacionesProviderBaseCore
	{
		/// <summary>
		/// Passes the connection string to the core class, where every command of this provider
		/// opens its own database object from it.
		/// </summary>
		public TextosParametrosEspecificacionesProviderBase(string connectionString) : base(connectionString)
		{
		}
	} // end class
} // end namespace
