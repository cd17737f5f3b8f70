/*
 * Declares an integer-keyed office document type with a name, an internal flag, a Clone copy and a
 * settable list of documents.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    /// <summary>
    /// Catalogue of office document types. IdSysInternal marks records flagged as internal.
    /// </summary>
    public interface ITipoOfficeDoc {
        System.Int32 IdTipoOfficeDoc {
            get; set;
        }
        System.Int32 OriginalIdTipoOfficeDoc {
            get; set;
        }
        System.String TipoOfficeDoc {
            get; set;
        }
        /// <summary>
        /// A plain bool despite the Id prefix, so it always holds true or false.
        /// </summary>
        System.Boolean IdSysInternal {
            get; set;
        }
        System.Object Clone();
        TList<DocumentoOffice> DocumentoOfficeCollection {
            get; set;
        }
    }
}
