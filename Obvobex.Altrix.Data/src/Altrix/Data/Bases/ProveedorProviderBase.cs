using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Forwards the connection string unchanged to ProveedorProviderBaseCore and adds no members of
	/// its own.
	/// </summary>
	public class ProveedorProviderBase : ProveedorProviderBaseCore
	{
		#region Constructors

		///<summary>
		/// Creates a new <see cref="ProveedorProviderBase"/> instance.
		///</summary>
		public ProveedorProviderBase(string connectionString) : base(connectionString)
		{}
		#endregion
	}
}
