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
    public enum CosteProyectoChildEntityTypes
    {
		/// <summary>
		/// Every member loads a single record the project cost refers to.
		/// </summary>
		[ChildEntityType(typeof(Monedas))]
		Monedas,
		[ChildEntityType(typeof(Proyecto))]
		Proyecto,
		[ChildEntityType(typeof(Tabla))]
		Tabla,
		[ChildEntityType(typeof(Unidades))]
		Unidades,
	}
	
} // end namespace
