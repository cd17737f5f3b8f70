using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region OperacionNodoChildEntityTypes
	
	/// <summary>
	/// Enumerates the child entities of the <see cref="OperacionNodoChildEntity"/> entity
	/// For internal helpers use only.
	/// </summary>
	public enum OperacionNodoChildEntityTypes
	{
		/// <summary>
		/// Hierarchy of OperacionNodo as Operacion
		/// </summary>
		[ChildEntityType(typeof(Operacion))]
		Operacion,
		
		/// <summary>
		/// Hierarchy of OperacionNodo as OrganizacionActivo
		/// </summary>
		[ChildEntityType(typeof(OrganizacionActivo))]
		OrganizacionActivo,
	}
	
	#endregion OperacionNodoChildEntityTypes
}
