/*
 * Lists the related entities that can be named as children of a CentroTrabajo record. Each
 * member's ChildEntityType attribute carries the type to expect: one single entity first, then
 * eleven TList collections.
 */
#region Using
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    /// This class is a static strongly typed enumeration.
    /// Represents a type-safe enumeration of possible items.
    /// </summary>
    public enum CentroTrabajoChildEntityTypes
    {
		/// <summary>
		/// Members take implicit values from their order, so TipoCentroTrabajo is 0 and
		/// ParteOTMCollection is 11. Inserting or reordering members shifts every later value for
		/// any code that keeps or compares the numbers.
		/// </summary>
		[ChildEntityType(typeof(TipoCentroTrabajo))]
		TipoCentroTrabajo,
		[ChildEntityType(typeof(TList<LineaEmpleadoOF>))]
		LineaEmpleadoOFCollection,
		[ChildEntityType(typeof(TList<LineaOTM>))]
		LineaOTMCollection,
		[ChildEntityType(typeof(TList<LineaEmpleadoParteOF>))]
		LineaEmpleadoParteOFCollection,
		/// <summary>
		/// The attribute type here is a list of OrganizacionActivo, not of CentroTrabajoNodo.
		/// CentroTrabajoNodo links a CentroTrabajo to an OrganizacionActivo, so this member reaches
		/// across that link. CentroTrabajoNodoCollection below yields the link rows themselves.
		/// </summary>
		[ChildEntityType(typeof(TList<OrganizacionActivo>))]
		IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo,
		[ChildEntityType(typeof(TList<LineaOperacionFormula>))]
		LineaOperacionFormulaCollection,
		[ChildEntityType(typeof(TList<CentroTrabajoNodo>))]
		CentroTrabajoNodoCollection,
		[ChildEntityType(typeof(TList<Proyecto>))]
		ProyectoCollection,
		[ChildEntityType(typeof(TList<ParteOF>))]
		ParteOFCollection,
		[ChildEntityType(typeof(TList<LineaParteOTM>))]
		LineaParteOTMCollection,
		[ChildEntityType(typeof(TList<LineaOperacionOF>))]
		LineaOperacionOFCollection,
		[ChildEntityType(typeof(TList<ParteOTM>))]
		ParteOTMCollection,
	}
	
} // end namespace
