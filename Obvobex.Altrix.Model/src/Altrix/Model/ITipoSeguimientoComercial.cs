/*
 * Declares an integer-keyed follow-up type with a name, an internal flag, a Clone copy and a
 * settable list of commercial follow-ups.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    /// <summary>
    /// Catalogue of commercial follow-up types, keyed by IdTipoSeguimiento.
    /// </summary>
    public interface ITipoSeguimientoComercial {
        System.Int32 IdTipoSeguimiento {
            get; set;
        }
        System.Int32 OriginalIdTipoSeguimiento {
            get; set;
        }
        System.String TipoSeguimiento {
            get; set;
        }
        /// <summary>
        /// A plain bool despite its Id prefix, and not a reference to another record.
        /// </summary>
        System.Boolean IdSysInternal {
            get; set;
        }
        System.Object Clone();
        TList<SeguimientoComercial> SeguimientoComercialCollection {
            get; set;
        }
    }
}
