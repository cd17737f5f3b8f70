namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the PuestoTrabajo childs property or method types. 
	/// </summary>
	public enum PuestoTrabajoChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the EPIPuestoTrabajoCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<EPIPuestoTrabajo>))]
	EPIPuestoTrabajoCollection,
	/// <summary>
	/// Enumerate member which represent the LineaDesarrolloEmpleadoCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<LineaDesarrolloEmpleado>))]
	LineaDesarrolloEmpleadoCollection,
	/// <summary>
	/// Enumerate member which represent the FormacionPuestoTrabajoCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<FormacionPuestoTrabajo>))]
	FormacionPuestoTrabajoCollection
	}
}
