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
    public enum CentroTrabajoNodoChildEntityTypes
    {
		/// <summary>
		/// The node links one work centre to one organisation asset, so both relations load a
		/// single record.
		/// </summary>
		[ChildEntityType(typeof(CentroTrabajo))]
		CentroTrabajo,
		[ChildEntityType(typeof(OrganizacionActivo))]
		OrganizacionActivo,
	}
	
} // end namespace
