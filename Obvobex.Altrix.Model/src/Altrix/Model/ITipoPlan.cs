/*
 * Declares an integer-keyed plan type with a name, a description, a Clone copy and a settable list
 * of plans.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    /// <summary>
    /// Catalogue of plan types, referenced by plans.
    /// </summary>
    public interface ITipoPlan {
        System.Int32 IdTipoPlan {
            get; set;
        }
        /// <summary>
        /// Paired with IdTipoPlan, like the other Original key properties here.
        /// </summary>
        System.Int32 OriginalIdTipoPlan {
            get; set;
        }
        System.String TipoPlan {
            get; set;
        }
        System.String Descripcion {
            get; set;
        }
        System.Object Clone();
        TList<Plan> PlanCollection {
            get; set;
        }
    }
}
