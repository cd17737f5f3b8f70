/*
 * Turns invoice VAT breakdowns into journal entries and renders journal and subaccount records as
 * fixed-width text lines. GeneraApuntesIVA walks a document's VAT breakdown rate by rate. For each
 * rate it clones a base entry through CopiaApunte, fills in the VAT account, amounts and rates,
 * and appends the result to the export's Diario list. SetDiarioAsText and SetSubcuentasAsText then
 * write one formatted line per record into the export's text properties. The formatters rely on
 * Clip to hold string fields to their column widths.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;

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
    public class AccountExportService : IAccountExportService
    {
        #region IAccountExportService Members
        /// <summary>
        /// Virtual with an empty body, as are the two overloads below, so calling any of them on
        /// this class leaves the export unchanged.
        /// </summary>
        public virtual void ExportToFinancial(AltrixContext context, ExportacionContabilidad export, SqlStringBuilder filtro)
        {
        }

        /// <summary>
        /// ExportToFinancial
        /// </summary>
        /// <param name="context"></param>
        /// <param name="export"></param>
        /// <param name="filtro"></param>
        /// <param name="filtroCobrosPagos"></param>
        public virtual void ExportToFinancial(AltrixContext context, ExportacionContabilidad export, SqlStringBuilder filtro, SqlStringBuilder filtroCobrosPagos)
        {
        }

        /// <summary>
        /// ExportToFinancial
        /// </summary>
        /// <param name="context"></param>
        /// <param name="export"></param>
        /// <param name="filtro"></param>
        /// <param name="filtroCobrosPagos"></param>
        public virtual void ExportToFinancial(AltrixContext context, ExportacionContabilidad export, SqlStringBuilder filtro, SqlStringBuilder filtroCobrosPagos, SqlStringBuilder filtroFacturasParaCobrosPagos)
        {
        }

        #endregion

        #region Protected methods
        protected virtual void GeneraApuntesIVA(ExportacionContabilidad export, Diario apunteBase, Facturas factura, string cuentaDefecto)
        {
            // Two breakdowns of the same invoice are built. The one created with the flag set
            // supplies the Euro amounts and base, and the other supplies the ME amounts, rates and
            // quotas. The loop indexes both with the same i, so it relies on them listing the same
            // rates in the same order.
            DesgloseIVADocumento desglose = new DesgloseIVADocumento(factura);
            DesgloseIVADocumento desgloseME = new DesgloseIVADocumento(factura, true);

            for (int i = 0; i < desglose.Count; i++)
            {
                DesgloseIVA desgloseIVA = desglose[i];
                DesgloseIVA desgloseIVA_ME = desgloseME[i];
                // Each rate's CuentaIVARepercutido account is used, and when its text is null or
                // empty cuentaDefecto takes its place.
                string cuentaIVA = desgloseIVA.TipoIVA.CuentaIVARepercutido.ToString();

                if (string.IsNullOrEmpty(cuentaIVA))
                    cuentaIVA = cuentaDefecto;

                // A fresh copy per rate gives each VAT line its own object in the list. The copy
                // keeps the header fields (entry, date, currency, concept, document, invoice,
                // exchange rate) equal to the base entry.
                Diario apunte = CopiaApunte(apunteBase);

                apunte.SubCta = cuentaIVA;
                // The counterpart is the base entry's own account, which ties every VAT line back
                // to the posting it came from.
                apunte.Contr = apunteBase.SubCta;
                // For this overload the VAT amounts go on the credit side; the FacturaCompra
                // overload fills the debit side instead.
                apunte.EuroHaber = desgloseIVA_ME.TotalIVA;
                apunte.HaberME = desgloseIVA.TotalIVA;
                apunte.BaseEuro = desgloseIVA_ME.BaseImponible;
                apunte.IVA = desgloseIVA.IVA;
                apunte.Recequiv = desgloseIVA.Recargo;
                apunte.CuotaIVA = desgloseIVA.CuotaIVA;
                apunte.CuotaRecargo = desgloseIVA.CuotaRecargo;

                // CopiaApunte does not copy payment method or sales group, so they are carried
                // over here explicitly.
                apunte.IdFormaPago = apunteBase.IdFormaPago;
                apunte.GrupoVentas = apunteBase.GrupoVentas;

                export.Diario.Add(apunte);
            }
        }

        /// <summary>
        /// Same per-rate loop as the Facturas overload, but the account comes from
        /// CuentaIVASoportado and the amounts land in EuroDebe and DebeME. An invoice whose
        /// breakdown has no rows adds no entries.
        /// </summary>
        protected virtual void GeneraApuntesIVA(ExportacionContabilidad export, Diario apunteBase, FacturaCompra factura, string cuentaDefecto)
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
        /// Copies only header fields. Accounts, amounts, tax fields, payment method and sales group
        /// stay at their defaults for the caller to set.
        /// </summary>
        protected virtual Diario CopiaApunte(Diario apunteBase)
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

            return apunte;
        }

        /// <summary>
        /// Overwrites DiarioAsText with one line per entry, in list order, each ended by the
        /// platform newline. An empty list gives an empty string.
        /// </summary>
        protected virtual void SetDiarioAsText(ExportacionContabilidad export)
        {
            StringWriter sw = new StringWriter();
            foreach (Diario diario in export.Diario)
            {
                sw.WriteLine(FormatLineaDiario(diario));
            }
            export.DiarioAsText = sw.ToString();
        }

        protected virtual void SetSubcuentasAsText(ExportacionContabilidad export)
        {
            StringWriter sw = new StringWriter();
            foreach (Subcuentas cuenta in export.Subcuentas)
            {
                sw.WriteLine(FormatLineaSubcuentas(cuenta));
            }
            export.SubcuentasAsText = sw.ToString();
        }

        /// <summary>
        /// A positive width right-aligns and a negative one left-aligns. Widths are minimums, so
        /// only fields passed through Clip are held to their size. For example, Asien 42 in {0,6}
        /// gives four spaces then 42, and PtaDebe 1234.5 in {4,16:0.00} gives nine spaces then
        /// 1234.50.
        /// </summary>
        protected virtual string FormatLineaDiario(Diario diario)
        {
            // A fresh NumberFormatInfo with '.' as the separator writes a value such as 21 as
            // 21.00 whatever the current culture uses for decimals.
            NumberFormatInfo info = new NumberFormatInfo();
            info.NumberDecimalSeparator = ".";

            // SubCta and Contr are padded to 12 with PadRight, which lengthens shorter codes but
            // leaves longer ones at full length. The NoConv flag is written as T or F.
            string txt = string.Format(
                info,
                "{0,6}{1:yyyyMMdd}{2}{3}{4,16:0.00}{5,-25}{6,16:0.00}{7,8:0}{8,16:0.00}{9,5:0.00}{10,5:0.00}{11,-10}{12,-3}{13,-6}{14,1}{15,6:0}{16,1:0}{17,6:0}{18,16:0.000000}{19,16:0.00}{20,16:0.00}{21,1}{22,1}{23,-4}{24,-5}{25,16:0.00}{26,1}{27,16:0.00}{28,16:0.00}{29,16:0.00}{30,1}",
                diario.Asien,
                diario.Fecha,
                diario.SubCta.PadRight(12),
                diario.Contr.PadRight(12),
                diario.PtaDebe,
                Clip(diario.Concepto, 25),
                diario.PtaHaber,
                diario.Factura,
                diario.BaseImpo,
                diario.IVA,
                diario.Recequiv,
                diario.Documento,
                diario.Departa,
                diario.Clave,
                diario.Estado,
                diario.Ncasado,
                diario.TCasado,
                diario.Trans,
                diario.Cambio,
                diario.DebeME,
                diario.HaberME,
                diario.Auxiliar,
                diario.Serie,
                diario.Sucursal,
                diario.CodDivisa,
                diario.ImpAuxME,
                diario.MonedaUso,
                diario.EuroDebe,
                diario.EuroHaber,
                diario.BaseEuro,
                diario.NoConv ? "T" : "F");

            return txt;
        }

        protected virtual string FormatLineaSubcuentas(Subcuentas cuenta)
        {
            // No format provider is passed, so the current culture applies to any non-string value
            // such as TipoIVA. The three booleans are written as single T or F characters.
            string txt = string.Format(
                "{0,-12}{1,-40}{2,-15}{3,-35}{4,-25}{5,-20}{6,-5}{7}{8,-5}{9}{10}{11,1}{12,-9}{13,-12}",
                Clip(cuenta.Cod, 12),
                Clip(cuenta.Titulo, 40),
                Clip(cuenta.Nif, 15),
                Clip(cuenta.Domicilio, 35),
                Clip(cuenta.Poblacion, 25),
                Clip(cuenta.Provincia, 20),
                Clip(cuenta.CodPostal, 5),
                cuenta.Divisa ? "T" : "F",
                Clip(cuenta.Coddivisa, 5),
                cuenta.Documento ? "T" : "F",
                cuenta.Ajustame ? "T" : "F",
                cuenta.TipoIVA,
                Clip(cuenta.Proye, 9),
                Clip(cuenta.SubEquiv, 12));

            // Each platform newline inside a field becomes as many spaces as the newline has
            // characters, so the record stays on one line and keeps its length.
            return txt.Replace(System.Environment.NewLine, new string(' ', System.Environment.NewLine.Length));
        }

        /// <summary>
        /// Cuts text to at most length characters and returns shorter text or null unchanged; for
        /// example, Clip("ABCDEFGH", 5) gives "ABCDE". Paired with a matching negative width in the
        /// format string, the column ends up exactly that wide.
        /// </summary>
        protected string Clip(string text, int length)
        {
            if (text != null && text.Length > length)
                return text.Substring(0, length);

            return text;
        }
        #endregion
        #region IAccountExportService Members


        public void ExportAccountsToFinancial(AltrixContext context, ExportacionContabilidad export, SqlStringBuilder filtro)
        {
            
        }

        public void ExportSEPADirectDebits(AltrixContext context, TList<Vencimiento> vencimientos, CuentasBancarias cuentaBancaria)
        {
        }

        public void ExportCancelDebits(AltrixContext context, TList<Cobro> cobros)
        {
        }

        #endregion
    }
}
