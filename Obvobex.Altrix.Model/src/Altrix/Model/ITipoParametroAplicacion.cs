/*
 * Declares an application parameter type with an Int64 key, a name, a schema string and a single
 * related ParametroAplicacion rather than a collection; it has no Original key.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoParametroAplicacion {
        System.Int64 IdTipoParametroAplicacion {
            get; set;
        }
        System.String NombreTipoParametro {
            get; set;
        }
        System.String EsquemaParametro {
            get; set;
        }
        System.Object Clone();
        ParametroAplicacion ParametroAplicacion {
            get; set;
        }
    }
}
