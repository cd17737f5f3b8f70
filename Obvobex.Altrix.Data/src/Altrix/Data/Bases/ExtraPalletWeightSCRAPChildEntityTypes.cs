using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region ExtraPalletWeightSCRAPChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.ExtraPalletWeightSCRAP"/>.
	/// </summary>
	[Serializable]
	public enum ExtraPalletWeightSCRAPChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Articulos</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,

		/// <summary>
		/// Composite property <c>Unidades</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
		
	} // End of enum
	
#endregion ExtraPalletWeightSCRAPChildEntityTypes

} // End of namespace
