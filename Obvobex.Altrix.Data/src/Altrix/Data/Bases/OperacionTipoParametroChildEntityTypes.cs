using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region OperacionTipoParametroChildEntityTypes
	
	/// <summary>
	/// Enumerates the child entities of the <see cref="OperacionTipoParametroChildEntity"/> entity
	/// For internal helpers use only.
	/// </summary>
	public enum OperacionTipoParametroChildEntityTypes
	{
		/// <summary>
		/// Hierarchy of OperacionTipoParametro as Operacion
		/// </summary>
		[ChildEntityType(typeof(Operacion))]
		Operacion,
		
		/// <summary>
		/// Hierarchy of OperacionTipoParametro as TipoParametro
		/// </summary>
		[ChildEntityType(typeof(TipoParametro))]
		TipoParametro,
	}
	
	#endregion OperacionTipoParametroChildEntityTypes
}
