using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region ExpedicionBarcoChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.ExpedicionBarco"/>.
	/// </summary>
	[Serializable]
	public enum ExpedicionBarcoChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Transportistas</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Transportistas))]
		Transportistas,
		
	} // End of enum
	
#endregion ExpedicionBarcoChildEntityTypes

} // End of namespace
