/*
 * Declares a work centre type with a string key, its Original twin, a name and a collection of
 * related work centres. Clone returns object.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoCentroTrabajo {
        System.String IdTipoCentroTabajo {
            get; set;
        }
        System.String OriginalIdTipoCentroTabajo {
            get; set;
        }
        System.String TipoCentroTrabajo {
            get; set;
        }
        System.Object Clone();
        TList<CentroTrabajo> CentroTrabajoCollection {
            get; set;
        }
    }
}
