/*
 * Pairs LineaEmpleadoOF child members with single model types only. The list matches
 * LineaEmpleadoParteOFChildEntityTypes member for member, except that OF stands where that enum
 * has ParteOF, both at value 2.
 */
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaEmpleadoOF.
	/// </summary>
	public enum LineaEmpleadoOFChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CentroTrabajo))]
		CentroTrabajo,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Empleados))]
		Empleados,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OF))]
		OF,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Turno))]
		Turno,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
	};
}
