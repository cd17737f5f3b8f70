/*
 * Declares a non-conformity type with a string key and its Original twin, a name and notes, plus
 * collections of related incident templates and incidents. ITipoIncidencia links to the same two
 * entity types.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoNoConformidad {
        System.String IdTipoNoConformidad {
            get; set;
        }
        System.String OriginalIdTipoNoConformidad {
            get; set;
        }
        System.String TipoNoConformidad {
            get; set;
        }
        System.String Observaciones {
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
