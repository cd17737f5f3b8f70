using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoTratamientoProviderBase"/> implementation.
	/// It exposes methods that access a database directly, including CRUD and various other methods.
	///</summary>
	public class TipoTratamientoProviderBase : TipoTratamientoProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="TipoTratamientoProviderBase"/> instance.
		/// </summary>
		/// <param name="connectionString"></param>
		public TipoTratamientoProviderBase(string connectionString) : base(connectionString)
		{
		}
		#endregion
	} // end class
}
