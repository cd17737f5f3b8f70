using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region ExclusionesPaletChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.ExclusionesPalet"/>.
	/// </summary>
	[Serializable]
	public enum ExclusionesPaletChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Clientes</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Clientes))]
		Clientes,

		/// <summary>
		/// Composite property <c>Palet</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Palet))]
		Palet,
		
	} // End of enum
	
#endregion ExclusionesPaletChildEntityTypes

} // End of namespace
