/*
 * Declares a per-language text for a specification parameter. It has an Int32 key with an Original
 * twin and links to its parameter through the Int32 IdParametroEspecificacion.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITextosParametrosEspecificaciones {
        System.Int32 IdTextoParametroEspecificacion {
            get; set;
        }
        System.Int32 OriginalIdTextoParametroEspecificacion {
            get; set;
        }
        System.Int32 IdParametroEspecificacion {
            get; set;
        }
        System.String IdIdioma {
            get; set;
        }
        System.String Texto {
            get; set;
        }
        System.Object Clone();
    }
}
