/*
 * Pairs LineaEmpleadoParteOF child members with single model types only, in alphabetical order:
 * CentroTrabajo is 0, Empleados 1, ParteOF 2, Turno 3 and Unidades 4. ParteOF also appears in
 * LineaAlbaranCompraChildEntityTypes.
 */
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaEmpleadoParteOF.
	/// </summary>
	public enum LineaEmpleadoParteOFChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CentroTrabajo))]
		CentroTrabajo,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Empleados))]
		Empleados,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParteOF))]
		ParteOF,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Turno))]
		Turno,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
	};
}
