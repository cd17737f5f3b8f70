/*
 * Reads and evaluates VencimientoCompra rows together with their Pago totals. The public
 * GetPendingPayments overloads all funnel into one private method. It builds a SQL query that sums
 * payments per row and converts amounts with the invoice's FactorCambioDivisas. It also left-joins
 * any linked Vencimiento to derive a combined status, and passes QueryService a separate filter
 * expression. ValidaVencimientoVinculado and GetEstadoVencimiento check state through other
 * services, and Instance supplies a lazily created shared object.
 */
namespace Obvobex.Altrix.Services
{
	using System;
	using System.Collections.Generic;
    using System.Data;
    using System.Text;

	using Obvobex.Altrix.Services.Properties;
	using Obvobex.Altrix.Model;
    using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Services.Utilities;

	[CLSCompliant(true)]
	public class VencimientoCompraService : Obvobex.Altrix.Services.VencimientoCompraServiceBase
	{
        /// <summary>
        /// Backing field for Instance; created on first read and reused afterwards.
        /// </summary>
        private static VencimientoCompraService instance;

        public VencimientoCompraService()
        { }



        public DataSet GetPendingPayments()
        {
            // Passes pendientes as true, so only rows with an unpaid remainder are kept.
            return this.GetPendingPayments(null, null, true);
        }

        public DataSet GetPendingPaymentByCollection(long idVencimiento)
        {
            // Filters on the linked IdVencimientoVentas rather than on the row's own id, and keeps
            // only unpaid rows.
            return this.GetPendingPayments(null, null, null, idVencimiento, true);
        }

        public DataSet GetPendingPayment(long idVencimiento)
        {
            // With pendientes false, the row is returned even when fully paid.
            return this.GetPendingPayments(null, null, idVencimiento, null, false);
        }

        public DataSet GetPendingPayments(long? idSysFactura, string idProveedor, bool pendientes)
        {
            return this.GetPendingPayments(idSysFactura, idProveedor, null, null, pendientes);
        }

        private DataSet GetPendingPayments(long? idSysFactura, string idProveedor, long? idVencimiento, long? 
            idVencimientoVentas, bool pendientes)
        {
            StringBuilder sql = new StringBuilder();
            // ImportePagado is COALESCEd to 0, so a row with no Pago records still yields a
            // remainder. For example, ImporteVencimiento 100, payments of 40 and
            // FactorCambioDivisas 1.1 give ImportePendiente 60, ImportePagadoEuro 44 and
            // ImportePendienteEuro 110 - 44 = 66. EstadoVencimiento is 3 when a linked row exists
            // and its status is not 2. A NULL from the left join fails the <> test and falls
            // through to 2 (paid), 1 (overdue) or 0.
            sql.Append(@"SELECT Payments.IdVencimiento, IdSysFactura, IdFactura, IdProveedor, RazonSocial, FechaVencimiento, 
ImporteVencimiento, ImportePagado, ImporteVencimiento - ImportePagado AS ImportePendiente,
ImporteVencimientoEuro, (ImportePagado * FactorCambioDivisas) AS ImportePagadoEuro, ImporteVencimientoEuro - ( ImportePagado * FactorCambioDivisas ) AS ImportePendienteEuro,
CASE 
	WHEN EstadoVencimientoVentas <> 2 THEN 3
	WHEN ImporteVencimiento - ImportePagado = 0 THEN 2
	WHEN FechaVencimiento < getdate() THEN 1 ELSE 0 END AS EstadoVencimiento, DescripcionVinculada, 
CASE 
	WHEN ImporteVencimiento - ImportePagado = 0 THEN 0
	ELSE DATEDIFF(day, FechaVencimiento, getdate()) END AS DiasAtraso,
IdMoneda, IdVencimientoVentas
FROM
(
    SELECT IdVencimiento, VencimientoCompra.IdSysFactura, FacturaCompra.IdFactura, FacturaCompra.IdProveedor, Proveedor.RazonSocial, FechaVencimiento, 
    ImporteVencimiento, COALESCE(( SELECT SUM(ImportePago) FROM Pago WHERE Pago.IdVencimiento = VencimientoCompra.IdVencimiento ), 0) AS ImportePagado,
    ImporteVencimiento * FacturaCompra.FactorCambioDivisas as ImporteVencimientoEuro, 
    FacturaCompra.IdMoneda, FacturaCompra.FactorCambioDivisas, IdVencimientoVentas
    FROM VencimientoCompra
    INNER JOIN FacturaCompra ON FacturaCompra.IdSysFactura = VencimientoCompra.IdSysFactura
    INNER JOIN Proveedor ON Proveedor.IdProveedor = FacturaCompra.IdProveedor
    WHERE 1=1 ");
            if (idVencimiento.HasValue)
                sql.Append(" AND VencimientoCompra.IdVencimiento = " + idVencimiento.ToString());
            if (idSysFactura.HasValue)
                sql.Append(" AND VencimientoCompra.IdSysFactura = " + idSysFactura.ToString());
            if (!string.IsNullOrEmpty(idProveedor))
                sql.Append(" AND FacturaCompra.IdProveedor = '" + idProveedor.Replace("'", "''") + "'");
            // The linked side computes the same 0/1/2 status from Cobro totals per Vencimiento. It
            // builds DescripcionVinculada from IdFactura, the date in convert style 3 and the
            // status value from GetEnumNumericValue.
            sql.Append(@") Payments 
LEFT JOIN 
(
	SELECT IdVencimiento, EstadoVencimiento EstadoVencimientoVentas,
		IdFactura + '(' + convert(nvarchar(8), FechaVencimiento, 3) + ')-'+dbo.GetEnumNumericValue('EstadoVencimiento',EstadoVencimiento) DescripcionVinculada
	FROM (
		SELECT IdVencimiento,  IdFactura, FechaVencimiento,
		CASE WHEN ImporteVencimiento - COALESCE(( SELECT SUM(ImporteCobro) FROM Cobro WHERE Cobro.IdVencimiento = Vencimiento.IdVencimiento ), 0) = 0 THEN 2
		WHEN FechaVencimiento < getdate() THEN 1 ELSE 0 END AS EstadoVencimiento
		FROM Vencimiento INNER JOIN Facturas ON Facturas.IdSysFactura = Vencimiento.IdSysFactura
	) V
) Vencimiento ON Vencimiento.IdVencimiento = IdVencimientoVentas
");
            // The pending and linked-id conditions are kept out of the SQL and passed to
            // ExecuteQuery as a separate filter. They are joined with AND when both apply, and the
            // filter stays null when neither does.
            string filterExpression = null;
            if (pendientes)
                filterExpression = " Payments.ImporteVencimiento - Payments.ImportePagado <> 0 ";
            if (idVencimientoVentas.HasValue)
            {
                if (!string.IsNullOrEmpty(filterExpression))
                    filterExpression += " AND ";
                filterExpression += " Payments.IdVencimientoVentas = " + idVencimientoVentas.Value.ToString();
            }
            sql.Append(" ORDER BY Payments.FechaVencimiento");

            return Obvobex.Altrix.Services.Utilities.QueryService.ExecuteQuery(sql.ToString(), filterExpression);
        }

        public bool ValidaVencimientoVinculado(long idVencimiento)
        {
            // When no linked value comes back, there is nothing to check, so the row is valid.
            long? otroVencimiento = QueryService.ExecuteScalar<long?>("VencimientoCompra", "IdVencimientoVentas", new object[] { idVencimiento });
            if (otroVencimiento == null)
                return true;
            // A linked id that returns no row raises an exception instead of counting as valid.
            DataSet ds = ConsultaService.Instance.Execute(93,"IdVencimiento=" + otroVencimiento.Value.ToString());
            if (ds.Tables[0].Rows.Count == 0)
                throw new Exception("No existe el vencimiento de cobro al que está vinculado");
            // A null or non-decimal ImportePendiente counts as 0 and passes; only a positive
            // remainder on the linked row fails.
            decimal? importePendiente = ds.Tables[0].Rows[0]["ImportePendiente"] as decimal?;
            return importePendiente.GetValueOrDefault(0) <= 0; 
        }

        public Obvobex.Altrix.Model.EstadoVencimiento GetEstadoVencimiento(Obvobex.Altrix.Model.VencimientoCompra vencimiento)
        {
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> pagos = PagoService.Instance.GetByIdVencimiento(vencimiento.IdVencimiento);
            decimal totalPagos = 0;
            foreach (Obvobex.Altrix.Model.Pago pago in pagos)
                totalPagos += pago.ImportePago;
            // Payment is tested before the date, so a fully or over-paid row reports Cobrado even
            // when past due. For example, 100 due with payments of 60 and 40 totals 100 and is
            // Cobrado.
            if (totalPagos >= vencimiento.ImporteVencimiento)
                return Obvobex.Altrix.Model.EstadoVencimiento.Cobrado;
            if (vencimiento.FechaVencimiento < DateTime.Now)
                return Obvobex.Altrix.Model.EstadoVencimiento.Vencido;
            return Obvobex.Altrix.Model.EstadoVencimiento.Pendiente;
        }

        public Obvobex.Altrix.Model.EstadoVencimiento? GetEstadoVencimiento(long idVencimiento)
        {
            // Loads the entity through the shared Instance rather than this object, then reuses
            // the entity overload.
            Obvobex.Altrix.Model.VencimientoCompra vencimiento = VencimientoCompraService.Instance.GetByIdVencimiento(idVencimiento);
            return this.GetEstadoVencimiento(vencimiento);
        }

        /// <summary>
        /// Gets a singleton instance of the BLL class.
        /// </summary>
        public static VencimientoCompraService Instance
        {
            get
            {
                if (instance == null)
                    instance = new VencimientoCompraService();
                return instance;
            }
        }

	}
}
