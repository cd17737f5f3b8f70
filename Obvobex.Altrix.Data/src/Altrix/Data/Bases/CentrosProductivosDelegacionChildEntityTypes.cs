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
    public enum CentrosProductivosDelegacionChildEntityTypes
    {
		/// <summary>
		/// Both ends of the link are single records, one centre and one delegation.
		/// </summary>
		[ChildEntityType(typeof(CentrosProductivos))]
		CentrosProductivos,
		[ChildEntityType(typeof(Delegaciones))]
		Delegaciones,
	}
	
} // end namespace
