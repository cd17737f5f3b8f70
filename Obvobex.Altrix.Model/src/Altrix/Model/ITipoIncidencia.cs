/*
 * Declares an incident type with an Int32 key and Original twin, a name, notes, internal and
 * blocked flags, and collections of related incident templates and incidents.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoIncidencia {
        System.Int32 IdTipoIncidencia {
            get; set;
        }
        System.Int32 OriginalIdTipoIncidencia {
            get; set;
        }
        System.String TipoIncidencia {
            get; set;
        }
        System.String Observaciones {
            get; set;
        }
        /// <summary>
        /// Both flags are plain Booleans, so every incident type holds a definite value for each.
        /// </summary>
        System.Boolean IdSysInternal {
            get; set;
        }
        System.Boolean Bloqueado {
            get; set;
        }
        System.Object Clone();
        TList<PlantillaIncidencia> PlantillaIncidenciaCollection {
            get; set;
        }
        TList<Incidencia> IncidenciaCollection {
            get; set;
        }
    }
}
