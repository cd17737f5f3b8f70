/*
 * Lists the entities linked to GastoEmpleado and pairs each enum member with a model type through
 * its ChildEntityType attribute. All eight members name single entities, not TList collections.
 * Values are implicit, so Articulos is 0 and Unidades is 7.
 */
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de GastoEmpleado.
	/// </summary>
	public enum GastoEmpleadoChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Empleados))]
		Empleados,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Empresas))]
		Empresas,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.FormaPagos))]
		FormaPagos,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Monedas))]
		Monedas,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParteOTM))]
		ParteOTM,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Proyecto))]
		Proyecto,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
	};
}
