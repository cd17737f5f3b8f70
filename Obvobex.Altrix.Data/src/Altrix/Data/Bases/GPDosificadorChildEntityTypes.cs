using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPDosificadorChildEntityTypes
	{
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPTipoDosificador collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPTipoDosificador))]
		GPTipoDosificador,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPTratamiento collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPTratamiento))]
		GPTratamiento,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.OrganizacionActivo collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,
		///<summary>
		/// Represents the collection IdNodeOrganizacionActivoCollection_From_DosificadorNodo for the junction table DosificadorNodo.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionActivo>))]
		IdNodeOrganizacionActivoCollection_From_DosificadorNodo,
		///<summary>
		/// Represents the collection GPComposicionOPCollection for table GP_ComposicionOP.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP>))]
		GPComposicionOPCollection,
		///<summary>
		/// Represents the collection DosificadorNodoCollection for table DosificadorNodo.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DosificadorNodo>))]
		DosificadorNodoCollection,
		///<summary>
		/// Represents the collection GPDetalleBatchCollection for table GP_DetalleBatch.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch>))]
		GPDetalleBatchCollection,
		///<summary>
		/// Represents the collection GPSiloCollection for table GP_Silo.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPSilo>))]
		GPSiloCollection,
	}
}
