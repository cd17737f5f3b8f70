using System;

namespace Obvobex.Zennolin.Data.Bases
{

#region EstadoAnaliticaChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Zennolin.Model.EstadoAnalitica"/>.
	/// </summary>
	[Serializable]
	public enum EstadoAnaliticaChildEntityTypes : int
	{
		/// <summary>
		/// Collection of <c>EstadoAnaliticaChildEntityTypes.AnaliticaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Analitica>))]
		AnaliticaCollection,
		
	} // End of enum
	
#endregion EstadoAnaliticaChildEntityTypes

} // End of namespace
