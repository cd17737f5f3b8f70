/*
 * Declares an integer-keyed mailing type with a name, a Clone copy and one settable list of
 * mailings.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    /// <summary>
    /// Catalogue of mailing types, referenced by mailings.
    /// </summary>
    public interface ITipoMailing {
        System.Int32 IdTipoMailing {
            get; set;
        }
        System.Int32 OriginalIdTipoMailing {
            get; set;
        }
        System.String TipoMailing {
            get; set;
        }
        /// <summary>
        /// Returns object, so callers must cast the copy back.
        /// </summary>
        System.Object Clone();
        TList<Mailing> MailingCollection {
            get; set;
        }
    }
}
