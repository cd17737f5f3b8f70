/*
 * Declares a translated text for one field of a keyed object in one language. Three string
 * identifiers (IdSysKey, Campo, IdIdioma) each have an Original twin, and an Int64 object id sits
 * beside them.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITextoLocalizado {
        System.String IdSysKey {
            get; set;
        }
        System.String OriginalIdSysKey {
            get; set;
        }
        System.String Campo {
            get; set;
        }
        System.String OriginalCampo {
            get; set;
        }
        System.String IdIdioma {
            get; set;
        }
        System.String OriginalIdIdioma {
            get; set;
        }
        System.Int64 IdSysObject {
            get; set;
        }
        System.String Texto {
            get; set;
        }
        System.Object Clone();
    }
}
