#region using directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region EPICargoChildEntityTypes Enumeration
	
	///<summary>
	/// Enumeration used to expose the different child property collections in deep loads.
	/// </summary>
	public enum EPICargoChildEntityTypes
	{
	
		///<summary>
		/// Collection of <c>EPICargo</c> as FK <c>Cargos</c>.
		///</summary>
		[ChildEntityType(typeof(Cargos))]
		Cargos,
		
		///<summary>
		/// Collection of <c>EPICargo</c> as FK <c>EPI</c>.
		///</summary>
		[ChildEntityType(typeof(EPI))]
		EPI
	}
	
	#endregion EPICargoChildEntityTypes
}
