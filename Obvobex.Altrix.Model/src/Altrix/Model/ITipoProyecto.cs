/*
 * Declares a project type with a string key and its Original twin, a name, a Clone that returns
 * object and its related projects.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoProyecto {
        System.String IdTipoProyecto {
            get; set;
        }
        System.String OriginalIdTipoProyecto {
            get; set;
        }
        System.String TipoProyecto {
            get; set;
        }
        System.Object Clone();
        TList<Proyecto> ProyectoCollection {
            get; set;
        }
    }
}
