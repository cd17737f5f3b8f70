using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region FormatoTextoParametroChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.FormatoTextoParametro"/>.
	/// </summary>
	[Serializable]
	public enum FormatoTextoParametroChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>FormatoTexto</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.FormatoTexto))]
		FormatoTexto,

		/// <summary>
		/// Composite property <c>ParametroCC</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParametroCC))]
		ParametroCC,
		
	} // End of enum
	
#endregion FormatoTextoParametroChildEntityTypes

} // End of namespace
