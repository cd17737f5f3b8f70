using System.Data.Common;

using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class to implement <see cref="LineasContratosProvider"/>.
	///</summary>
	public class LineasContratosProviderBase : LineasContratosProviderBaseCore
	{		
		#region Constructors

		///<summary>
		/// Creates a new <see cref="LineasContratosProviderBase"/> instance.
		///</summary>
		public LineasContratosProviderBase (string connectionString) : base(connectionString)
		{
		}
        
		#endregion
	}
}
