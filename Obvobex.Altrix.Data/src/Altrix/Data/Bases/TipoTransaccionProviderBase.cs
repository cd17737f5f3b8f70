using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TipoTransaccionProviderBase"/> implementation.
	/// It exposes the methods of <see cref="TipoTransaccionProviderBaseCore"/>.
	///</summary>
	public class TipoTransaccionProviderBase : TipoTransaccionProviderBaseCore
	{	
	#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="Obvobex.Altrix.Data.Bases.TipoTransaccionProviderBase"/> class.
		///</summary>
		public TipoTransaccionProviderBase(string connectionString):base(connectionString)
		{
		}
	#endregion
	}

} // close namespace
