#region Using Directives

using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the Data Access Logic for the associated <see cref="FacturaCompra"/> business entity. 
	///</summary>
	public class FacturaCompraProviderBase : FacturaCompraProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// This method is called after the object is created.
		/// </summary>
		public FacturaCompraProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion
	}
}
