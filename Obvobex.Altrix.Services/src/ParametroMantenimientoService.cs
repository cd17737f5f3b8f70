using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.ComponentModel.Design;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
    [System.CLSCompliant(true)]
    public class ParametroMantenimientoService : ParametroMantenimientoServiceBase
    {
        #region Singleton Pattern Implementation

        private static ParametroMantenimientoService instance = null;
      
        #region Public constructors
        public ParametroMantenimientoService ()
        {

        }

        #endregion

        public override ParametroMantenimiento Save(ParametroMantenimiento entity)
        {
            using (AxTransaction tx = new AxTransaction(entity))
            {
                // The typed value is serialized into Lectura first, so the change check below
                // compares the stored form.
                if (entity.ValorLectura != null)
                {
                    entity.Lectura = AxTypeService.SaveValue(entity.ValorLectura);
                }

                // SOLO SI HA CAMBIADO GENERAMOS UN NUEVO HISTORICO
                if (!string.IsNullOrEmpty(entity.Lectura))
                {
                    // A new entity has nothing to compare against, so its first reading always
                    // starts the history.
                    if (entity.IsNew || entity.IsPropertyChanged(ParametroMantenimientoColumn.Lectura))
                    {
                        HistoricoParametroService.Instance.Save(entity.IdParametroMantenimiento, DateTime.Now, entity.Lectura);
                    }
                }
                
                // The history entry and the entity save share the transaction; if either fails
                // before Complete, neither is kept.
                base.Save(entity);
                tx.Complete();
            }

            return entity;
        }

        #region Historial Parametro Mantenimiento

        /// <summary>
        /// Devuelve una estimación de la fecha del la que se llegara al valor especificado
        /// </summary>
        public DateTime? GetEstimatedValue(int idParameter, decimal value)
        {
            TList<HistoricoParametro> samples = new HistoricoParametroService().GetByIdParametroMantenimiento(idParameter);
            if (samples.Count == 0) return null;

            double slope = CalculaPendiente(samples);
            HistoricoParametro first = samples[0];

            // Projects from the first sample, not the latest. With a first value of 1000 at 10 per
            // day, a target of 1500 lands 50 days after the first date. A zero slope gives no
            // estimate.
            if (slope == 0) return null;
            double daysFromStart = ((double)value - (double)first.Valor.Value) / slope;
            DateTime estimatedDate = first.Fecha.AddDays(daysFromStart);
            return estimatedDate;
        }

        /// <summary>
        /// Devolvemos un valor estimado de la lectura
        /// </summary>
        public decimal? GetEstimatedValue(int idParameter, DateTime date)
        {
            TList<HistoricoParametro> samples = new HistoricoParametroService().GetByIdParametroMantenimiento(idParameter);
            if (samples.Count == 0) return null;

            double slope = CalculaPendiente(samples);
            HistoricoParametro first = samples[0];

            TimeSpan daysSpan = date - first.Fecha;
            int days = daysSpan.Days;

            // Whole days only, so a date 36 hours after the first sample counts as 1 day. At 10
            // per day from 1000, 40 days later gives 1400. A first sample with no value yields
            // null.
            decimal? estimatedValue = (decimal)(slope * days) + first.Valor;
            return estimatedValue;
        }

        /// <summary>
        /// Devuelve los días necesarios para avanzar el intervalo especificado.
        /// </summary>
        public double GetDaysPerInterval(int idParameter, decimal interval)       
        {
            TList<HistoricoParametro> samples = new HistoricoParametroService().GetByIdParametroMantenimiento(idParameter);
            if (samples.Count == 0) return 0.0;

            double slope = CalculaPendiente(samples);
            HistoricoParametro first = samples[0];

            // Interval divided by daily rate: an interval of 250 at 10 per day takes 25 days. A
            // zero slope gives infinity rather than an error.
            double days = ( (double)interval / slope);
            return days;            
        }

        public double CalculaPendiente(TList<HistoricoParametro> muestras)
        {
            // VALIDATION
            if (muestras.Count < 1) return 0.0;
            // GET FIRST AND LAST SAMPLES
            HistoricoParametro start = muestras[0];
            HistoricoParametro end = muestras[muestras.Count - 1];
            // GET DAYS BETWEEN
            int days = (end.Fecha - start.Fecha).Days;
            // GET VALUES
            decimal? firstValue = end.Valor;
            decimal? lastValue = start.Valor;
            // COMPILE PENDIENTE
            decimal? distanciaValor = (firstValue.HasValue && lastValue.HasValue ? (firstValue.GetValueOrDefault() - lastValue.GetValueOrDefault()) : (decimal?)null);
            // Uses only the first and last samples and truncates to whole days: a rise from 1000
            // to 1300 over 30 days gives 10 per day. Every sample between them is ignored. Samples
            // less than a day apart give zero days and a zero slope, and a first or last sample
            // with no value throws here.
            if (days == 0) return 0.0;
            double pendiente = (double) distanciaValor.Value / (double)days;

            return pendiente;
        }
        #endregion


        #region Obtencion del tipo asistente de los parámeteros de mantenimiento

        public int? GetIdSysAxType(int idParametroMantenimiento)
        {
            string sql = string.Format(@"
                SELECT IdSysAxType 
                FROM ParametroMantenimiento 
                INNER JOIN ParametroCC ON ParametroMantenimiento.IdParametroCC = ParametroCC.IdParametroCC
                WHERE IdParametroMantenimiento = {0}", idParametroMantenimiento);
            int? idSysAxType = Utilities.QueryService.ExecuteScalar<int?>(sql);
            return idSysAxType;
        }

        #endregion

        #region Instance

        public static ParametroMantenimientoService Instance
        {
            get
            {
                // The check and the assignment are not locked, so concurrent first calls may each
                // build an instance.
                if (instance == null)
                {
                    instance = new ParametroMantenimientoService();
                }
                return instance;
            }
        }
        #endregion
        #endregion

    } // end class
} // end namespace
