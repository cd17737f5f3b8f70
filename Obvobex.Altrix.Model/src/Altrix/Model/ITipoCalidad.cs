/*
 * Declares an integer-keyed quality type with a name, a Clone copy and three settable TList
 * collections, one for each record kind that points at it.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    /// <summary>
    /// Catalogue of quality types, referenced by training sessions, audits and training attendees.
    /// </summary>
    public interface ITipoCalidad {
        System.Int32 IdTipoCalidad {
            get; set;
        }
        /// <summary>
        /// Paired with IdTipoCalidad, like the other Original key properties in this model.
        /// </summary>
        System.Int32 OriginalIdTipoCalidad {
            get; set;
        }
        System.String TipoCalidad {
            get; set;
        }
        System.Object Clone();
        TList<Formacion> FormacionCollection {
            get; set;
        }
        TList<Auditoria> AuditoriaCollection {
            get; set;
        }
        TList<AsistenteFormacion> AsistenteFormacionCollection {
            get; set;
        }
    }
}
