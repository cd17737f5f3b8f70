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
    public enum ComentariosChildEntityTypes
    {
		/// <summary>
		/// Loads the single user the comment refers to.
		/// </summary>
		[ChildEntityType(typeof(Usuarios))]
		Usuarios,
	}
	
} // end namespace
