/*
 * Declares a link between a node and a production incident type, both held as optional Int32
 * references, with an optional estimated time stored as an Int64 tick count.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoIncidenciaProduccionNodo {
        System.Int32 IdTipoIncidenciaProduccionNodo {
            get; set;
        }
        System.Nullable<System.Int32> IdNode {
            get; set;
        }
        System.Nullable<System.Int32> IdTipoIncidenciaProduccion {
            get; set;
        }
        System.Nullable<System.Int64> TiempoEstimadoTicks {
            get; set;
        }
        System.Object Clone();
    }
}
