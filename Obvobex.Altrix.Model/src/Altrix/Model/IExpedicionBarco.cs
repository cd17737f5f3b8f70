/*
 * Get/set contract for a shipment record holding carrier, loading times, notes, a paid flag,
 * agent, ship name and transport amount, plus Clone.
 */
using System;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Estructura base para el objeto negocio ExpedicionBarco
    /// Propiedades de la tabla 'ExpedicionBarco'
    /// </summary>
    public interface IExpedicionBarco
    {
        #region Properties

        long IdExpedicionBarco
        {
            get;
            set;
        }

        long OriginalIdExpedicionBarco
        {
            get;
            set;
        }

        string IdTransportista
        {
            get;
            set;
        }

        /// <summary>
        /// Both loading timestamps are nullable, so the actual and the estimated time can each be
        /// absent on its own.
        /// </summary>
        DateTime? FechaHoraCarga
        {
            get;
            set;
        }

        DateTime? FechaHoraCargaEstimada
        {
            get;
            set;
        }

        string ObservacionesExpedicion
        {
            get;
            set;
        }

        bool ExpedicionPagada
        {
            get;
            set;
        }

        string AgenteAduana
        {
            get;
            set;
        }

        string NombreBarco
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable decimal, so an unset amount reads as 0 rather than null.
        /// </summary>
        decimal ImporteTransporte
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Crea una copia del objeto
        /// </summary>
        object Clone();
    }
}
