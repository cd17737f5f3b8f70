using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="SGAOrdenReetiquetadoProviderBase"/> implementation.
	///</summary>
	public class SGAOrdenReetiquetadoProviderBase : SGAOrdenReetiquetadoProviderBaseCore
	{		
		#region Constructors		
		///<summary>
		/// Initializes the provider instance.
		///</summary>
		public SGAOrdenReetiquetadoProviderBase(string connectionString) : base(connectionString)
		{		
		}
		#endregion
	} // End Provider Base Class		
} // End Namespace
