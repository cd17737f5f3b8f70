#region using directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region DUAChildEntityTypes Enumeration
	
	///<summary>
	/// Enumeration used to expose the different child property collections in deep loads.
	/// </summary>
	public enum DUAChildEntityTypes
	{
	
		///<summary>
		/// Collection of <c>DUA</c> as FK <c>Importacion</c>.
		///</summary>
		[ChildEntityType(typeof(Importacion))]
		Importacion,
	
		///<summary>
		/// Collection of <c>DUA</c> as OneToMany for LineaDUACollection
		///</summary>
		[ChildEntityType(typeof(TList<LineaDUA>))]
		LineaDUACollection,
	
		///<summary>
		/// Collection of <c>DUA</c> as OneToMany for TransporteCollection
		///</summary>
		[ChildEntityType(typeof(TList<Transporte>))]
		TransporteCollection
	}
	
	#endregion DUAChildEntityTypes
}
