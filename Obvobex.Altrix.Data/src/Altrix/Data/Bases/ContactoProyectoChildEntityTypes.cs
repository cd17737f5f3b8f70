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
    public enum ContactoProyectoChildEntityTypes
    {
		/// <summary>
		/// The link joins one contact to one project.
		/// </summary>
		[ChildEntityType(typeof(Contactos))]
		Contactos,
		[ChildEntityType(typeof(Proyecto))]
		Proyecto,
	}
	
} // end namespace
