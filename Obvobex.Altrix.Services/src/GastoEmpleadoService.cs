/*
 * Keeps employee expense records consistent with the totals and states that depend on them. Saving
 * recomputes an expense's total from units and a converted price. Deleting can first subtract that
 * total from the linked ParteOTM row inside a transaction. Approval, rejection and submitting a
 * month's receipts move expenses through the EstadoGasto states with month-wide SQL updates per
 * employee. One shared instance can be reached through Instance.
 */
using System;
using System.Collections;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{	
	[CLSCompliant(true)]
	public class GastoEmpleadoService : GastoEmpleadoServiceBase
	{
	    /// <summary>
	    /// Holds the shared instance; it is created the first time Instance is read.
	    /// </summary>
	    private static GastoEmpleadoService instance = null;
        
        public GastoEmpleadoService(): base()
		{
		}

        /// <summary>
        /// Routes the base delete through the overload below with recalculation on, so the linked
        /// ParteOTM total is reduced as well.
        /// </summary>
        public override bool Delete(GastoEmpleado entity)
        {
            return Delete(entity, true);
        }

        public override TList<GastoEmpleado> Delete(TList<GastoEmpleado> entityCollection)
        {
            return Delete(entityCollection, true);
        }

        /// <summary>
        /// ImporteTotal is recomputed before persisting, so the stored total always follows the
        /// current units and price; the same entity object is returned.
        /// </summary>
        public override GastoEmpleado Save(GastoEmpleado entity)
        {
            CalculaGasto(entity);
            base.Save(entity);
            return entity;
        }

        /// <summary>
        /// When reCalculate is false, only the row is deleted and the ParteOTM total is left
        /// unchanged.
        /// </summary>
        public bool Delete(GastoEmpleado entity, bool reCalculate)
        {
            bool retorno = true;

            // The ParteOTM update and the delete run in one transaction, and Complete is reached
            // only if both ran without throwing.
            using (AxTransaction transaction = new AxTransaction())
            {
                // Only expenses linked to a ParteOT have a total to subtract.
                if (entity.IdParteOT.HasValue 
                    && reCalculate)
                {
                    // Restar al total
                    QueryService.ExecuteNonQuery(
                    string.Format("UPDATE ParteOTM SET ImporteBruto = ImporteBruto - {0} WHERE IdParteOT = {1}"
                        , entity.ImporteTotal
                        , entity.IdParteOT).Replace(
                                System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator, "."));
                }

                retorno = base.Delete(entity);
                transaction.Complete();
            }

            return retorno;
        }

        /// <summary>
        /// Each entity gets its own Delete call and therefore its own transaction; the collection
        /// passed in is returned unchanged.
        /// </summary>
        public TList<GastoEmpleado> Delete(TList<GastoEmpleado> entityCollection, bool reCalculate)
        {
            foreach (GastoEmpleado entity in entityCollection)
            {
                Delete(entity, reCalculate);
            }
            return entityCollection;
        }
        
        /// <summary>
        /// Loads every expense of the given ParteOT and deletes them with the chosen recalculation
        /// setting.
        /// </summary>
        public void DeleteByParteOT(long idParteOT, bool reCalculate)
        {
            TList<GastoEmpleado> tList = GetByIdParteOT(idParteOT);

            Delete(tList, reCalculate);
        }

        /// <summary>
        /// ImporteTotal is units times the price converted from IdUnidadPrecio to IdUnidadBase by
        /// ConversionUnidadesService; with 3 units and a converted price of 10, the total is 30.
        /// </summary>
        public void CalculaGasto(GastoEmpleado gasto)
        {
            gasto.ImporteTotal = gasto.Unidades *
                ConversionUnidadesService.GetPrice(gasto.Precio,
                    gasto.IdUnidadPrecio, gasto.IdUnidadBase);
        }

        public void Aprueba(IList lista)
        {
            CambiaEstado(lista, true);
        }

        public void Rechaza(IList lista)
        {
            CambiaEstado(lista, false);
        }

        public void PresentarLiquidacion(string idEmpleado, DateTime mes)
        {
            // Style 112 yields yyyymmdd and nvarchar(6) keeps the year and month, so it matches
            // the six-digit month formatted from mes; single quotes in the employee id are
            // doubled.
            TList<GastoEmpleado> lista = Search(string.Format("IdEmpleado ='{0}' AND EstadoGasto = {1:D} AND convert(nvarchar(6), FechaGasto, 112)='{2}'"
                                , idEmpleado == null ? null : idEmpleado.Replace("'", "''")
                                , EstadoGasto.Pdtedarcomprobantes
                                , mes.ToString("yyyyMM")), null) as TList<GastoEmpleado>;

            // An empty result raises an exception naming the month instead of silently doing
            // nothing.
            if (lista.Count == 0)
            {
                throw new Exception(string.Format("No se encuentran gastos pendientes para {0}", mes.ToString("MMM yyyy")));
            }
            // Approving Pdtedarcomprobantes expenses moves them to Pdteabonaraempleado.
            CambiaEstado(lista, true);
        }

        private void CambiaEstado(IList lista, bool aprueba)
        {
            // Each entity triggers a month-wide update, so several expenses of the same employee
            // and month are moved by the first call; states are processed so that a target state
            // is handled before the state that moves into it, and no expense moves twice.
            EstadoGasto[] orden = aprueba
                ? new EstadoGasto[] { EstadoGasto.Pdteabonaraempleado, EstadoGasto.Pdtedarcomprobantes, EstadoGasto.Rechazado }
                : new EstadoGasto[] { EstadoGasto.Pdtedarcomprobantes, EstadoGasto.Pdteabonaraempleado, EstadoGasto.Abonado };
            foreach (EstadoGasto estado in orden)
            foreach (object entity in lista)
            {
                // Properties are read by name, so any object in the list that exposes IdEmpleado,
                // EstadoGasto and FechaGasto can be processed.
                string idEmpleado = EntityUtil.GetPropertyValue<string>(entity, "IdEmpleado");
                int? estadoGasto = EntityUtil.GetPropertyValue<int?>(entity, "EstadoGasto");
                DateTime? mes = EntityUtil.GetPropertyValue<DateTime?>(entity, "FechaGasto");

                if (!string.IsNullOrEmpty(idEmpleado) &&
                    estadoGasto.HasValue && mes.HasValue &&
                    (EstadoGasto)estadoGasto.Value == estado)
                {
                    CambiaEstado(idEmpleado, (EstadoGasto)estadoGasto.Value, mes.Value, aprueba);
                }
            }
        }

        /// <summary>
        /// Returns false without touching the database when no transition applies, for example
        /// approving Abonado, rejecting Rechazado or an unknown state. Otherwise it returns true
        /// only if the update changed rows.
        /// </summary>
        private bool CambiaEstado(string idEmpleado, EstadoGasto estadoGasto, DateTime mes, bool aprueba)
        {
            // Placeholder 3 is inserted without quotes, so it carries either NULL or an already
            // quoted timestamp.
            string sSql = "UPDATE GastoEmpleado SET EstadoGasto = {0:D}, fechaliquidacion={3} WHERE EstadoGasto = {1:D} AND CONVERT(nvarchar(6), FechaGasto, 112)='{2:yyyyMM}'";

            EstadoGasto eg = estadoGasto;
            string fecha = "NULL";

            switch (estadoGasto)
            {
                case EstadoGasto.Pdtedarcomprobantes:
                    if (aprueba)
                    {
                        eg = EstadoGasto.Pdteabonaraempleado;
                    }
                    else
                    {
                        eg = EstadoGasto.Rechazado;
                    }
                    break;
                case EstadoGasto.Pdteabonaraempleado:
                    if (aprueba)
                    {
                        eg = EstadoGasto.Abonado;
                        // Only the move to Abonado records a settlement time; every other
                        // transition writes NULL to fechaliquidacion.
                        fecha = "'" + DateTime.Now.ToString("yyyyMMdd HH:mm") + "'";
                    }
                    else
                    {
                        eg = EstadoGasto.Pdtedarcomprobantes;
                    }
                    break;
                case EstadoGasto.Abonado:
                    if (!aprueba)
                    {
                        eg = EstadoGasto.Pdteabonaraempleado;
                    }
                    break;
                case EstadoGasto.Rechazado:
                    if (aprueba)
                    {
                        eg = EstadoGasto.Pdtedarcomprobantes;
                    }
                    break;
                default:
                    break;
            }

            if (eg == estadoGasto)
                return false;

            sSql = string.Format(sSql, eg, estadoGasto, mes, fecha);

            // With an empty id the update covers every employee's expenses in that state and
            // month. Calls from the list overload always pass a non-empty id.
            if (!string.IsNullOrEmpty(idEmpleado))
            {
                sSql += string.Format(" AND IdEmpleado='{0}'", idEmpleado.Replace("'", "''"));
            }

            return QueryService.ExecuteNonQuery(sSql) != 0;
        }

        /// <summary>
        /// Creates the instance lazily on first access and returns the same object afterwards.
        /// </summary>
        public static GastoEmpleadoService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GastoEmpleadoService();
                }

                return instance;
            }
        }
	}
}
