/*
 * Declares a sample type with an Int32 key and Original twin, a name, a Clone that returns object,
 * and collections of related MuestraCalidad and Muestra records.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoMuestraCC {
        System.Int32 IdTipoMuestraCC {
            get; set;
        }
        System.Int32 OriginalIdTipoMuestraCC {
            get; set;
        }
        System.String TipoMuestra {
            get; set;
        }
        System.Object Clone();
        TList<MuestraCalidad> MuestraCalidadCollection {
            get; set;
        }
        TList<Muestra> MuestraCollection {
            get; set;
        }
    }
}
