using System;

namespace Obvobex.Zennolin.Data.Bases
{

#region ExtraPalletWeightSCRAPChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Zennolin.Model.ExtraPalletWeightSCRAP"/>.
	/// </summary>
	[Serializable]
	public enum ExtraPalletWeightSCRAPChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Articulos</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Articulos))]
		Articulos,

		/// <summary>
		/// Composite property <c>Unidades</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Unidades))]
		Unidades,
		
	} // End of enum
	
#endregion ExtraPalletWeightSCRAPChildEntityTypes

} // End of namespace
