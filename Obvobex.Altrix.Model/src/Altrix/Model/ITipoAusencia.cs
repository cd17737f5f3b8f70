/*
 * Declares an absence type with a string key and Original twin, a display name and a colour, plus
 * the related employee absence lines.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoAusencia {
        System.String IdTipoAusencia {
            get; set;
        }
        System.String OriginalIdTipoAusencia {
            get; set;
        }
        System.String NombreTipoAusencia {
            get; set;
        }
        /// <summary>
        /// A plain Int32, so every absence type carries a colour value.
        /// </summary>
        System.Int32 Color {
            get; set;
        }
        System.Object Clone();
        TList<LineaAusenciaEmpleado> LineaAusenciaEmpleadoCollection {
            get; set;
        }
    }
}
