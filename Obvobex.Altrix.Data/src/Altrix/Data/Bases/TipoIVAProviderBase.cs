#region Using directives


using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="TipoIVAProviderBase"/> implementation.
	/// </summary>
	public class TipoIVAProviderBase : TipoIVAProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// The connection string goes unchanged to TipoIVAProviderBaseCore; this class adds nothing
		/// else to that base.
		/// </summary>
		public TipoIVAProviderBase(string connectionString) : base(connectionString) { }
		#endregion
	}
}
