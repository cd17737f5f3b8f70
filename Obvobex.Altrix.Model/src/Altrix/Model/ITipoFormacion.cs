/*
 * Declares an integer-keyed training type with a name, free-text notes, a Clone copy and two
 * settable lists of linked records.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    /// <summary>
    /// Catalogue of training types, referenced by training sessions and by training actions.
    /// </summary>
    public interface ITipoFormacion {
        System.Int32 IdTipoFormacion {
            get; set;
        }
        System.Int32 OriginalIdTipoFormacion {
            get; set;
        }
        System.String TipoFormacion {
            get; set;
        }
        System.String Observaciones {
            get; set;
        }
        System.Object Clone();
        /// <summary>
        /// Both list setters let callers replace a whole collection, not only change its items.
        /// </summary>
        TList<Formacion> FormacionCollection {
            get; set;
        }
        TList<AccionFormativa> AccionFormativaCollection {
            get; set;
        }
    }
}
