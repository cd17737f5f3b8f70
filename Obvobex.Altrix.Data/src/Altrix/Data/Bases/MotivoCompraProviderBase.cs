using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="MotivoCompraProviderBase"/> implementation.
	/// It exposes methods to retrieve items.
	///</summary>
	public class MotivoCompraProviderBase : MotivoCompraProviderBaseCore
	{
		#region Constructors

			/// <summary>
			///		Initializes a new instance of the <see cref="MotivoCompraProviderBase"/> class.
			/// </summary>
			public MotivoCompraProviderBase(string connectionString) : base (connectionString)
			{
			}
			
		#endregion
	} // end class
} // end namespace
