/*
 * Pairs Incidencia child members with model types through ChildEntityType. The first nine, from
 * AreasSAT to TipoNoConformidad, are single entities in alphabetical order, and the twelve after
 * them are TList collections. Values are implicit, so AreasSAT is 0, TipoNoConformidad is 8 and
 * ParteOTMCollection is 20.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de Incidencia.
	/// </summary>
	public enum IncidenciaChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.AreasSAT))]
		AreasSAT,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Auditoria))]
		Auditoria,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Cargos))]
		Cargos,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CentrosProductivos))]
		CentrosProductivos,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Empleados))]
		Empleados,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Proyecto))]
		Proyecto,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoGravedad))]
		TipoGravedad,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoIncidencia))]
		TipoIncidencia,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoNoConformidad))]
		TipoNoConformidad,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<NotificacionIncidencia>))]
		NotificacionIncidenciaCollection,
		
		/// <summary>
		/// LineaCosteIncidencia rows are also listed as a collection of LineaIncidencia, and
		/// LineaCosteIncidenciaChildEntityTypes names both Incidencia and LineaIncidencia as single
		/// entities.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<LineaCosteIncidencia>))]
		LineaCosteIncidenciaCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<PropuestaMejora>))]
		PropuestaMejoraCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<SeguimientoTarea>))]
		SeguimientoTareaCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Albaranes>))]
		AlbaranesCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<PedidosCompra>))]
		PedidosCompraCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<OTM>))]
		OTMCollection,
		
		/// <summary>
		/// LineaIncidenciaChildEntityTypes lists Incidencia back as a single entity, which closes
		/// this parent and child pair.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<LineaIncidencia>))]
		LineaIncidenciaCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Documento>))]
		DocumentoCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Pedidos>))]
		PedidosCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<AlbaranCompra>))]
		AlbaranCompraCollection,
		
		/// <summary>
		/// This is the last member, so a new member appended after it takes value 21 without
		/// shifting the others.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<ParteOTM>))]
		ParteOTMCollection,
	};
}
