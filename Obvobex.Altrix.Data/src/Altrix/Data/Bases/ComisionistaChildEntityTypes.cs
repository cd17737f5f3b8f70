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
    public enum ComisionistaChildEntityTypes
    {
		/// <summary>
		/// Single reference records of the commission agent.
		/// </summary>
		[ChildEntityType(typeof(Monedas))]
		Monedas,
		[ChildEntityType(typeof(Tabla))]
		Tabla,
		[ChildEntityType(typeof(TipoComision))]
		TipoComision,
	}
	
} // end namespace
