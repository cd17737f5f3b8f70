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
    public enum ComunicacionesChildEntityTypes
    {
		/// <summary>
		/// Loads the single communication type.
		/// </summary>
		[ChildEntityType(typeof(TipoComunicacion))]
		TipoComunicacion,
	}
	
} // end namespace
