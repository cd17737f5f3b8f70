/*
 * Declares a VAT type with a string key and its Original twin. It holds a name, required decimal
 * IVA and Recargo figures, four optional Int64 account numbers and a blocked flag, plus
 * collections of related articles, configuration rows and document lines.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoIVA {
        System.String IdTipoIVA {
            get; set;
        }
        System.String OriginalIdTipoIVA {
            get; set;
        }
        System.String TipoIVA {
            get; set;
        }
        /// <summary>
        /// Both are non-nullable decimals, so every VAT type carries a rate and a surcharge value,
        /// which may be zero; the scale they use is not fixed here.
        /// </summary>
        decimal IVA {
            get; set;
        }
        decimal Recargo {
            get; set;
        }
        /// <summary>
        /// The four accounts are nullable and split between Soportado and Repercutido, each with an
        /// RE variant; any of them may be unset.
        /// </summary>
        System.Nullable<System.Int64> CuentaIVASoportado {
            get; set;
        }
        System.Nullable<System.Int64> CuentaIVARepercutido {
            get; set;
        }
        System.Nullable<System.Int64> CuentaIVASoportadoRE {
            get; set;
        }
        System.Nullable<System.Int64> CuentaIVARepercutidoRE {
            get; set;
        }
        System.Boolean Bloqueado {
            get; set;
        }
        System.Object Clone();
        TList<LineasContratosCompra> LineasContratosCompraCollection {
            get; set;
        }
        TList<LineasAlbaranes> LineasAlbaranesCollection {
            get; set;
        }
        /// <summary>
        /// Configuracion is related twice, through IdTipoIVAPortesVenta and IdTipoIVAPortesCompra,
        /// so these two collections are distinct.
        /// </summary>
        TList<Configuracion> ConfiguracionCollectionGetByIdTipoIVAPortesVenta {
            get; set;
        }
        TList<Articulos> ArticulosCollection {
            get; set;
        }
        TList<Configuracion> ConfiguracionCollectionGetByIdTipoIVAPortesCompra {
            get; set;
        }
        TList<LineasPedidosCompra> LineasPedidosCompraCollection {
            get; set;
        }
        TList<LineasPedidos> LineasPedidosCollection {
            get; set;
        }
        TList<LineasContratos> LineasContratosCollection {
            get; set;
        }
        TList<LineaAlbaranCompra> LineaAlbaranCompraCollection {
            get; set;
        }
        TList<LineasOfertas> LineasOfertasCollection {
            get; set;
        }
    }
}
