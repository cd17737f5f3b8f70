/*
 * Declares a receipt type with an Int32 key and Original twin, a name, an optional Int64
 * CuentaContable and its related Cobro records.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoCobro {
        System.Int32 IdTipoCobro {
            get; set;
        }
        System.Int32 OriginalIdTipoCobro {
            get; set;
        }
        System.String TipoCobro {
            get; set;
        }
        System.Nullable<System.Int64> CuentaContable {
            get; set;
        }
        /// <summary>
        /// Nullable Boolean here, while ITipoPago.Bloqueado is a plain Boolean, so callers must
        /// handle null separately.
        /// </summary>
        System.Nullable<System.Boolean> Bloqueado {
            get; set;
        }
        System.Object Clone();
        TList<Cobro> CobroCollection {
            get; set;
        }
    }
}
