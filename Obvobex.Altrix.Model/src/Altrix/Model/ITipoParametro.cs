/*
 * Declares a parameter type with an Int32 key and Original twin, a name, an internal flag, notes
 * and an optional order, plus related quality, production and operation-link parameters.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoParametro {
        System.Int32 IdTipoParametro {
            get; set;
        }
        System.Int32 OriginalIdTipoParametro {
            get; set;
        }
        System.String TipoParametro {
            get; set;
        }
        System.Boolean IdSysInternal {
            get; set;
        }
        System.String Observaciones {
            get; set;
        }
        /// <summary>
        /// Nullable, so some types may have no position; any sorting by this value has to handle
        /// null.
        /// </summary>
        System.Nullable<System.Int32> Orden {
            get; set;
        }
        System.Object Clone();
        /// <summary>
        /// Holds the Operacion records reached through the OperacionTipoParametro link, while
        /// OperacionTipoParametroCollection holds the link rows themselves.
        /// </summary>
        TList<Operacion> IdOperacionOperacionCollection_From_OperacionTipoParametro {
            get; set;
        }
        TList<ParametroCC> ParametroCCCollection {
            get; set;
        }
        TList<OperacionTipoParametro> OperacionTipoParametroCollection {
            get; set;
        }
        TList<ParametroProduccion> ParametroProduccionCollection {
            get; set;
        }
    }
}
