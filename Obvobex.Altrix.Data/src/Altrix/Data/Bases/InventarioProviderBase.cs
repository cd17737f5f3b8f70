using System.Data.SqlClient;
using System.Data.Common;

#region Altrix using directives

using Obvobex.Altrix;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#endregion Altrix using directives

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="InventarioProviderBase"/> implementation.
	///</summary>
	public class InventarioProviderBase : InventarioProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="InventarioProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString"></param>
		public InventarioProviderBase(string connectionString) : base(connectionString)
		{
		}
	
		#endregion Constructors
	} // end class
} // end namespace
