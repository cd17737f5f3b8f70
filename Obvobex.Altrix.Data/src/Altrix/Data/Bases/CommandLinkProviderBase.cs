using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{		
	#region CommandLinkProviderBase
	
	///<summary>
	/// This class is the base class for any <see cref="CommandLinkProviderBaseCore"/> implementation.
	/// It exposes predefined extended methods to enhance
	/// default generated provider functions (through partial method overloads).
	///</summary>
	public class CommandLinkProviderBase : CommandLinkProviderBaseCore
	{
		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="CommandLinkProviderBase"/> instance.
		///</summary>
		public CommandLinkProviderBase(string connectionString)
			: base(connectionString)
		{
		}
		#endregion Constructors
	} // End Class

	#endregion
} // End namespace
