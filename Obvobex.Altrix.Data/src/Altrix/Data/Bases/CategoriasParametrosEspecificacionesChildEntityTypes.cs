using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumerates the ChildEntity types nested within the <see cref="CategoriasParametrosEspecificaciones"/> class.
	/// </summary>
	public enum CategoriasParametrosEspecificacionesChildEntityTypes
	{
		///<summary>
		/// Collection of <c>CategoriasParametrosEspecificaciones</c> as OneToMany relationship to <c>ParametrosEspecificaciones</c>.
		///</summary>
		[ChildEntityType(typeof(TList<ParametrosEspecificaciones>))]
		ParametrosEspecificacionesCollection,
	}
	
	#region CategoriasParametrosEspecificacionesChildEntityTypes
	#endregion CategoriasParametrosEspecificacionesChildEntityTypes
}
