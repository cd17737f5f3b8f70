/*
 * Declares a text attached to a document, identified by document type, document key, an optional
 * line and a series, with a target document type and an optional link to another text.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITextoDocumento {
        System.Int64 IdTextoDocumento {
            get; set;
        }
        System.String TipoDocumento {
            get; set;
        }
        System.String IdDocumento {
            get; set;
        }
        System.Nullable<System.Int64> IdLineaDocumento {
            get; set;
        }
        System.String TextoDocumento {
            get; set;
        }
        System.Int32 TipoDocumentoDestino {
            get; set;
        }
        /// <summary>
        /// Has the same Int64 type as IdTextoDocumento, so it can hold another text's key; null
        /// leaves the link unset.
        /// </summary>
        System.Nullable<System.Int64> IdTextoOriginal {
            get; set;
        }
        System.String IdSerie {
            get; set;
        }
        System.Object Clone();
    }
}
