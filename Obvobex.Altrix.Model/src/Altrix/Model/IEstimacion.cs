/*
 * Get/set contract for an estimation record covering a date range, a recurrence period, an
 * estimated unit count and an optional price, plus Clone and navigation collections. The document
 * and estimable item are each given as a string id with a string type tag beside it.
 */
using System;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Estructura base para el objeto negocio Estimacion
    /// Propiedades de la tabla 'Estimacion'
    /// </summary>
    public interface IEstimacion
    {
        #region Properties

        long IdSysEstimacion
        {
            get;
            set;
        }

        long OriginalIdSysEstimacion
        {
            get;
            set;
        }

        /// <summary>
        /// Same key type as IdSysEstimacion but nullable, so null means no parent;
        /// EstimacionCollection below holds items of the same Estimacion type.
        /// </summary>
        long? IdEstimacionPadre
        {
            get;
            set;
        }

        string TipoDocumento
        {
            get;
            set;
        }

        string IdDocumento
        {
            get;
            set;
        }

        /// <summary>
        /// IdDocumento is a string but this item id is a nullable long, so an estimation can name a
        /// document without naming one of its items.
        /// </summary>
        long? IdDocumentoItem
        {
            get;
            set;
        }

        string TipoItemEstimable
        {
            get;
            set;
        }

        string IdItemEstimable
        {
            get;
            set;
        }

        DateTime FechaInicioEstimacion
        {
            get;
            set;
        }

        DateTime FechaFinEstimacion
        {
            get;
            set;
        }

        int PeriodoRecurrencia
        {
            get;
            set;
        }

        int TipoPropiedad
        {
            get;
            set;
        }

        string IdUnidadBase
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable decimal while Precio is nullable, so an estimation always has a unit count
        /// but may lack a price.
        /// </summary>
        decimal UnidadesEstimadas
        {
            get;
            set;
        }

        decimal? Precio
        {
            get;
            set;
        }

        long? IdSysEmpresa
        {
            get;
            set;
        }

        int? IdDominioUnidad
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Crea una copia del objeto
        /// </summary>
        object Clone();

        #region Navigation Properties

        TList<Estimacion> EstimacionCollection {get; set;}
		TList<LineaEstimacion> LineaEstimacionCollection {get; set;}
		#endregion
	}
}
