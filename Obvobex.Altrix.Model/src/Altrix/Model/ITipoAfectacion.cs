/*
 * Declares an impact type with a name, notes and an optional maintenance task type, plus
 * collections of related non-conformity families, incident lines and incident template lines.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoAfectacion {
        System.Int32 IdTipoAfectacion {
            get; set;
        }
        System.Int32 OriginalIdTipoAfectacion {
            get; set;
        }
        System.String Nombre {
            get; set;
        }
        System.String Observaciones {
            get; set;
        }
        /// <summary>
        /// Nullable Int32, so an impact type can leave this unset; ITipoTratamiento declares the
        /// same field as non-nullable.
        /// </summary>
        System.Nullable<System.Int32> TipoTareaMantenimiento {
            get; set;
        }
        System.Object Clone();
        TList<FamiliaNC> FamiliaNCCollection {
            get; set;
        }
        TList<LineaIncidencia> LineaIncidenciaCollection {
            get; set;
        }
        TList<LineaPlantillaIncidencia> LineaPlantillaIncidenciaCollection {
            get; set;
        }
    }
}
