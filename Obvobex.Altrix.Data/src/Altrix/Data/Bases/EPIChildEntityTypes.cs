#region using directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region EPIChildEntityTypes Enumeration
	
	///<summary>
	/// Enumeration used to expose the different child property collections in deep loads.
	/// </summary>
	public enum EPIChildEntityTypes
	{
	
		///<summary>
		/// Collection of <c>EPI</c> as OneToMany for EPIPuestoTrabajoCollection
		///</summary>
		[ChildEntityType(typeof(TList<EPIPuestoTrabajo>))]
		EPIPuestoTrabajoCollection,
	
		///<summary>
		/// Collection of <c>EPI</c> as OneToMany for ArticuloEPICollection
		///</summary>
		[ChildEntityType(typeof(TList<ArticuloEPI>))]
		ArticuloEPICollection,
	
		///<summary>
		/// Collection of <c>EPI</c> as OneToMany for LineaEPICollection
		///</summary>
		[ChildEntityType(typeof(TList<LineaEPI>))]
		LineaEPICollection,
	
		///<summary>
		/// Collection of <c>EPI</c> as OneToMany for EPICargoCollection
		///</summary>
		[ChildEntityType(typeof(TList<EPICargo>))]
		EPICargoCollection,
		
		///<summary>
		/// Collection of <c>EPI</c> as ManyToMany for ArticulosCollection through ArticuloEPI
		///</summary>
		[ChildEntityType(typeof(TList<Articulos>))]
		IdArticuloArticulosCollection_From_ArticuloEPI
	}
	
	#endregion EPIChildEntityTypes
}
