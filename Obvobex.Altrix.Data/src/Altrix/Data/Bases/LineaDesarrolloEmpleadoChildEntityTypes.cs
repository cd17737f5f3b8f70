/*
 * Pairs LineaDesarrolloEmpleado child members with model types: four single entities, from Cargos
 * to PuestoTrabajo, then one TList of AccionesFormativasCargoEmpleado.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaDesarrolloEmpleado.
	/// </summary>
	public enum LineaDesarrolloEmpleadoChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Cargos))]
		Cargos,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Departamentos))]
		Departamentos,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Empleados))]
		Empleados,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.PuestoTrabajo))]
		PuestoTrabajo,
		
		/// <summary>
		/// This is the only collection and has value 4, after the four single entities at 0 to 3.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<AccionesFormativasCargoEmpleado>))]
		AccionesFormativasCargoEmpleadoCollection,
	};
}
