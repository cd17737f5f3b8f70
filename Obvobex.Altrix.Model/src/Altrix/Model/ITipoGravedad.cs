/*
 * Declares an integer-keyed severity level with a short name, a longer description, a Clone copy
 * and two settable lists of linked records.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    /// <summary>
    /// Catalogue of severity levels, referenced by incidents and by incident templates.
    /// </summary>
    public interface ITipoGravedad {
        System.Int32 IdTipoGravedad {
            get; set;
        }
        /// <summary>
        /// Paired with IdTipoGravedad, like the other Original key properties in this model.
        /// </summary>
        System.Int32 OriginalIdTipoGravedad {
            get; set;
        }
        System.String TipoGravedad {
            get; set;
        }
        System.String DescripcionTipoGravedad {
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
