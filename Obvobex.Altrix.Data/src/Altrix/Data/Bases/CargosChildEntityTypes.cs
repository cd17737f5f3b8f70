using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumerates the ChildEntity types nested within the <see cref="Cargos"/> class.
	/// </summary>
	public enum CargosChildEntityTypes
	{
		///<summary>
		/// Collection of <c>Cargos</c> as OneToMany relationship to <c>EPICargo</c>.
		///</summary>
		[ChildEntityType(typeof(TList<EPICargo>))]
		EPICargoCollection,
		
		///<summary>
		/// Collection of <c>Cargos</c> as OneToMany relationship to <c>OTM</c>.
		///</summary>
		[ChildEntityType(typeof(TList<OTM>))]
		OTMCollection,
		
		///<summary>
		/// Collection of <c>Cargos</c> as OneToMany relationship to <c>Incidencia</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Incidencia>))]
		IncidenciaCollectionGetByIdCargoRespAccionCorrectiva,
		
		///<summary>
		/// Collection of <c>Cargos</c> as OneToMany relationship to <c>LineaDesarrolloEmpleado</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaDesarrolloEmpleado>))]
		LineaDesarrolloEmpleadoCollection,
		
		///<summary>
		/// Collection of <c>Cargos</c> as OneToMany relationship to <c>PlanFormacion</c>.
		///</summary>
		[ChildEntityType(typeof(TList<PlanFormacion>))]
		PlanFormacionCollection,
		
		///<summary>
		/// Collection of <c>Cargos</c> as OneToMany relationship to <c>LineaOTM</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaOTM>))]
		LineaOTMCollection,
		
		///<summary>
		/// Collection of <c>Cargos</c> as OneToMany relationship to <c>LineaParteOTM</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaParteOTM>))]
		LineaParteOTMCollection,
		
		///<summary>
		/// Collection of <c>Cargos</c> as OneToMany relationship to <c>Empleados</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Empleados>))]
		EmpleadosCollection,
		
		///<summary>
		/// Collection of <c>Cargos</c> as OneToMany relationship to <c>ParteOTM</c>.
		///</summary>
		[ChildEntityType(typeof(TList<ParteOTM>))]
		ParteOTMCollection,
		
		///<summary>
		/// Collection of <c>Cargos</c> as OneToMany relationship to <c>RepresentanteDocumento</c>.
		///</summary>
		[ChildEntityType(typeof(TList<RepresentanteDocumento>))]
		RepresentanteDocumentoCollection,
		
		///<summary>
		/// Collection of <c>Cargos</c> as OneToMany relationship to <c>Incidencia</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Incidencia>))]
		IncidenciaCollectionGetByIdCargoRespIncidencia,
		
		///<summary>
		/// Collection of <c>Cargos</c> as OneToMany relationship to <c>PlantillaIncidencia</c>.
		///</summary>
		[ChildEntityType(typeof(TList<PlantillaIncidencia>))]
		PlantillaIncidenciaCollection,
		
		///<summary>
		/// Collection of <c>Cargos</c> as OneToMany relationship to <c>Plan</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Plan>))]
		PlanCollection,
	}
	
	#region CargosChildEntityTypes
	#endregion CargosChildEntityTypes
}
