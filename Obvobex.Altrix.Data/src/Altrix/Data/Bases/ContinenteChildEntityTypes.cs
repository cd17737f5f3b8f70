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
    public enum ContinenteChildEntityTypes
    {
		/// <summary>
		/// Lists of records tied to this continent.
		/// </summary>
		[ChildEntityType(typeof(TList<LineasContratosCompra>))]
		LineasContratosCompraCollection,
		[ChildEntityType(typeof(TList<Paises>))]
		PaisesCollection,
		[ChildEntityType(typeof(TList<Proveedor>))]
		ProveedorCollection,
		[ChildEntityType(typeof(TList<Clientes>))]
		ClientesCollection,
	}
	
} // end namespace
