/*
 * Declares a proposal type with an Int32 key and Original twin, a name, a required blocked flag
 * and Clone; unlike most types here, it exposes no related collection.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoPropuesta {
        System.Int32 IdTipoPropuesta {
            get; set;
        }
        System.Int32 OriginalIdTipoPropuesta {
            get; set;
        }
        System.String TipoPropuesta {
            get; set;
        }
        System.Boolean Bloqueado {
            get; set;
        }
        System.Object Clone();
    }
}
