#region Using Directives

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Encapsulates access to the back end database.
	/// </summary>
	public class ParametroParteOFProviderBase : ParametroParteOFProviderBaseCore
	{
		#region Constructors
#pragma warning disable CA1062
		/// <summary>
		/// Passes the connection string to the core base unchanged; this constructor does no checks
		/// of its own.
		/// </summary>
		public ParametroParteOFProviderBase(string connectionString) : base(connectionString) { }
#pragma warning restore CA1062
		#endregion
	}
}
