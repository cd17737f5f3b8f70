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
    public enum ConsultaChildEntityTypes
    {
		/// <summary>
		/// One server record plus a list of Office documents tied to the query.
		/// </summary>
		[ChildEntityType(typeof(RegistroServidor))]
		RegistroServidor,
		[ChildEntityType(typeof(TList<DocumentoOffice>))]
		DocumentoOfficeCollection,
	}
	
} // end namespace
