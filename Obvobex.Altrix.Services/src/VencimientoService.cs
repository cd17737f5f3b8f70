/*
 * Services the due-date records of invoices (Vencimiento): it sums what a client still owes across
 * invoices with raw SQL, stamps notice or claim dates on an invoice's pending items, fills in the
 * expected collection date on save, updates single columns directly, and derives a status from the
 * collections recorded against a due date. A lazily created static instance is shared through
 * Instance.
 */
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Implements a facade to access business logic services.
    /// </summary>
    [CLSCompliant(true)]
    public class VencimientoService : VencimientoServiceBase
    {
        private static VencimientoService instance;

        public VencimientoService()
        {
        }

        public decimal GetPendingPayment(string idCliente)
        {
            // The inner query lists each due date of the client's invoices with its collections
            // summed (0 when there are none). The outer query keeps only rows not exactly settled
            // and adds up amount times factor minus collected times factor. Example: amount 100,
            // collected 40, factor 1.1 gives 110 - 44 = 66. Apostrophes in the id are doubled.
            string sql = string.Format(@"SELECT SUM(ImporteVencimientoEuro - (ImporteCobrado * FactorCambioDivisas)) as Riesgo
                    FROM
                    (
                    SELECT Facturas.IdCliente, 
                    ImporteVencimiento, 
                    COALESCE(( SELECT SUM(ImporteCobro) FROM Cobro WHERE Cobro.IdVencimiento = Vencimiento.IdVencimiento ), 0) AS ImporteCobrado,
                    ImporteVencimiento * Facturas.FactorCambioDivisas as ImporteVencimientoEuro, 
                    Facturas.FactorCambioDivisas
                    FROM Vencimiento
                    INNER JOIN Facturas ON Facturas.IdSysFactura = Vencimiento.IdSysFactura
                    WHERE Facturas.IdCliente = '{0}'
                    ) Payments 
                    WHERE ImporteVencimiento - ImporteCobrado <> 0
                    GROUP BY IdCliente", idCliente == null ? null : idCliente.Replace("'", "''"));
            // With no matching rows the query yields no value, so the result falls back to 0.
            return QueryService.ExecuteScalar<decimal?>(sql).GetValueOrDefault();
        }

        /// <summary>
        /// Determina los elementos presentes y marca la fecha de Preaviso si procede. Devuelve la relacion de vencimientos asociados
        /// </summary>
        /// <param name="preaviso">Indica si la documentacion es para preaviso entonces actualiza el flag de envio</param>
        /// <param name="idSysFactura">Factura selecionada</param>
        /// <param name="idCliente">Cliente saleccionado</param>
        public TList<Vencimiento> PrepareItemsToNotify(bool preaviso, long idSysFactura, string idCliente)
        {

            TList<Vencimiento> pendingPayments = GetPendingPayments(idSysFactura);
            TList<Vencimiento> paymentsToReturn = new TList<Vencimiento>();

            //Marque los items como enviados
            foreach (Vencimiento vencimiento in pendingPayments)
            {
                // The flag decides which date is stamped: notice (FechaPreaviso) or claim
                // (FechaReclamacion). A date already set is kept, so sending again keeps the first
                // one. Every pending item is returned either way. The dates only change on the
                // entities; this method does not save them.
                if (preaviso)
                {
                    if (!vencimiento.FechaPreaviso.HasValue) //Only if not already sent
                        vencimiento.FechaPreaviso = DateTime.Now;

                    paymentsToReturn.Add(vencimiento);
                }
                else
                {
                    if (!vencimiento.FechaReclamacion.HasValue) //Only if not already sent
                        vencimiento.FechaReclamacion = DateTime.Now;

                    paymentsToReturn.Add(vencimiento);
                }
            }

            return paymentsToReturn;
        }

        /// <summary>
        /// Override for assigning default value
        /// </summary>
        public override Vencimiento Save(Vencimiento entity)
        {
            // When no expected collection date is given, it defaults to the due date before the
            // base save.
            if (!entity.FechaPrevistaCobro.HasValue)
                entity.FechaPrevistaCobro = entity.FechaVencimiento;

            return base.Save(entity);
        }

        public override TList<Vencimiento> Save(TList<Vencimiento> entityCollection)
        {
            foreach (Vencimiento vencimiento in entityCollection)
            {
                // Each item goes through the single-entity Save so that the default date applies
                // to all of them; the same collection is returned.
                Save(vencimiento);
            }

            return entityCollection;
        }

        /// <summary>
        /// Set observations for a due date
        /// </summary>
        public bool SetObservaciones(long idVencimiento, string observaciones)
        {
            // A null value writes SQL NULL; text is quoted with apostrophes doubled. The result is
            // true only when exactly one row changed, so an unknown id gives false.
            string sql = string.Format("UPDATE Vencimiento SET ObservacionesVencimiento = {0} WHERE IdVencimiento = {1}", observaciones == null ? "NULL" : "'" + observaciones.Replace("'", "''") + "'", idVencimiento);
            int rows = QueryService.ExecuteNonQuery(sql);
            return rows == 1;
        }
        
        /// <summary>
        /// Set expected collection date for a due date
        /// </summary>
        public bool SetFechaPrevistaCobro(long idVencimiento, DateTime? fecha)
        {
            // A null date clears the column; otherwise the date is written as day/month/year text.
            string sql = string.Format("UPDATE Vencimiento SET FechaPrevistaCobro = {0} WHERE IdVencimiento = {1}", fecha == null ? "NULL" : "'" + fecha.Value.ToString("dd/MM/yyyy") + "'", idVencimiento);
            int rows = QueryService.ExecuteNonQuery(sql);
            return rows == 1;
        }
        /// <summary>
        /// Obtiene el estado de un vencimiento
        /// </summary>
        public EstadoVencimiento GetEstadoVencimiento(Model.Vencimiento vencimiento)
        {
            var cobros = CobroService.Instance.GetByIdVencimiento(vencimiento.IdVencimiento);
            decimal importeCobros = 0;
            foreach (Cobro cobro in cobros)
            {
                importeCobros += cobro.ImporteCobro;
            }
            // Status rule: Cobrado when total collections reach the amount (100 due, 60 + 40
            // collected → Cobrado); otherwise Vencido if the due date has passed, else Pendiente.
            // A zero amount with no collections counts as Cobrado.
            if (importeCobros >= vencimiento.ImporteVencimiento)
                return EstadoVencimiento.Cobrado;
            else if (vencimiento.FechaVencimiento < DateTime.Now)
                return EstadoVencimiento.Vencido;
            else
                return EstadoVencimiento.Pendiente;
        }
        /// <summary>
        /// Obtiene el estado de un vencimiento
        /// </summary>
        public EstadoVencimiento? GetEstadoVencimiento(long idVencimiento)
        {
            // Loads the record through the shared instance and delegates to the entity overload.
            var vencimiento = VencimientoService.Instance.GetByIdVencimiento(idVencimiento);
            return GetEstadoVencimiento(vencimiento);
        }

        #region [ Singleton ]

        public static VencimientoService Instance
        {
            get
            {
                // Created on first access only; the public constructor still allows other
                // instances.
                if (instance == null)
                {
                    instance = new VencimientoService();
                }

                return instance;
            }
        }

        #endregion
    }
}
