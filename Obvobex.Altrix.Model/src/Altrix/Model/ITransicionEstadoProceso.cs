/*
 * Declares a state transition row made of the strings Proceso, EstadoActual, Accion and
 * NuevoEstado, plus Roles held as one string and an Int32 Id with no Original twin. How Roles is
 * split is not fixed here.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITransicionEstadoProceso {
        System.Int32 Id {
            get; set;
        }
        System.String Proceso {
            get; set;
        }
        System.String EstadoActual {
            get; set;
        }
        System.String Accion {
            get; set;
        }
        System.String NuevoEstado {
            get; set;
        }
        System.String Roles {
            get; set;
        }
        System.Object Clone();
    }
}
