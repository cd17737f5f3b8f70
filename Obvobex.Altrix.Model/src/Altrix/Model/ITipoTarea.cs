/*
 * Declares a task type with an Int32 key and Original twin, a name and a description, plus
 * collections of related OTM and ParteOTM records.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoTarea {
        System.Int32 IdTipoTarea {
            get; set;
        }
        System.Int32 OriginalIdTipoTarea {
            get; set;
        }
        System.String TipoTarea {
            get; set;
        }
        System.String DescripcionTipoTarea {
            get; set;
        }
        System.Object Clone();
        TList<OTM> OTMCollection {
            get; set;
        }
        TList<ParteOTM> ParteOTMCollection {
            get; set;
        }
    }
}
