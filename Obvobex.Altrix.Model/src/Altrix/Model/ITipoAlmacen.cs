/*
 * Declares a warehouse type entry with an Int32 key and Original twin, a name, a Clone that
 * returns object, and collections of related warehouses and configuration rows.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoAlmacen {
        System.Int32 IdTipoAlmacen {
            get; set;
        }
        System.Int32 OriginalIdTipoAlmacen {
            get; set;
        }
        System.String TipoAlmacen {
            get; set;
        }
        System.Object Clone();
        TList<Almacen> AlmacenCollection {
            get; set;
        }
        TList<Configuracion> ConfiguracionCollection {
            get; set;
        }
    }
}
