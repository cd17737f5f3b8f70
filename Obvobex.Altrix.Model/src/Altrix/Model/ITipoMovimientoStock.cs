/*
 * Declares a stock movement type with an Int32 key and Original twin, a name, a required Int32
 * origin code, internal and blocked flags, and related LineaParteOF lines, operations and stock
 * movements.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoMovimientoStock {
        System.Int32 IdTipoMovimientoStock {
            get; set;
        }
        System.Int32 OriginalIdTipoMovimientoStock {
            get; set;
        }
        System.String TipoMovimientoStock {
            get; set;
        }
        /// <summary>
        /// A plain Int32; the codes it may hold are not defined here.
        /// </summary>
        System.Int32 OrigenMovimiento {
            get; set;
        }
        System.Boolean IdSysInternal {
            get; set;
        }
        System.Boolean Bloqueado {
            get; set;
        }
        System.Object Clone();
        TList<LineaParteOF> LineaParteOFCollection {
            get; set;
        }
        TList<Operacion> OperacionCollection {
            get; set;
        }
        TList<MovimientoStock> MovimientoStockCollection {
            get; set;
        }
    }
}
