using System;

namespace Obvobex.Zennolin.Data.Bases
{

#region EstadosSATChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Zennolin.Model.EstadosSAT"/>.
	/// </summary>
	[Serializable]
	public enum EstadosSATChildEntityTypes : int
	{
		/// <summary>
		/// Collection of <c>EstadosSATChildEntityTypes.SATCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.SAT>))]
		SATCollection,
		
	} // End of enum
	
#endregion EstadosSATChildEntityTypes

} // End of namespace
