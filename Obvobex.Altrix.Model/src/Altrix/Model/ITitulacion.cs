/*
 * Declares a qualification with a string key and its Original twin, a name, a Clone that returns
 * object and the related employees.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITitulacion {
        System.String IdTitulacion {
            get; set;
        }
        System.String OriginalIdTitulacion {
            get; set;
        }
        System.String Titulacion {
            get; set;
        }
        System.Object Clone();
        TList<Empleados> EmpleadosCollection {
            get; set;
        }
    }
}
