/*
 * Declares a treatment type with an Int32 key and Original twin, a name, a description and a
 * required maintenance task type. It also has collections of related incident cost lines, delivery
 * notes, orders, OTM and ParteOTM records and stock movements.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoTratamiento {
        System.Int32 IdTipoTratamiento {
            get; set;
        }
        System.Int32 OriginalIdTipoTratamiento {
            get; set;
        }
        System.String TipoTratamiento {
            get; set;
        }
        System.String DescripcionTipoTratamiento {
            get; set;
        }
        /// <summary>
        /// Non-nullable Int32, so every treatment type carries a value here, whereas
        /// ITipoAfectacion declares the same field as nullable.
        /// </summary>
        System.Int32 TipoTareaMantenimiento {
            get; set;
        }
        System.Object Clone();
        TList<LineaCosteIncidencia> LineaCosteIncidenciaCollection {
            get; set;
        }
        TList<Albaranes> AlbaranesCollection {
            get; set;
        }
        TList<PedidosCompra> PedidosCompraCollection {
            get; set;
        }
        TList<OTM> OTMCollection {
            get; set;
        }
        TList<Pedidos> PedidosCollection {
            get; set;
        }
        TList<MovimientoStock> MovimientoStockCollection {
            get; set;
        }
        TList<AlbaranCompra> AlbaranCompraCollection {
            get; set;
        }
        TList<ParteOTM> ParteOTMCollection {
            get; set;
        }
    }
}
