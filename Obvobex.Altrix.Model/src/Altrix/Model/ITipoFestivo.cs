/*
 * Declares a holiday type with an Int32 key and Original twin, a name, a required Int32 colour,
 * and collections of related Fichaje records and calendar dates.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITipoFestivo {
        System.Int32 IdTipoFestivo {
            get; set;
        }
        System.Int32 OriginalIdTipoFestivo {
            get; set;
        }
        System.String TipoFestivo {
            get; set;
        }
        System.Int32 Color {
            get; set;
        }
        System.Object Clone();
        TList<Fichaje> FichajeCollection {
            get; set;
        }
        TList<FechaCalendario> FechaCalendarioCollection {
            get; set;
        }
    }
}
