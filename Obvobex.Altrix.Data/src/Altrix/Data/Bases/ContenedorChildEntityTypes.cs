#region Using
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    /// This class is a static strongly typed enumeration.
    /// Represents a type-safe enumeration of possible items.
    /// </summary>
    public enum ContenedorChildEntityTypes
    {
		/// <summary>
		/// Single import and unit records first, then lists of records tied to the container.
		/// </summary>
		[ChildEntityType(typeof(Importacion))]
		Importacion,
		[ChildEntityType(typeof(Unidades))]
		Unidades,
		[ChildEntityType(typeof(TList<Transporte>))]
		TransporteCollection,
		[ChildEntityType(typeof(TList<LineaContenedor>))]
		LineaContenedorCollection,
		[ChildEntityType(typeof(TList<SGAPedidoEntrada>))]
		SGAPedidoEntradaCollection,
		[ChildEntityType(typeof(TList<SGAPedidoSalida>))]
		SGAPedidoSalidaCollection,
		/// <summary>
		/// Customs document lines for the container.
		/// </summary>
		[ChildEntityType(typeof(TList<LineaDUA>))]
		LineaDUACollection,
	}
	
} // end namespace
