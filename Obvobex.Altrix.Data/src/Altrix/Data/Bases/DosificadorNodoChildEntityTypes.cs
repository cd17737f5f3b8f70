#region using directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region DosificadorNodoChildEntityTypes Enumeration
	
	///<summary>
	/// Enumeration used to expose the different child property collections in deep loads.
	/// </summary>
	public enum DosificadorNodoChildEntityTypes
	{
	
		///<summary>
		/// Collection of <c>DosificadorNodo</c> as FK <c>GPDosificador</c>.
		///</summary>
		[ChildEntityType(typeof(GPDosificador))]
		GPDosificador,
		
		///<summary>
		/// Collection of <c>DosificadorNodo</c> as FK <c>OrganizacionActivo</c>.
		///</summary>
		[ChildEntityType(typeof(OrganizacionActivo))]
		OrganizacionActivo
	}
	
	#endregion DosificadorNodoChildEntityTypes
}
