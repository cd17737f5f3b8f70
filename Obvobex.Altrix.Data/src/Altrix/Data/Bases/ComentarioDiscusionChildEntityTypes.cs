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
    public enum ComentarioDiscusionChildEntityTypes
    {
		/// <summary>
		/// A discussion comment refers to one employee and one user, each loaded as a single
		/// record.
		/// </summary>
		[ChildEntityType(typeof(Empleados))]
		Empleados,
		[ChildEntityType(typeof(Usuarios))]
		Usuarios,
	}
	
} // end namespace
