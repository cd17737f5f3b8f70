/*
 * Pairs Importacion child members with model types. CheckList and RPA are single entities, and the
 * five members from ContenedorCollection on are TList collections.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de Importacion.
	/// </summary>
	public enum ImportacionChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CheckList))]
		CheckList,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.RPA))]
		RPA,
		
		/// <summary>
		/// With implicit numbering, CheckList is 0, RPA is 1 and this collection is 2, so inserting
		/// a member above it shifts its value.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Contenedor>))]
		ContenedorCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Transporte>))]
		TransporteCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<AlbaranCompra>))]
		AlbaranCompraCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<DUA>))]
		DUACollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<PedidosCompra>))]
		PedidosCompraCollection,
	};
}
