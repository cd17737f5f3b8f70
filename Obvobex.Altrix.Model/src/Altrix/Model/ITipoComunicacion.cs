/*
 * Declares a string-keyed communication type with a description, a Clone copy and one settable
 * TList of communications that point at it.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    /// <summary>
    /// Catalogue of communication types, keyed by a string.
    /// </summary>
    public interface ITipoComunicacion {
        System.String IdTipoComunicacion {
            get; set;
        }
        System.String OriginalIdTipoComunicacion {
            get; set;
        }
        System.String Descripcion {
            get; set;
        }
        /// <summary>
        /// Returns object, so callers cast the copy back.
        /// </summary>
        System.Object Clone();
        TList<Comunicaciones> ComunicacionesCollection {
            get; set;
        }
    }
}
