using System;

namespace Obvobex.Zennolin.Data.Bases
{

#region ExclusionesPaletChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Zennolin.Model.ExclusionesPalet"/>.
	/// </summary>
	[Serializable]
	public enum ExclusionesPaletChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Clientes</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Clientes))]
		Clientes,

		/// <summary>
		/// Composite property <c>Palet</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Palet))]
		Palet,
		
	} // End of enum
	
#endregion ExclusionesPaletChildEntityTypes

} // End of namespace
