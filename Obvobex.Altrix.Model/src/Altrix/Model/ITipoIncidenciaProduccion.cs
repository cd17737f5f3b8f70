/*
 * Declares a production incident type that can sit under a parent. It holds a name, a description,
 * a colour as a hex string, a responsible department and two generation flags, plus its incidents
 * and node links.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoIncidenciaProduccion {
        System.Int32 IdTipoIncidenciaProduccion {
            get; set;
        }
        /// <summary>
        /// Has the same Int32 type as the key, so records can nest; null leaves a record at the
        /// top. Unlike most types here, this one has no Original key property.
        /// </summary>
        System.Nullable<System.Int32> IdParent {
            get; set;
        }
        System.String Nombre {
            get; set;
        }
        System.String Descripcion {
            get; set;
        }
        System.String HexColor {
            get; set;
        }
        System.Boolean GenerarIncidencia {
            get; set;
        }
        System.String IdDepartamentoResponsable {
            get; set;
        }
        System.Boolean GenerarExcepcion {
            get; set;
        }
        System.Object Clone();
        TList<IncidenciaProduccion> IncidenciaProduccionCollection {
            get; set;
        }
        TList<TipoIncidenciaProduccionNodo> TipoIncidenciaProduccionNodoCollection {
            get; set;
        }
    }
}
