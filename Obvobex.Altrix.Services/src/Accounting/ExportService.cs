/*
 * Picks an accounting export connector from the configured software type, loading it by reflection
 * from an assembly-qualified name and creating it with its parameterless constructor. It also
 * offers static helpers that expand a base journal entry into one tax entry per VAT breakdown of a
 * sales or purchase invoice. Each tax entry starts as a CopiaApunte copy of the base entry, takes
 * its account from the invoice's tax type or from a default account, and is appended to the
 * export's journal.
 */
using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Accounting;
using Diario = Obvobex.Altrix.Model.Accounting.Diario;
using Subcuentas = Obvobex.Altrix.Model.Accounting.Subcuentas;
using Obvobex.Altrix.Model.Utilities;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services.Accounting
{
    /// <summary>
    /// Picks the accounting connector from the configured software type and offers static versions
    /// of the journal-entry helpers.
    /// </summary>
    public class ExportService
    {
        #region Private members
        /// <summary>
        /// Assembly-qualified names that are loaded by reflection, so a connector assembly is only
        /// needed when its type is selected.
        /// </summary>
        private const string ContaplusType = "Obvobex.Altrix.Connectors.ContaPlus.ExportToContaplus, Obvobex.Altrix.Connectors.ContaPlus";
        private const string LogicClassType = "Obvobex.Altrix.Connectors.LogicClass.ExportToLogicClass, Obvobex.Altrix.Connectors.LogicClass";
        private const string DaconexType = "Obvobex.Altrix.Connectors.Daconex.ExportToDaconex, Obvobex.Altrix.Connectors.Daconex";
        private const string A3Type = "Obvobex.Altrix.Connectors.A3.ExportToA3, Obvobex.Altrix.Connectors.A3";
        private const string GoldenSoftType = "Obvobex.Altrix.Connectors.GoldenSoft.ExportToGoldenSoft, Obvobex.Altrix.Connectors.GoldenSoft";
        private const string AltrixType = "Obvobex.Altrix.Connectors.A3.ExportToAltrix, Obvobex.Altrix.Connectors.Altrix";
        #endregion

        #region Public methods
        /// <summary>
        /// The configured number is cast to FinancialSoftwareType and mapped to a type name; for
        /// example, Daconex selects DaconexType. The `as` cast returns null when the loaded type
        /// does not implement IAccountExportService.
        /// </summary>
        public static IAccountExportService GetExportStrategy(AltrixContext context)
        {
            IAccountExportService service = null;
            string strategyType = null;

            switch ((FinancialSoftwareType)context.Config.TipoContabilidad)
            {
                case FinancialSoftwareType.ContaPlus:
                    // The ContaPlus value is rejected; the Contaplus value selects the connector
                    // below.
                    throw new Exception("Obsolete");
                case FinancialSoftwareType.Contaplus:
                    strategyType = ContaplusType;
                    break;
                case FinancialSoftwareType.LogicClass:
                    strategyType = LogicClassType;
                    break;
                case FinancialSoftwareType.Daconex:
                    strategyType = DaconexType;
                    break;
                case FinancialSoftwareType.A3:
                    strategyType = A3Type;
                    break;
                case FinancialSoftwareType.GoldenSoft:
                    strategyType = GoldenSoftType;
                    break;
                case FinancialSoftwareType.Altrix:
                    strategyType = AltrixType;
                    break;
            }

            // An unmatched software type leaves strategyType null, and Type.GetType(null) throws
            // ArgumentNullException. A connector assembly that cannot be found instead gives a
            // null type, so the method returns null.
            Type type = Type.GetType(strategyType);
            if (type != null)
                service = Activator.CreateInstance(type) as IAccountExportService;

            // Callers can receive null here, either from an unloadable type or from a type that is
            // not an export service.
            return service;
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Books output tax on the credit side of each tax line. The loop count comes from the
        /// first breakdown, and the second is read at the same index, so both must list the same
        /// rates in the same order.
        /// </summary>
        public static void GeneraApuntesIVA(ExportacionContabilidad export, Diario apunteBase, Facturas factura, string cuentaDefecto)
        {
            DesgloseIVADocumento desglose = new DesgloseIVADocumento(factura);
            // The breakdown built with the true flag supplies the euro tax total and euro base.
            // The other breakdown supplies the currency amount, the rates and the quotas.
            DesgloseIVADocumento desgloseME = new DesgloseIVADocumento(factura, true);

            for (int i = 0; i < desglose.Count; i++)
            {
                DesgloseIVA desgloseIVA = desglose[i];
                DesgloseIVA desgloseIVA_ME = desgloseME[i];
                // When the tax type's account renders as an empty string, the account passed in as
                // cuentaDefecto is used instead.
                string cuentaIVA = desgloseIVA.TipoIVA.CuentaIVARepercutido.ToString();

                if (string.IsNullOrEmpty(cuentaIVA))
                    cuentaIVA = cuentaDefecto;

                // The copy keeps the base entry's number, date, currency and document, so every
                // tax line belongs to the same journal entry as the invoice.
                Diario apunte = CopiaApunte(apunteBase);

                apunte.SubCta = cuentaIVA;
                // The contra account is the base entry's subaccount, which ties each tax line back
                // to the customer or supplier account.
                apunte.Contr = apunteBase.SubCta;
                apunte.EuroHaber = desgloseIVA_ME.TotalIVA;
                apunte.HaberME = desgloseIVA.TotalIVA;
                apunte.BaseEuro = desgloseIVA_ME.BaseImponible;
                apunte.IVA = desgloseIVA.IVA;
                apunte.Recequiv = desgloseIVA.Recargo;
                apunte.CuotaIVA = desgloseIVA.CuotaIVA;
                apunte.CuotaRecargo = desgloseIVA.CuotaRecargo;

                // CopiaApunte does not carry payment method or group, so they are copied here.
                apunte.IdFormaPago = apunteBase.IdFormaPago;
                apunte.GrupoVentas = apunteBase.GrupoVentas;

                export.Diario.Add(apunte);
            }
        }

        /// <summary>
        /// Purchase counterpart: input tax goes on the debit side, and the account comes from the
        /// tax type's CuentaIVASoportado.
        /// </summary>
        public static void GeneraApuntesIVA(ExportacionContabilidad export, Diario apunteBase, FacturaCompra factura, string cuentaDefecto)
        {
            DesgloseIVADocumento desglose = new DesgloseIVADocumento(factura);
            DesgloseIVADocumento desgloseME = new DesgloseIVADocumento(factura, true);

            for (int i = 0; i < desglose.Count; i++)
            {
                DesgloseIVA desgloseIVA = desglose[i];
                DesgloseIVA desgloseIVA_ME = desgloseME[i];
                string cuentaIVA = desgloseIVA.TipoIVA.CuentaIVASoportado.ToString();

                if (string.IsNullOrEmpty(cuentaIVA))
                    cuentaIVA = cuentaDefecto;

                Diario apunte = CopiaApunte(apunteBase);

                apunte.SubCta = cuentaIVA;
                apunte.Contr = apunteBase.SubCta;
                apunte.EuroDebe = desgloseIVA_ME.TotalIVA;
                apunte.DebeME = desgloseIVA.TotalIVA;
                apunte.BaseEuro = desgloseIVA_ME.BaseImponible;
                apunte.IVA = desgloseIVA.IVA;
                apunte.Recequiv = desgloseIVA.Recargo;
                apunte.CuotaIVA = desgloseIVA.CuotaIVA;
                apunte.CuotaRecargo = desgloseIVA.CuotaRecargo;

                apunte.IdFormaPago = apunteBase.IdFormaPago;
                apunte.GrupoVentas = apunteBase.GrupoVentas;

                export.Diario.Add(apunte);
            }
        }

        /// <summary>
        /// Copies only the header fields shared by every line of an entry. Accounts, amounts,
        /// rates, due date, payment method and group are left at their defaults for the caller to
        /// fill.
        /// </summary>
        public static Diario CopiaApunte(Diario apunteBase)
        {
            Diario apunte = new Diario();

            apunte.Asien = apunteBase.Asien;
            apunte.Fecha = apunteBase.Fecha;
            apunte.MonedaUso = apunteBase.MonedaUso;
            apunte.CodDivisa = apunteBase.CodDivisa;
            apunte.Concepto = apunteBase.Concepto;
            apunte.Documento = apunteBase.Documento;
            apunte.Factura = apunteBase.Factura;
            apunte.Cambio = apunteBase.Cambio;
            // Unlike the base class copy, this one also carries CodigoEmpresa across.
            apunte.CodigoEmpresa = apunteBase.CodigoEmpresa;

            return apunte;
        }
        #endregion
    }
}
