/*
 * Declares an integer-keyed analytic template type with a name, a Clone copy and a settable list
 * of templates that use it.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    /// <summary>
    /// Catalogue of analytic template types, referenced by analytic templates.
    /// </summary>
    public interface ITipoPlantillaAnalitica {
        System.Int32 IdTipoPlantillaAnalitica {
            get; set;
        }
        System.Int32 OriginalIdTipoPlantillaAnalitica {
            get; set;
        }
        System.String TipoPlantillaAnalitica {
            get; set;
        }
        /// <summary>
        /// The copy comes back as object and needs a cast before typed use.
        /// </summary>
        System.Object Clone();
        TList<PlantillaAnalitica> PlantillaAnaliticaCollection {
            get; set;
        }
    }
}
