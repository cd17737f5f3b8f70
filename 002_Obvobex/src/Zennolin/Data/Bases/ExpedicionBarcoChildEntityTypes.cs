using System;

namespace Obvobex.Zennolin.Data.Bases
{

#region ExpedicionBarcoChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Zennolin.Model.ExpedicionBarco"/>.
	/// </summary>
	[Serializable]
	public enum ExpedicionBarcoChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Transportistas</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Transportistas))]
		Transportistas,
		
	} // End of enum
	
#endregion ExpedicionBarcoChildEntityTypes

} // End of namespace
