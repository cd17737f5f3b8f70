/*
 * Declares a rate type with an Int32 key and Original twin, a name and its rates; the key type
 * matches the nullable Int32 in ITarifa.IdTipoTarifa.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoTarifa {
        System.Int32 IdTipoTarifa {
            get; set;
        }
        System.Int32 OriginalIdTipoTarifa {
            get; set;
        }
        System.String TipoTarifa {
            get; set;
        }
        System.Object Clone();
        TList<Tarifa> TarifaCollection {
            get; set;
        }
    }
}
