#region Using Directives
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is is the base class for any <see cref="SiloNodoProviderBase"/> implementation.
	/// It exposes all methods to perform operation on the persistence store for the <see cref="Obvobex.Altrix.Model.SiloNodo"/> object.
	///</summary> 
	public class SiloNodoProviderBase : SiloNodoProviderBaseCore
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance  of the<see cref="SiloNodoProviderBase"/> class.
		/// </summary>
		public SiloNodoProviderBase(string connectionString) : base(connectionString)
		{
		}
		#endregion Constructors
	}
}
