using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Data.Bases;
using Obvobex.Zennolin.Data;

namespace Obvobex.Zennolin.Data.Bases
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
