#region using directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region CuentasContablesGenericasChildEntityTypes Enumeration
	
	///<summary>
	/// Enumeration used to expose the different child property collections in deep loads.
	/// </summary>
	public enum CuentasContablesGenericasChildEntityTypes
	{
	
		///<summary>
		/// Collection of <c>CuentasContablesGenericas</c> as FK <c>Delegaciones</c>.
		///</summary>
		[ChildEntityType(typeof(Delegaciones))]
		Delegaciones
	}
	
	#endregion CuentasContablesGenericasChildEntityTypes
}
