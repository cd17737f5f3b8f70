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
    public enum CosteArticuloChildEntityTypes
    {
		/// <summary>
		/// Loads the single article record.
		/// </summary>
		[ChildEntityType(typeof(Articulos))]
		Articulos,
	}
	
} // end namespace
