/*
 * Declares a procedure type with a string key and its Original twin, a description, a Clone that
 * returns object and the related customer procedures.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoProcedimiento {
        System.String IdTipoProcedimiento {
            get; set;
        }
        System.String OriginalIdTipoProcedimiento {
            get; set;
        }
        System.String DescripcionTipoProcedimiento {
            get; set;
        }
        System.Object Clone();
        TList<ProcedimientoCliente> ProcedimientoClienteCollection {
            get; set;
        }
    }
}
