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
    public enum ClasificacionProveedorChildEntityTypes
    {
		/// <summary>
		/// Suppliers filed under this supplier classification.
		/// </summary>
		[ChildEntityType(typeof(TList<Proveedor>))]
		ProveedorCollection,
	}
	
} // end namespace
