/*
 * Declares accounting exports that work against an AltrixContext. Overloads export to the
 * financial side by one or more SqlStringBuilder filters, accounts are exported by filter, and
 * SEPA direct debits and debit cancellations take lists of Vencimiento and Cobro entities.
 */
using System.Diagnostics.CodeAnalysis;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Manufacturing;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model.Accounting;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Services.Accounting
{
	public interface IAccountExportService
	{
		void ExportToFinancial(AltrixContext context, Obvobex.Altrix.Model.Accounting.ExportacionContabilidad export, SqlStringBuilder filtro);
        /// <summary>
        /// Each longer overload adds one more filter, first for cobros and pagos and then for the
        /// invoices behind them, so callers supply only the filters they need.
        /// </summary>
        void ExportToFinancial(AltrixContext context, Obvobex.Altrix.Model.Accounting.ExportacionContabilidad export, SqlStringBuilder filtro, SqlStringBuilder filtroCobrosPagos);
        void ExportToFinancial(AltrixContext context, Obvobex.Altrix.Model.Accounting.ExportacionContabilidad export, SqlStringBuilder filtro, SqlStringBuilder filtroCobrosPagos, SqlStringBuilder filtroFacturasParaCobrosPagos);
        void ExportAccountsToFinancial(AltrixContext context, Obvobex.Altrix.Model.Accounting.ExportacionContabilidad export, SqlStringBuilder filtro);
        void ExportSEPADirectDebits(AltrixContext context, TList<Vencimiento> vencimientos, CuentasBancarias cuentaBancaria);
        void ExportCancelDebits(AltrixContext context, TList<Cobro> cobros);
	}
}
