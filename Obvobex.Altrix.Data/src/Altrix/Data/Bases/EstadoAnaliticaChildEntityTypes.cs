using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region EstadoAnaliticaChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.EstadoAnalitica"/>.
	/// </summary>
	[Serializable]
	public enum EstadoAnaliticaChildEntityTypes : int
	{
		/// <summary>
		/// Collection of <c>EstadoAnaliticaChildEntityTypes.AnaliticaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica>))]
		AnaliticaCollection,
		
	} // End of enum
	
#endregion EstadoAnaliticaChildEntityTypes

} // End of namespace
