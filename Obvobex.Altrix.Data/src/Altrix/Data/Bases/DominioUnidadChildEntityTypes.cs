#region using directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region DominioUnidadChildEntityTypes Enumeration
	
	///<summary>
	/// Enumeration used to expose the different child property collections in deep loads.
	/// </summary>
	public enum DominioUnidadChildEntityTypes
	{
	
		///<summary>
		/// Collection of <c>DominioUnidad</c> as FK <c>Unidades</c>.
		///</summary>
		[ChildEntityType(typeof(Unidades))]
		Unidades,
	
		///<summary>
		/// Collection of <c>DominioUnidad</c> as OneToMany for PlantillaPresupuestoCollection
		///</summary>
		[ChildEntityType(typeof(TList<PlantillaPresupuesto>))]
		PlantillaPresupuestoCollection,
	
		///<summary>
		/// Collection of <c>DominioUnidad</c> as OneToMany for PresupuestoCollection
		///</summary>
		[ChildEntityType(typeof(TList<Presupuesto>))]
		PresupuestoCollection,
	
		///<summary>
		/// Collection of <c>DominioUnidad</c> as OneToMany for UnidadesCollection
		///</summary>
		[ChildEntityType(typeof(TList<Unidades>))]
		UnidadesCollection,
	
		///<summary>
		/// Collection of <c>DominioUnidad</c> as OneToMany for EstimacionCollection
		///</summary>
		[ChildEntityType(typeof(TList<Estimacion>))]
		EstimacionCollection
	}
	
	#endregion DominioUnidadChildEntityTypes
}
