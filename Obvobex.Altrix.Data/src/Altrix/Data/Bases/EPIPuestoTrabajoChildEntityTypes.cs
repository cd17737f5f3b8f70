#region using directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region EPIPuestoTrabajoChildEntityTypes Enumeration
	
	///<summary>
	/// Enumeration used to expose the different child property collections in deep loads.
	/// </summary>
	public enum EPIPuestoTrabajoChildEntityTypes
	{
	
		///<summary>
		/// Collection of <c>EPIPuestoTrabajo</c> as FK <c>EPI</c>.
		///</summary>
		[ChildEntityType(typeof(EPI))]
		EPI,
		
		///<summary>
		/// Collection of <c>EPIPuestoTrabajo</c> as FK <c>PuestoTrabajo</c>.
		///</summary>
		[ChildEntityType(typeof(PuestoTrabajo))]
		PuestoTrabajo
	}
	
	#endregion EPIPuestoTrabajoChildEntityTypes
}
