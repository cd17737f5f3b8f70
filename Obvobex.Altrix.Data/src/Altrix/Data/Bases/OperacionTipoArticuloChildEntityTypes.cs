using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region OperacionTipoArticuloChildEntityTypes
	
	/// <summary>
	/// Enumerates the child entities of the <see cref="OperacionTipoArticuloChildEntity"/> entity
	/// For internal helpers use only.
	/// </summary>
	public enum OperacionTipoArticuloChildEntityTypes
	{
		/// <summary>
		/// Hierarchy of OperacionTipoArticulo as GPTipoArticulo
		/// </summary>
		[ChildEntityType(typeof(GPTipoArticulo))]
		GPTipoArticulo,
		
		/// <summary>
		/// Hierarchy of OperacionTipoArticulo as Operacion
		/// </summary>
		[ChildEntityType(typeof(Operacion))]
		Operacion,
	}
	
	#endregion OperacionTipoArticuloChildEntityTypes
}
