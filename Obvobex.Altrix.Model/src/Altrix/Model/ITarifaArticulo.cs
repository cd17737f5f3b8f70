/*
 * Declares a price entry that joins a rate (Int64 IdTarifa) to an article (string IdArticulo) and
 * holds a required decimal price with its unit and currency. Each key part has an Original twin.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITarifaArticulo {
        System.Int64 IdTarifa {
            get; set;
        }
        System.Int64 OriginalIdTarifa {
            get; set;
        }
        System.String IdArticulo {
            get; set;
        }
        System.String OriginalIdArticulo {
            get; set;
        }
        decimal Precio {
            get; set;
        }
        System.String IdUnidadPrecio {
            get; set;
        }
        System.String IdMoneda {
            get; set;
        }
        System.Object Clone();
    }
}
