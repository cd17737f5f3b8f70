/*
 * Get/set contract for billing entries that follows IFacturacionContrato member for member, except
 * that IdSysOferta takes the place of IdSysContrato and there is no EstadoFacturaEstimada or
 * IdSysStamp. It declares Clone but no navigation collections. Its summary names the same
 * FacturacionContrato table as that interface.
 */
using System;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Estructura base para el objeto negocio FacturacionOferta
    /// Propiedades de la tabla 'FacturacionContrato'
    /// </summary>
    public interface IFacturacionOferta
    {
        #region Properties

        /// <summary>
        /// The key keeps the IdFacturacionContrato name and long type, so code written against
        /// either interface reads the key the same way.
        /// </summary>
        long IdFacturacionContrato
        {
            get;
            set;
        }

        long OriginalIdFacturacionContrato
        {
            get;
            set;
        }

        int? IdCondicionFactura
        {
            get;
            set;
        }

        string CondicionFactura
        {
            get;
            set;
        }

        DateTime FechaFactura
        {
            get;
            set;
        }

        decimal ImporteTotal
        {
            get;
            set;
        }

        string ObservacionesFactura
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable long, so every entry carries an offer id, 0 rather than null when nothing
        /// was assigned.
        /// </summary>
        long IdSysOferta
        {
            get;
            set;
        }

        decimal PorcentajeFactura
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so an entry can exist with no invoice id attached.
        /// </summary>
        long? IdSysFactura
        {
            get;
            set;
        }

        string IdFormaPago
        {
            get;
            set;
        }

        int? NumeroPagos
        {
            get;
            set;
        }

        int? DiasPrimerPago
        {
            get;
            set;
        }

        int? DiasSiguientesPagos
        {
            get;
            set;
        }

        int? DiaPago1
        {
            get;
            set;
        }

        int? DiaPago2
        {
            get;
            set;
        }

        string IdArticuloFacturaEstimada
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
