using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region OTMChildEntityTypes
	
	/// <summary>
	/// Enumerates the child entities of the <see cref="OTMChildEntity"/> entity
	/// For internal helpers use only.
	/// </summary>
	public enum OTMChildEntityTypes
	{
		/// <summary>
		/// Hierarchy of OTM as Activo
		/// </summary>
		[ChildEntityType(typeof(Activo))]
		Activo,
		
		/// <summary>
		/// Hierarchy of OTM as Cargos
		/// </summary>
		[ChildEntityType(typeof(Cargos))]
		Cargos,
		
		/// <summary>
		/// Hierarchy of OTM as Clientes
		/// </summary>
		[ChildEntityType(typeof(Clientes))]
		Clientes,
		
		/// <summary>
		/// Hierarchy of OTM as Departamentos
		/// </summary>
		[ChildEntityType(typeof(Departamentos))]
		Departamentos,
		
		/// <summary>
		/// Hierarchy of OTM as Empleados
		/// </summary>
		[ChildEntityType(typeof(Empleados))]
		Empleados,
		
		/// <summary>
		/// Hierarchy of OTM as Incidencia
		/// </summary>
		[ChildEntityType(typeof(Incidencia))]
		Incidencia,
		
		/// <summary>
		/// Hierarchy of OTM as Operacion
		/// </summary>
		[ChildEntityType(typeof(Operacion))]
		Operacion,
		
		/// <summary>
		/// Hierarchy of OTM as OrganizacionActivo
		/// </summary>
		[ChildEntityType(typeof(OrganizacionActivo))]
		OrganizacionActivo,
		
		/// <summary>
		/// Hierarchy of OTM as OTM
		/// </summary>
		[ChildEntityType(typeof(OTM))]
		OTM,
		
		/// <summary>
		/// Hierarchy of OTM as Plan
		/// </summary>
		[ChildEntityType(typeof(Plan))]
		Plan,
		
		/// <summary>
		/// Hierarchy of OTM as Prioridad
		/// </summary>
		[ChildEntityType(typeof(Prioridad))]
		Prioridad,
		
		/// <summary>
		/// Hierarchy of OTM as PropuestaMejora
		/// </summary>
		[ChildEntityType(typeof(PropuestaMejora))]
		PropuestaMejora,
		
		/// <summary>
		/// Hierarchy of OTM as Proveedor
		/// </summary>
		[ChildEntityType(typeof(Proveedor))]
		Proveedor,
		
		/// <summary>
		/// Hierarchy of OTM as Proyecto
		/// </summary>
		[ChildEntityType(typeof(Proyecto))]
		Proyecto,
		
		/// <summary>
		/// Hierarchy of OTM as TipoTarea
		/// </summary>
		[ChildEntityType(typeof(TipoTarea))]
		TipoTarea,
		
		/// <summary>
		/// Hierarchy of OTM as TipoTratamiento
		/// </summary>
		[ChildEntityType(typeof(TipoTratamiento))]
		TipoTratamiento,
		
		/// <summary>
		/// Hierarchy of OTM as Usuarios
		/// </summary>
		[ChildEntityType(typeof(Usuarios))]
		Usuarios,
		
		/// <summary>
		/// Collection of OTM as ProgramacionOTMCollection
		/// </summary>
		[ChildEntityType(typeof(TList<ProgramacionOTM>))]
		ProgramacionOTMCollection,
				
		/// <summary>
		/// Collection of OTM as OTMCollectionGetByIdOTMSerie
		/// </summary>
		[ChildEntityType(typeof(TList<OTM>))]
		OTMCollectionGetByIdOTMSerie,
				
		/// <summary>
		/// Collection of OTM as SeguimientoTareaCollection
		/// </summary>
		[ChildEntityType(typeof(TList<SeguimientoTarea>))]
		SeguimientoTareaCollection,
				
		/// <summary>
		/// Collection of OTM as OTMCollectionGetByIdOTMPadre
		/// </summary>
		[ChildEntityType(typeof(TList<OTM>))]
		OTMCollectionGetByIdOTMPadre,
				
		/// <summary>
		/// Collection of OTM as IdProgramacionProgramacionCollection_From_ProgramacionOTM
		/// </summary>
		[ChildEntityType(typeof(TList<Programacion>))]
		IdProgramacionProgramacionCollection_From_ProgramacionOTM,
				
		/// <summary>
		/// Collection of OTM as LineaOTMCollection
		/// </summary>
		[ChildEntityType(typeof(TList<LineaOTM>))]
		LineaOTMCollection,
				
		/// <summary>
		/// Collection of OTM as ParteOTMCollection
		/// </summary>
		[ChildEntityType(typeof(TList<ParteOTM>))]
		ParteOTMCollection,
	}
	
	#endregion OTMChildEntityTypes
}
