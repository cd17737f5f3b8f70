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
    public enum ClasificacionClienteChildEntityTypes
    {
		/// <summary>
		/// Lists of records filed under this customer classification.
		/// </summary>
		[ChildEntityType(typeof(TList<Muestra>))]
		MuestraCollection,
		[ChildEntityType(typeof(TList<Clientes>))]
		ClientesCollection,
	}
	
} // end namespace
