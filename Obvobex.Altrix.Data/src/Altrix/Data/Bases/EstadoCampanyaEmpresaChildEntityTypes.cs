using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region EstadoCampanyaEmpresaChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.EstadoCampanyaEmpresa"/>.
	/// </summary>
	[Serializable]
	public enum EstadoCampanyaEmpresaChildEntityTypes : int
	{
		/// <summary>
		/// Collection of <c>EstadoCampanyaEmpresaChildEntityTypes.SeguimientoCampanyaEmpresaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa>))]
		SeguimientoCampanyaEmpresaCollection,
		
	} // End of enum
	
#endregion EstadoCampanyaEmpresaChildEntityTypes

} // End of namespace
