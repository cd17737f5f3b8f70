#region using directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region DetallePackChildEntityTypes Enumeration
	
	///<summary>
	/// Enumeration used to expose the different child property collections in deep loads.
	/// </summary>
	public enum DetallePackChildEntityTypes
	{
	
		///<summary>
		/// Collection of <c>DetallePack</c> as FK <c>GPArticulo</c>.
		///</summary>
		[ChildEntityType(typeof(GPArticulo))]
		GPArticulo,
		
		///<summary>
		/// Collection of <c>DetallePack</c> as FK <c>Pack</c>.
		///</summary>
		[ChildEntityType(typeof(Pack))]
		Pack
	}
	
	#endregion DetallePackChildEntityTypes
}
