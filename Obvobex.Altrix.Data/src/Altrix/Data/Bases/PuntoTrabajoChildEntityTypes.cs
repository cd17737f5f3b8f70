namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the PuntoTrabajo childs property or method types. 
	/// </summary>
	public enum PuntoTrabajoChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the EmpleadosCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Empleados>))]
	EmpleadosCollection
	}
}
