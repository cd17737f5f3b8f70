/*
 * Declares a transport order with a string key and its Original twin. It holds carrier, vehicle
 * and driver data, load and unload timing, two address blocks, origin and destination references,
 * docks, notes and its transport lines. Most fields are optional, and the interface ties none of
 * them to another.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITransporte {
        System.String IdTransporte {
            get; set;
        }
        System.String OriginalIdTransporte {
            get; set;
        }
        /// <summary>
        /// FechaOrden is the only required date; the load, unload and vehicle arrival times are all
        /// nullable.
        /// </summary>
        System.DateTime FechaOrden {
            get; set;
        }
        System.String IdTransportista {
            get; set;
        }
        /// <summary>
        /// Load and unload each have an actual and an estimated time as separate nullable fields.
        /// Nothing here links them or requires loading to come before unloading.
        /// </summary>
        System.Nullable<System.DateTime> FechaHoraCarga {
            get; set;
        }
        System.Nullable<System.DateTime> FechaHoraCargaEstimada {
            get; set;
        }
        System.Nullable<System.DateTime> FechaHoraDescarga {
            get; set;
        }
        System.Nullable<System.DateTime> FechaHoraDescargaEstimada {
            get; set;
        }
        System.String IdAlbaran {
            get; set;
        }
        System.String MatriculaVehiculo {
            get; set;
        }
        /// <summary>
        /// The plain address fields and their Envio counterparts form two parallel blocks of
        /// independent strings, which may differ or be left null.
        /// </summary>
        System.String Direccion {
            get; set;
        }
        System.String CodigoPostal {
            get; set;
        }
        System.String Municipio {
            get; set;
        }
        System.String Provincia {
            get; set;
        }
        System.String IdPais {
            get; set;
        }
        System.String DireccionEnvio {
            get; set;
        }
        System.String CodigoPostalEnvio {
            get; set;
        }
        System.String MunicipioEnvio {
            get; set;
        }
        System.String ProvinciaEnvio {
            get; set;
        }
        System.String IdPaisEnvio {
            get; set;
        }
        System.Nullable<System.Int32> EstadoTransporte {
            get; set;
        }
        System.String ObservacionesExpedicion {
            get; set;
        }
        /// <summary>
        /// Plain Int32 counts, so they always hold a number, while the domicile and warehouse
        /// references near them are nullable.
        /// </summary>
        System.Int32 EstibadoresOrigen {
            get; set;
        }
        System.Int32 EstibadoresDestino {
            get; set;
        }
        System.String IdResponsableCarga {
            get; set;
        }
        System.String IdResponsableDescarga {
            get; set;
        }
        /// <summary>
        /// Origin and destination are referenced in three ways: domicile ids, warehouse ids
        /// (IdSysAlmacen and IdSysAlmacenDestino) and the address text. All are optional, and this
        /// interface does not reconcile them.
        /// </summary>
        System.Nullable<System.Int32> IdDomicilioOrigen {
            get; set;
        }
        System.Nullable<System.Int32> IdDomicilioDestino {
            get; set;
        }
        System.Nullable<System.Int64> IdSysDUA {
            get; set;
        }
        System.Nullable<System.Int64> IdSysContenedor {
            get; set;
        }
        System.String TipoExpedicion {
            get; set;
        }
        System.String ObservacionesCarga {
            get; set;
        }
        System.String ObservacionesDescarga {
            get; set;
        }
        System.String MuelleCarga {
            get; set;
        }
        System.String MuelleDescarga {
            get; set;
        }
        System.Nullable<System.Int64> IdSysImportacion {
            get; set;
        }
        System.Nullable<System.DateTime> HoraLlegadaVehiculo {
            get; set;
        }
        System.String IdUsuarioSolicita {
            get; set;
        }
        System.Nullable<System.Int32> IdSysAlmacen {
            get; set;
        }
        System.Nullable<System.Int32> IdSysAlmacenDestino {
            get; set;
        }
        System.String Conductor {
            get; set;
        }
        System.Object Clone();
        TList<LineaTransporte> LineaTransporteCollection {
            get; set;
        }
    }
}
