/*
 * Declares a payment type with an Int32 key and Original twin, a name, an optional Int64
 * CuentaContable, a required blocked flag and its related payments. It mirrors ITipoCobro, except
 * that Bloqueado here is not nullable.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoPago {
        System.Int32 IdTipoPago {
            get; set;
        }
        System.Int32 OriginalIdTipoPago {
            get; set;
        }
        System.String TipoPago {
            get; set;
        }
        System.Nullable<System.Int64> CuentaContable {
            get; set;
        }
        System.Boolean Bloqueado {
            get; set;
        }
        System.Object Clone();
        TList<Pago> PagoCollection {
            get; set;
        }
    }
}
