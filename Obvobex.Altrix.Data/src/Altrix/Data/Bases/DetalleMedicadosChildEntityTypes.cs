#region using directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region DetalleMedicadosChildEntityTypes Enumeration
	
	///<summary>
	/// Enumeration used to expose the different child property collections in deep loads.
	/// </summary>
	public enum DetalleMedicadosChildEntityTypes
	{
	
		///<summary>
		/// Collection of <c>DetalleMedicados</c> as FK <c>Medicados</c>.
		///</summary>
		[ChildEntityType(typeof(Medicados))]
		Medicados,
		
		///<summary>
		/// Collection of <c>DetalleMedicados</c> as FK <c>PrincipiosActivos</c>.
		///</summary>
		[ChildEntityType(typeof(PrincipiosActivos))]
		PrincipiosActivos
	}
	
	#endregion DetalleMedicadosChildEntityTypes
}
