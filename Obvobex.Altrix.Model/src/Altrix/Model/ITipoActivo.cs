/*
 * Declares an asset type entry: an Int32 key with its Original twin, a name, a Clone that returns
 * object, and collections of related assets and organisation-asset links.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoActivo {
        System.Int32 IdTipoActivo {
            get; set;
        }
        System.Int32 OriginalIdTipoActivo {
            get; set;
        }
        System.String TipoActivo {
            get; set;
        }
        System.Object Clone();
        TList<Activo> ActivoCollection {
            get; set;
        }
        TList<OrganizacionActivo> OrganizacionActivoCollection {
            get; set;
        }
    }
}
