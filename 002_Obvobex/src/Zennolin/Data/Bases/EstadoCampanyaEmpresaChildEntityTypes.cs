using System;

namespace Obvobex.Zennolin.Data.Bases
{

#region EstadoCampanyaEmpresaChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Zennolin.Model.EstadoCampanyaEmpresa"/>.
	/// </summary>
	[Serializable]
	public enum EstadoCampanyaEmpresaChildEntityTypes : int
	{
		/// <summary>
		/// Collection of <c>EstadoCampanyaEmpresaChildEntityTypes.SeguimientoCampanyaEmpresaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.SeguimientoCampanyaEmpresa>))]
		SeguimientoCampanyaEmpresaCollection,
		
	} // End of enum
	
#endregion EstadoCampanyaEmpresaChildEntityTypes

} // End of namespace
