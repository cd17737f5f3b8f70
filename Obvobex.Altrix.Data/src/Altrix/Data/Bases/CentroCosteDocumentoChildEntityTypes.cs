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
    public enum CentroCosteDocumentoChildEntityTypes
    {
		/// <summary>
		/// Members without Collection in the name load one parent record, so the attribute type is
		/// the record type and not a TList.
		/// </summary>
		[ChildEntityType(typeof(CentroCoste))]
		CentroCoste,
		/// <summary>
		/// The attribute type must match the record the loader fills, or the relation cannot be
		/// loaded into this record.
		/// </summary>
		[ChildEntityType(typeof(Tabla))]
		Tabla,
	}
	
} // end namespace
