namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the RevisionPresupuesto childs property or method types. 
	/// </summary>
	public enum RevisionPresupuestoChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the Presupuesto.
	/// </summary>
	[ChildEntityType(typeof(Presupuesto))]
	Presupuesto
	}
}
