using System;
using System.Collections.Generic;
using System.Linq;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Metodos del PresupuestoService
    /// </summary>
    [CLSCompliant(true)]
    public class PresupuestoService : PresupuestoServiceBase
    {
        private const string SalesForecastName = "Ventas {0}";
        private const string SalesForecastDescription = "Ventas de comerciales para el ejercicio {0}";

        #region Declaraciones

        static PresupuestoService instance;
        #endregion

        #region Propiedades
        /// <summary>
        /// Instancia estática
        /// </summary>
        public static PresupuestoService Instance
        {
            get
            {
                // Lazy creation without a lock, so concurrent first calls can build more than one
                // instance.
                if (instance == null)
                    instance = new PresupuestoService();
                return instance;
            }
        }

        #endregion


        #region Constructores
        /// <summary>
        /// Contructor por defecto.
        /// </summary>
        public PresupuestoService()
        {
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Obtiene el presupuesto de comerciales para un ejercicio, si hay más de uno, devuelve nulo.
        /// </summary>
        /// <param name="ejercicio"></param>
        /// <returns></returns>
        public Presupuesto GetPresupuestoComercialesByTaxYear(int ejercicio)
        {
            PresupuestoQuery q = new PresupuestoQuery();

            // obtenemos el ejercicio del año de trabajo
            EjercicioFiscal e = EjercicioFiscalService.Instance.GetByEjercicioFiscal(ejercicio);

            // When the fiscal year is not defined, the calendar year is used, for example 2024
            // gives 1 Jan 2024 to 31 Dec 2024.
            if (e == null)
            {
                e = new EjercicioFiscal();
                e.FechaInicioEjercicio = new DateTime(ejercicio, 1, 1);
                e.FechaFinEjercicio = new DateTime(ejercicio, 12, 31);
            }

            q.Append(PresupuestoColumn.TipoDocumento, "RC");
            // Dates are compared as yyyyMMdd text on both sides, so the time part of the stored
            // dates is ignored and only exact day matches for start and end count.
            q.Append("CONVERT(NVARCHAR(8),Presupuesto.FechaInicioPresupuesto,112)", e.FechaInicioEjercicio.ToString("yyyyMMdd"));
            q.Append("CONVERT(NVARCHAR(8),Presupuesto.FechaFinPresupuesto,112)", e.FechaFinEjercicio.ToString("yyyyMMdd"));
            
            TList<Presupuesto> l = this.Find(q);

            // Zero matches and several matches both give null, so callers cannot tell "missing"
            // from "ambiguous".
            if (l.Count != 1)
            {
                return null;
            }
            else
            {
                return l[0];
            }
        }

        /// <summary>
        /// Grabar un nuevo presupuesto a a partir del WizardData
        /// </summary>
        /// <param name="wizardData"></param>
        public void CreaPresupuesto(PropertySet wizardData)
        {
            Presupuesto entidad = AppService.Create<Presupuesto>();

            // OBTENEMOS LOS DATOS
            entidad.TipoDocumento = (string)wizardData["TipoDocumento"];
            // Direct casts throw if a wizard key is missing or holds another type, before anything
            // is saved.
            entidad.TipoPropiedad = (int)wizardData["TipoPropiedad"];
            entidad.TipoItemEstimable = (string)wizardData["TipoItemEstimable"];
            entidad.Presupuesto = (string)wizardData["Nombre"];
            entidad.DescripcionPresupuesto = (string)wizardData["Descripcion"];
            entidad.PeriodoPresupuesto = (int)wizardData["PeriodoPresupuesto"];
            entidad.PeriodoRecurrencia = (int)wizardData["PeriodoRecurrencia"];
            // A missing date becomes DateTime.MinValue instead of null.
            entidad.FechaInicioPresupuesto = ((DateTime?)wizardData["FechaInicioPresupuesto"]).GetValueOrDefault();
            entidad.FechaFinPresupuesto = ((DateTime?)wizardData["FechaFinPresupuesto"]).GetValueOrDefault();

            // The save is committed only when Complete is reached; an exception during Save leaves
            // the transaction uncompleted.
            using (AxTransaction t = new AxTransaction(entidad))
            {
                base.Save(entidad);
                t.Complete();
            }
        }

        /// <summary>
        /// Graba un presupuesto de comerciales para el ejercicio que sele indica.
        /// </summary>
        /// <param name="ejercicio"></param>
        /// <returns></returns>
        public Presupuesto CreaPresupuestoComerciales(int ejercicio)
        {
            return this.CreaPresupuestoComerciales(ejercicio, true);
        }

        /// <summary>
        /// Crea el presupuesto con los datos básicos
        /// </summary>
        /// <param name="ejercicio"></param>
        /// <param name="save"></param>
        /// <returns></returns>
        private Presupuesto CreaPresupuestoComerciales(int ejercicio, bool save)
        {
            Presupuesto entidad = AppService.Create<Presupuesto>();

            // obtenemos el ejercicio del año de trabajo
            EjercicioFiscal e = EjercicioFiscalService.Instance.GetByEjercicioFiscal(ejercicio);

            // Same calendar-year fallback as the lookup, so a budget created here is found again
            // by GetPresupuestoComercialesByTaxYear for the same year.
            if (e == null)
            {
                e = new EjercicioFiscal();
                e.FechaInicioEjercicio = new DateTime(ejercicio, 1, 1);
                e.FechaFinEjercicio = new DateTime(ejercicio, 12, 31);
            }

            // These fixed values define a sales-team budget; the lookup filters on TipoDocumento
            // "RC", so changing it here breaks that search.
            entidad.TipoDocumento = "RC";
            entidad.TipoPropiedad = 2;
            entidad.TipoItemEstimable = null;
            // The year fills the {0} placeholder, for example 2025 gives "Ventas 2025".
            entidad.Presupuesto = string.Format(SalesForecastName, ejercicio);
            entidad.DescripcionPresupuesto = string.Format(SalesForecastDescription, ejercicio);
            entidad.PeriodoPresupuesto = 3;
            entidad.PeriodoRecurrencia = 2;
            entidad.FechaInicioPresupuesto = e.FechaInicioEjercicio;
            entidad.FechaFinPresupuesto = e.FechaFinEjercicio;
            entidad.IdDominioUnidad = 7;

            // The copy path passes false so the first save happens inside its own transaction
            // together with the copied forecasts.
            if (save)
            {
                base.Save(entidad);
            }

            return entidad;
        }

        /// <summary>
        /// Genera un presupuesto de comerciales a partir de una copia
        /// </summary>
        /// <param name="ejercicioOrigen"></param>
        /// <param name="nuevoEjercicio"></param>
        /// <returns></returns>
        public Presupuesto CreaPresupuestoComerciales(int ejercicioOrigen, int nuevoEjercicio)
        {
            // A source year with no budget or with several budgets reaches the overload below as
            // null and raises an exception.
            return this.CreaPresupuestoComerciales(this.GetPresupuestoComercialesByTaxYear(ejercicioOrigen), nuevoEjercicio);
        }

        /// <summary>
        /// Genera un presupuesto de comerciales a partir de una copia
        /// </summary>
        /// <param name="origen"></param>
        /// <param name="nuevoEjercicio"></param>
        /// <returns></returns>
        public Presupuesto CreaPresupuestoComerciales(Presupuesto origen, int nuevoEjercicio)
        {
            if (origen == null)
            {
                throw new Exception("No existe el presupuesto original del cual hacer la copia");
            }

            // The new budget is built unsaved so that it and its forecasts are written in one
            // transaction.
            Presupuesto nuevoPresupuesto = this.CreaPresupuestoComerciales(nuevoEjercicio, false);

            using (AxTransaction t = new AxTransaction(nuevoPresupuesto))
            {
                // The budget is saved before the forecasts are copied, so the copies can refer to
                // the new budget.
                this.Save(nuevoPresupuesto);
                EstimacionService.Instance.Save(EstimacionService.Instance.CopyForecast(origen, nuevoPresupuesto));
                // If copying or saving the forecasts throws, Complete is skipped and the new
                // budget is not committed either.
                t.Complete();
            }
            return nuevoPresupuesto;
        }
        #endregion Metodos
    }
}
