using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region EstadosSATChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.EstadosSAT"/>.
	/// </summary>
	[Serializable]
	public enum EstadosSATChildEntityTypes : int
	{
		/// <summary>
		/// Collection of <c>EstadosSATChildEntityTypes.SATCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT>))]
		SATCollection,
		
	} // End of enum
	
#endregion EstadosSATChildEntityTypes

} // End of namespace
