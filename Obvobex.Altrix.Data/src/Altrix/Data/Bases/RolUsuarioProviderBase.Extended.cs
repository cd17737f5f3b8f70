using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Represents the RolUsuario provider base that can be extended with custom methods.
	/// </summary>
	public class RolUsuarioProviderBase : RolUsuarioProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RolUsuarioProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public RolUsuarioProviderBase(string connectionString) : base(connectionString) { }
	} // end class
} // end namespace
