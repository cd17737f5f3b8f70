using System;

namespace Obvobex.Zennolin.Data.Bases
{

#region FormatoTextoParametroChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Zennolin.Model.FormatoTextoParametro"/>.
	/// </summary>
	[Serializable]
	public enum FormatoTextoParametroChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>FormatoTexto</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.FormatoTexto))]
		FormatoTexto,

		/// <summary>
		/// Composite property <c>ParametroCC</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.ParametroCC))]
		ParametroCC,
		
	} // End of enum
	
#endregion FormatoTextoParametroChildEntityTypes

} // End of namespace
