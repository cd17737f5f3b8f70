#region Using Directives
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="BancosProviderBase"/> implementation.
	/// It exposes methods to retrieve, insert, update, and delete records from the 'Bancos' table that live in the Altrix_sub_datos database.
	///</summary>
	public class BancosProviderBase : BancosProviderBaseCore
	{
		///<summary>
		/// Initializes a new instance of the <see cref="BancosProviderBase"/> class.
		///</summary>
		public BancosProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		
	} // end class
} // end namespace
