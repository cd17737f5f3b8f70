using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region FamSubFamReglasParametrosChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.FamSubFamReglasParametros"/>.
	/// </summary>
	[Serializable]
	public enum FamSubFamReglasParametrosChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Familias</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Familias))]
		Familias,

		/// <summary>
		/// Composite property <c>ReglaParametro</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ReglaParametro))]
		ReglaParametro,

		/// <summary>
		/// Composite property <c>Subfamilias</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Subfamilias))]
		Subfamilias,
		
	} // End of enum
	
#endregion FamSubFamReglasParametrosChildEntityTypes

} // End of namespace
