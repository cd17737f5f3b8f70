using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region MotivoDescarteChildEntityTypes
	
	/// <summary>
	/// Enumerates the child entities of the <see cref="MotivoDescarteChildEntity"/> entity
	/// For internal helpers use only.
	/// </summary>
	public enum MotivoDescarteChildEntityTypes
	{
		/// <summary>
		/// Collection of MotivoDescarte as SeguimientoCampanyaEmpresaCollection
		/// </summary>
		[ChildEntityType(typeof(TList<SeguimientoCampanyaEmpresa>))]
		SeguimientoCampanyaEmpresaCollection,
	}
	
	#endregion MotivoDescarteChildEntityTypes
}
