using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region FormatoTextoChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.FormatoTexto"/>.
	/// </summary>
	[Serializable]
	public enum FormatoTextoChildEntityTypes : int
	{
		/// <summary>
		/// Collection of <c>FormatoTextoChildEntityTypes.IdParametroCCParametroCCCollection_From_FormatoTextoParametro</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroCC>))]
		IdParametroCCParametroCCCollection_From_FormatoTextoParametro,

		/// <summary>
		/// Collection of <c>FormatoTextoChildEntityTypes.FormatoTextoParametroCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTextoParametro>))]
		FormatoTextoParametroCollection,
		
	} // End of enum
	
#endregion FormatoTextoChildEntityTypes

} // End of namespace
