#region Using Directives
using System.Data.Common; 

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
#endregion


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="AlbaranCompraProviderBase"/> implementation.
	/// </summary>
	public class AlbaranCompraProviderBase : AlbaranCompraProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="AlbaranCompraProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public AlbaranCompraProviderBase(string connectionString) : base (connectionString) { }
		#endregion
	} // End Class
	
} // end namespace
