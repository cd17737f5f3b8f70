using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="TitulacionProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist .
	/// </summary>
	public class TitulacionProviderBase : TitulacionProviderBaseCore
	{
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TitulacionProviderBase"/> class.
		/// </summary>
		public TitulacionProviderBase(string connectionString) : base(connectionString) {}
	}
	
	
}
