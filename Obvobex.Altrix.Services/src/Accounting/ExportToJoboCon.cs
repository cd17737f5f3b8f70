/*
 * Turns unexported sales or purchase invoices into journal entries and account records, and writes
 * both as fixed-width text for the accounting package. The public ExportToFinancial overloads fall
 * through to one dispatcher, which picks the sales or the purchase path from export.Purchase. Each
 * path reads invoices still in state 0 and numbers one entry per invoice. For each due date it
 * adds a debit line, then credit lines per delivery-note line or one pooled line, then VAT lines,
 * and registers the party's account once. It then marks the invoices as state 1, saves them, and
 * renders export.Diario and export.Subcuentas into DiarioAsText and SubcuentasAsText.
 */
using System;
using System.Linq;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

using Obvobex.Altrix.Model.Accounting;
using Diario = Obvobex.Altrix.Model.Accounting.Diario;
using Subcuentas = Obvobex.Altrix.Model.Accounting.Subcuentas;
using Obvobex.Altrix.Core;
using System.IO;
using Obvobex.Altrix.Services.Properties;

namespace Obvobex.Altrix.Services.Accounting
{
    /// <summary>
    /// Has no fields; everything a run produces is accumulated in the ExportacionContabilidad
    /// passed in, so the same instance can serve successive calls.
    /// </summary>
    public class ExportToJoboCon : IAccountExportService
    {

        /// <summary>
        /// Shorter overloads pass null for the filters they lack and end in the five-argument
        /// version.
        /// </summary>
        public void ExportToFinancial(AltrixContext context, ExportacionContabilidad export, SqlStringBuilder filtro)
        {
            ExportToFinancial(context, export, filtro, null);
        }

        public void ExportToFinancial(AltrixContext context, ExportacionContabilidad export, SqlStringBuilder filtro, SqlStringBuilder filtroCobrosPagos)
        {
            ExportToFinancial(context, export, filtro, filtroCobrosPagos, null);
        }

        /// <summary>
        /// Only export.Purchase is consulted here; the first two filters are handed on unchanged to
        /// the chosen path.
        /// </summary>
        public virtual void ExportToFinancial(AltrixContext context, ExportacionContabilidad export, SqlStringBuilder filtro, SqlStringBuilder filtroCobrosPagos, SqlStringBuilder filtroFacturasParaCobrosPagos)
        {
            if (export.Purchase)
                ExportPurchaseToFinancial(context, export, filtro, filtroCobrosPagos);
            else
                ExportSalesToFinancial(context, export, filtro, filtroCobrosPagos);
        }

        /// <summary>
        /// Sales path: each invoice becomes one entry holding its due-date debits, its credits to
        /// sales accounts and its VAT lines. A null filter is replaced by a new FacturasQuery
        /// before the state condition is added.
        /// </summary>
        public void ExportSalesToFinancial(AltrixContext context, ExportacionContabilidad export, SqlStringBuilder filtro, SqlStringBuilder filtroCobrosPagos)
        {
            FacturasService service = new FacturasService();
            // Entry numbers start at 1 on every call and rise by one per invoice, so the first
            // invoice exported gets 1, the second 2, and so on.
            long numAsiento = 1;

            if (filtro == null)
                filtro = new FacturasQuery(true);

            // Only invoices in state 0 are read; since each processed invoice is set to 1 and
            // saved, a second run with the same filter does not export it again.
            filtro.AppendEquals(FacturasColumn.EstadoFactura.ToString(), "0");

            TList<Facturas> items = service.Find(filtro);
            Diario apunte = null;
            PaisesService servicePaises = new PaisesService();

            foreach (Facturas item in items)
            {

                // The client is loaded first because its account, name and tax data are read right
                // after; the second load brings the due dates, delivery notes, their lines and
                // articles that the loops below walk.
                service.DeepLoad(item, false, DeepLoadType.IncludeChildren, new Type[] { typeof(Clientes) });
                service.DeepLoad(item, true, DeepLoadType.IncludeChildren, new Type[] {typeof(TList<Vencimiento>),
                                                                              typeof(TList<Albaranes>), 
                                                                              typeof(TList<LineasAlbaranes>),
                                                                              typeof(Articulos)});

                // A Nullable long with no value turns into an empty string through ToString, so a
                // client without an account number is caught by the check below and stops the
                // whole run.
                long? _subCta = item.IdClienteSource.CuentaContable;
                string subcuenta = _subCta.ToString();
                String grupoDocIva = "00";
                // A non-null name is padded to 19 and then cut to 19, so it is always exactly 19
                // characters; a null name becomes empty.
                string nombrecliente = item.IdClienteSource.RazonSocial != null ? item.IdClienteSource.RazonSocial.PadRight(19) : string.Empty;

                if (string.IsNullOrEmpty(subcuenta))
                    throw new Exception(string.Format("Debe especificar una cuenta contable para el cliente {0}", item.IdClienteSource.RazonSocial));
                if (nombrecliente.Length > 19)
                    nombrecliente = nombrecliente.Substring(0, 19);

                //Se suele hacer la comprobación con el país de la factura
                //Pero puede ocurrir que un cliente nacional envie a un punto del extranjero para ello comprobamos
                //Los albaranes

                string idPais = item.IdPais;
                // A delivery country overrides the invoice country, and with several delivery
                // notes the last non-empty one wins: notes with "FR", an empty value and "PT"
                // leave idPais as "PT".
                foreach (Albaranes albaran in item.AlbaranesCollection)
                {
                    if (!string.IsNullOrEmpty(albaran.IdPaisEnvio))
                    {
                        idPais = albaran.IdPaisEnvio;
                    }
                }

                Paises p = servicePaises.GetByIdPais(idPais);

                // An unknown country keeps group "00". Intrastat is tested before the "ES" check,
                // so an Intrastat country always yields "20" and only a non-Intrastat country
                // other than "ES" yields "10".
                if (p != null)
                {
                    if (p.Intrastat)
                        grupoDocIva = "20";                             //Intracomunitario
                    else if (!p.IdPais.Equals("ES"))
                        grupoDocIva = "10";                             //No UE  
                }

                apunte = null;
                // Each due date adds one debit line to the client account, paired with the sales
                // account; after the loop apunte holds the last of them and serves as the template
                // for the credit and VAT lines.
                foreach (Vencimiento vencimiento in item.VencimientoCollection)
                {
                    apunte = new Diario();
                    apunte.Asien = numAsiento;
                    apunte.Fecha = export.FechaProceso ?? item.FechaFactura;
                    apunte.MonedaUso = "2";
                    apunte.CodDivisa = item.IdMoneda;
                    apunte.Cambio = item.FactorCambioDivisas;
                    apunte.SubCta = subcuenta;
                    apunte.Contr = context.Config.CuentaVentas.ToString();
                    apunte.Concepto = string.Format("Factura {0}", item.IdFactura);
                    // A due date equal to the invoice total reuses the stored euro total;
                    // otherwise the amount is multiplied by the rate, so a due date of 500 with a
                    // factor of 1.1 gives a euro debit of 550.
                    if(vencimiento.ImporteVencimiento == item.ImporteTotal)
                        apunte.EuroDebe = item.ImporteTotalEuro;
                    else
                        apunte.EuroDebe = vencimiento.ImporteVencimiento * item.FactorCambioDivisas;
                    apunte.DebeME = vencimiento.ImporteVencimiento;
                    apunte.Documento = item.IdFactura;
                    apunte.FechaVencimiento = vencimiento.FechaVencimiento;
                    apunte.IdFormaPago = item.IdFormaPago;
                    apunte.GrupoVentas = grupoDocIva;

                    export.Diario.Add(apunte);
                }

                // With no due dates, a template with the same header data is built but never
                // added, so such an invoice gets no debit line, only the credit and VAT lines
                // copied from it.
                if (apunte == null)
                {
                    apunte = new Diario();
                    apunte.Asien = numAsiento;
                    apunte.Fecha = export.FechaProceso ?? item.FechaFactura;
                    apunte.MonedaUso = "2";
                    apunte.CodDivisa = item.IdMoneda;
                    apunte.Cambio = item.FactorCambioDivisas;
                    apunte.SubCta = subcuenta;
                    apunte.Contr = context.Config.CuentaVentas.ToString();
                    apunte.Concepto = string.Format("Factura {0}", item.IdFactura);
                    apunte.Documento = item.IdFactura;
                    apunte.IdFormaPago = item.IdFormaPago;
                    apunte.GrupoVentas = grupoDocIva;
                }

                //Metemos todos los albaranes del mismo tipo de iva en la misma subcuenta


                decimal baseImponibleSeguimientoMercancia = 0.0M;
                decimal baseImponibleSeguimientoMercanciaEuro = 0.0M;
                // Lines whose article has its own sales account get a separate credit line; lines
                // whose article has none are summed into one pooled credit further down.
                foreach (Albaranes albaran in item.AlbaranesCollection)
                {
                    foreach (LineasAlbaranes lineaAlbaran in albaran.LineasAlbaranesCollection)
                    {
                        if (lineaAlbaran.IdArticuloSource.CuentaVentas != null)
                        {
                            Diario apuntelinea = ExportService.CopiaApunte(apunte);
                            // Joins the article account and the group as text: an account 7000
                            // with group "10" gives subaccount "700010".
                            apuntelinea.SubCta = lineaAlbaran.IdArticuloSource.CuentaVentas + grupoDocIva;
                            // The 19-character name, a space and the units rounded to a whole
                            // number are padded and cut to 25 characters, leaving five places for
                            // units: "ACME" with 12 units gives "ACME", 15 spaces, " 12" and three
                            // spaces of padding.
                            apuntelinea.Concepto = string.Format("{0} {1:0}", nombrecliente, lineaAlbaran.Unidades).PadRight(25).Substring(0, 25);
                            apuntelinea.Contr = subcuenta;
                            apuntelinea.EuroHaber = lineaAlbaran.BaseImponibleEuro;
                            apuntelinea.HaberME = lineaAlbaran.BaseImponible;
                            apuntelinea.IdFormaPago = item.IdFormaPago;
                            apuntelinea.GrupoVentas = grupoDocIva;

                            export.Diario.Add(apuntelinea);
                        }
                        else
                        {
                            // Both currency totals are summed here, but only the foreign-currency
                            // one decides below whether a pooled line is written.
                            baseImponibleSeguimientoMercancia += lineaAlbaran.BaseImponible;
                            baseImponibleSeguimientoMercanciaEuro += lineaAlbaran.BaseImponibleEuro;
                        }
                    }
                }

                // Lines whose bases cancel to zero produce no pooled line, even if their euro sum
                // is not zero.
                if (baseImponibleSeguimientoMercancia != decimal.Zero)
                {
                    Diario apunteCuentaSeguimiento = ExportService.CopiaApunte(apunte);
                    apunteCuentaSeguimiento.SubCta = context.Config.CuentaVentas.ToString();
                    apunteCuentaSeguimiento.Contr = subcuenta;
                    apunteCuentaSeguimiento.EuroHaber = baseImponibleSeguimientoMercanciaEuro;
                    apunteCuentaSeguimiento.HaberME = baseImponibleSeguimientoMercancia;
                    apunteCuentaSeguimiento.IdFormaPago = item.IdFormaPago;
                    apunteCuentaSeguimiento.GrupoVentas = grupoDocIva;

                    export.Diario.Add(apunteCuentaSeguimiento);
                }

                //Guardamos las líneas de IVA
                GeneraApuntesIVA(export, apunte, item, context.Config.CuentaIVARepercutido.ToString());
                // An account is registered only once per export; when several invoices share an
                // account code, the first invoice's client data is what gets written.
                if (!export.Subcuentas.Exists(cuenta => { return cuenta.Cod.Equals(subcuenta); }))
                {
                    Subcuentas subCuenta = new Subcuentas();
                    subCuenta.Cod = subcuenta;
                    subCuenta.Titulo = item.IdClienteSource.RazonSocial;
                    subCuenta.Nif = item.IdClienteSource.CIFDNI;
                    subCuenta.Domicilio = item.IdClienteSource.Direccion;
                    subCuenta.Poblacion = item.IdClienteSource.Municipio;
                    subCuenta.CodPostal = item.IdClienteSource.CodigoPostal;
                    // Flagged as foreign currency only when a currency is set and it is not "EUR";
                    // a null currency counts as euro.
                    subCuenta.Divisa = (item.IdClienteSource.IdMoneda != null && !item.IdClienteSource.IdMoneda.Equals("EUR"));
                    subCuenta.Coddivisa = item.IdClienteSource.IdMoneda;

                    export.Subcuentas.Add(subCuenta);
                }
   
                // Set in memory only; it takes effect through the single save after the loop, so
                // an exception on any invoice leaves every invoice of this run unsaved in state 0.
                item.EstadoFactura = 1;

                numAsiento++;
            }

            // All invoices are saved together after the loop.
            service.Save(items);

            // The text is rebuilt from the full Diario and Subcuentas lists, including any entries
            // they held before this call.
            SetDiarioAsText(export);
            SetSubcuentasAsText(export);
        }

        /// <summary>
        /// Purchase path, laid out like the sales path but with the supplier account, the purchases
        /// account and the input VAT account.
        /// </summary>
        public void ExportPurchaseToFinancial(AltrixContext context, ExportacionContabilidad export, SqlStringBuilder filtro, SqlStringBuilder filtroCobrosPagos)
        {
            FacturaCompraService service = new FacturaCompraService();
            long numAsiento = 1;

            if (filtro == null)
                filtro = new FacturaCompraQuery(true);

            filtro.AppendEquals(FacturaCompraColumn.EstadoFactura.ToString(), "0");

            TList<FacturaCompra> items = service.Find(filtro);
            Diario apunte = null;

            foreach (FacturaCompra item in items)
            {

                service.DeepLoad(item, false, DeepLoadType.IncludeChildren, new Type[] { typeof(Proveedor) });
                service.DeepLoad(item, true, DeepLoadType.IncludeChildren, new Type[] {typeof(TList<VencimientoCompra>),
                                                                              typeof(TList<AlbaranCompra>), 
                                                                              typeof(TList<LineaAlbaranCompra>),
                                                                              typeof(Articulos)});

                long? _subCta = item.IdProveedorSource.CuentaContable;
                string subcuenta = _subCta.ToString();
                // There is no country check on this path, so every purchase line is written with
                // group "00" and article accounts get "00" appended.
                string grupoDocIva = "00";
                string nombrecproveedor = item.IdProveedorSource.RazonSocial != null ? item.IdProveedorSource.RazonSocial.PadRight(19) : string.Empty;

                if (string.IsNullOrEmpty(subcuenta))
                    throw new Exception(string.Format("Debe especificar una cuenta contable para el proveedor {0}", item.IdProveedorSource.RazonSocial));
                if (nombrecproveedor.Length > 19)
                    nombrecproveedor = nombrecproveedor.Substring(0, 19);

                apunte = null;
                foreach (VencimientoCompra vencimiento in item.VencimientoCompraCollection)
                {
                    apunte = new Diario();
                    apunte.Asien = numAsiento;
                    apunte.Fecha = export.FechaProceso ?? item.FechaFactura;
                    apunte.MonedaUso = "2";
                    apunte.CodDivisa = item.IdMoneda;
                    apunte.Cambio = item.FactorCambioDivisas;
                    apunte.SubCta = subcuenta;
                    apunte.Contr = context.Config.CuentaCompras.ToString();
                    // The concept text comes from a localized resource formatted with the invoice
                    // number, while the sales path uses a fixed pattern.
                    apunte.Concepto = string.Format(Resources.msg_n_Invoice_Arg1, item.IdFactura);
                    if (vencimiento.ImporteVencimiento == item.ImporteTotal)
                        apunte.EuroDebe = item.ImporteTotalEuro;
                    else
                        apunte.EuroDebe = vencimiento.ImporteVencimiento * item.FactorCambioDivisas;
                    apunte.DebeME = vencimiento.ImporteVencimiento;
                    apunte.Documento = item.IdFactura;
                    apunte.FechaVencimiento = vencimiento.FechaVencimiento;
                    apunte.IdFormaPago = item.IdFormaPago;
                    apunte.GrupoVentas = grupoDocIva;

                    export.Diario.Add(apunte);
                }

                // As in sales, an invoice without due dates gets an unsaved template, so it
                // produces no debit line.
                if (apunte == null)
                {
                    apunte = new Diario();
                    apunte.Asien = numAsiento;
                    apunte.Fecha = export.FechaProceso ?? item.FechaFactura;
                    apunte.MonedaUso = "2";
                    apunte.CodDivisa = item.IdMoneda;
                    apunte.Cambio = item.FactorCambioDivisas;
                    apunte.SubCta = subcuenta;
                    apunte.Contr = context.Config.CuentaCompras.ToString();
                    apunte.Concepto = string.Format(Resources.msg_n_Invoice_Arg1, item.IdFactura);
                    apunte.Documento = item.IdFactura;
                    apunte.IdFormaPago = item.IdFormaPago;
                    apunte.GrupoVentas = grupoDocIva;
                }

                //Metemos todos los albaranes del mismo tipo de iva en la misma subcuenta
                decimal baseImponibleSeguimientoMercancia = 0.0M;
                decimal baseImponibleSeguimientoMercanciaEuro = 0.0M;
                foreach (AlbaranCompra albaran in item.AlbaranCompraCollection)
                {
                    foreach (LineaAlbaranCompra lineaAlbaran in albaran.LineaAlbaranCompraCollection)
                    {
                        // Articles are routed by their purchases account here; lines without one
                        // go into the pooled line credited to the configured purchases account.
                        if (lineaAlbaran.IdArticuloSource.CuentaCompras != null)
                        {
                            Diario apuntelinea = ExportService.CopiaApunte(apunte);
                            apuntelinea.SubCta = lineaAlbaran.IdArticuloSource.CuentaCompras + grupoDocIva;
                            apuntelinea.Concepto = string.Format("{0} {1:0}", nombrecproveedor, lineaAlbaran.Unidades).PadRight(25).Substring(0, 25);
                            apuntelinea.Contr = subcuenta;
                            apuntelinea.EuroHaber = lineaAlbaran.BaseImponibleEuro;
                            apuntelinea.HaberME = lineaAlbaran.BaseImponible;
                            apuntelinea.IdFormaPago = item.IdFormaPago;
                            apuntelinea.GrupoVentas = grupoDocIva;

                            export.Diario.Add(apuntelinea);
                        }
                        else
                        {
                            baseImponibleSeguimientoMercancia += lineaAlbaran.BaseImponible;
                            baseImponibleSeguimientoMercanciaEuro += lineaAlbaran.BaseImponibleEuro;
                        }
                    }
                }

                if (baseImponibleSeguimientoMercancia != decimal.Zero)
                {
                    Diario apunteCuentaSeguimiento = ExportService.CopiaApunte(apunte);
                    apunteCuentaSeguimiento.SubCta = context.Config.CuentaCompras.ToString();
                    apunteCuentaSeguimiento.Contr = subcuenta;
                    apunteCuentaSeguimiento.EuroHaber = baseImponibleSeguimientoMercanciaEuro;
                    apunteCuentaSeguimiento.HaberME = baseImponibleSeguimientoMercancia;
                    apunteCuentaSeguimiento.IdFormaPago = item.IdFormaPago;
                    apunteCuentaSeguimiento.GrupoVentas = grupoDocIva;

                    export.Diario.Add(apunteCuentaSeguimiento);
                }

                //Guardamos las líneas de IVA

                GeneraApuntesIVA(export, apunte, item, context.Config.CuentaIVASoportado.ToString());

                // Registers each supplier account once per export, taking the name, tax ID,
                // address and currency from the first invoice that uses it.
                if (!export.Subcuentas.Exists(cuenta => { return cuenta.Cod.Equals(subcuenta); }))
                {
                    Subcuentas subCuenta = new Subcuentas();
                    subCuenta.Cod = subcuenta;
                    subCuenta.Titulo = item.IdProveedorSource.RazonSocial;
                    subCuenta.Nif = item.IdProveedorSource.CIFDNI;
                    subCuenta.Domicilio = item.IdProveedorSource.Direccion;
                    subCuenta.Poblacion = item.IdProveedorSource.Municipio;
                    subCuenta.CodPostal = item.IdProveedorSource.CodigoPostal;
                    subCuenta.Divisa = (item.IdProveedorSource.IdMoneda != null && !item.IdProveedorSource.IdMoneda.Equals("EUR"));
                    subCuenta.Coddivisa = item.IdProveedorSource.IdMoneda;

                    export.Subcuentas.Add(subCuenta);
                }

                item.EstadoFactura = 1;

                numAsiento++;
            }

            service.Save(items);

            SetDiarioAsText(export);
            SetSubcuentasAsText(export);
        }

        /// <summary>
        /// Counts the journal lines, lets ExportService add the VAT lines, and adds a fallback line
        /// only when that call added nothing, so every invoice ends with at least one VAT line.
        /// </summary>
        private void GeneraApuntesIVA(ExportacionContabilidad export, Diario apunteBase, Facturas factura, string cuentaDefecto)
        {
            int numeroLineasDiario;

            numeroLineasDiario = export.Diario.Count;
            // Generación de líneas de IVA a partir de la información de vencimientos

            // Creamos las líneas de iva en base a los distintos vencimeintos, si no hay vencimientos o si los ivas no
            // son los mismos en los distintos vencimientos, se generara a partir de las lineas de la factura
            ExportService.GeneraApuntesIVA(export, apunteBase, factura, cuentaDefecto);

            // The count comparison only detects whether lines were added, so it depends on
            // ExportService adding to export.Diario and never removing from it.
            if (numeroLineasDiario == export.Diario.Count)
            {
                //Si no se ha generado ninguna línea de IVA, se genera el apunte a la cuenta de iva por defecto.
                Diario apuntelinea = ExportService.CopiaApunte(apunteBase);
                apuntelinea.SubCta = cuentaDefecto;
                // Subaccount and counterpart are the reverse of the template: the default VAT
                // account is posted with the invoice party's account as its counterpart.
                apuntelinea.Contr = apunteBase.SubCta;
                apuntelinea.EuroHaber = 0.00M;
                apuntelinea.HaberME = 0.00M;
                // The fallback line carries the invoice's euro base with a zero rate, zero
                // surcharge and zero amounts, so the base still shows in the VAT records.
                apuntelinea.BaseEuro = factura.BaseImponibleEuro;
                apuntelinea.IVA = 0.00M;
                apuntelinea.Recequiv = 0.00M;
                apuntelinea.CuotaIVA = 0.00M;
                apuntelinea.CuotaRecargo = 0.00M;
                apuntelinea.IdFormaPago = apunteBase.IdFormaPago;
                apuntelinea.GrupoVentas = apunteBase.GrupoVentas;

                export.Diario.Add(apuntelinea);
            }
        }

        /// <summary>
        /// Same fallback logic for purchase invoices, called with the input VAT account as the
        /// default.
        /// </summary>
        private void GeneraApuntesIVA(ExportacionContabilidad export, Diario apunteBase, FacturaCompra factura, string cuentaDefecto)
        {
            int numeroLineasDiario;

            numeroLineasDiario = export.Diario.Count;
            // Generación de líneas de IVA a partir de la información de vencimientos

            // Creamos las líneas de iva en base a los distintos vencimeintos, si no hay vencimientos o si los ivas no
            // son los mismos en los distintos vencimientos, se generara a partir de las lineas de la factura
            ExportService.GeneraApuntesIVA(export, apunteBase, factura, cuentaDefecto);

            if (numeroLineasDiario == export.Diario.Count)
            {
                //Si no se ha generado ninguna línea de IVA, se genera el apunte a la cuenta de iva por defecto.
                Diario apuntelinea = ExportService.CopiaApunte(apunteBase);
                apuntelinea.SubCta = cuentaDefecto;
                apuntelinea.Contr = apunteBase.SubCta;
                apuntelinea.EuroHaber = 0.00M;
                apuntelinea.HaberME = 0.00M;
                apuntelinea.BaseEuro = factura.BaseImponibleEuro;
                apuntelinea.IVA = 0.00M;
                apuntelinea.Recequiv = 0.00M;
                apuntelinea.CuotaIVA = 0.00M;
                apuntelinea.CuotaRecargo = 0.00M;
                apuntelinea.IdFormaPago = apunteBase.IdFormaPago;
                apuntelinea.GrupoVentas = apunteBase.GrupoVentas;

                export.Diario.Add(apuntelinea);
            }
        }

        #region Métodos de exportación a formato de texto

        /// <summary>
        /// Builds one fixed-width journal record from a Diario, with its fields in the order of the
        /// format pattern.
        /// </summary>
        private string FormatLineaDiario(Diario diario)
        {
            //Los decimales se formatean siempre con el punto como separador, 
            //en esta clase el formateo del idioma actual no afecta.
            System.Globalization.NumberFormatInfo ni = new System.Globalization.NumberFormatInfo();
            // A fresh NumberFormatInfo with "." as separator keeps amounts culture-independent:
            // 1234.5 is written as "1234.50" whatever the thread culture.
            ni.NumberDecimalSeparator = ".";

            // Positive widths right-align and negative ones left-align, for example Asien 7 in
            // {0,6} gives five spaces and "7", and dates become eight digits, year, month, day.
            // Alignment only pads, so a longer value widens the record. The two commas are literal
            // characters written into every record, and NoConv is written as "T" or "F".
            string sre = string.Format(ni, "{0,6}{1:yyyyMMdd}{2}{3}{4,16:0.00}{5,-25}{6,16:0.00}{7,8:0}{8,16:0.00}{9,5:0.00}{10,5:0.00}" 
                + "{11,-10}{12,-3}{13,-6}{14,1}{15,6:0}{16,1:0}{17,6:0}{18,16:0.000000}{19,16:0.00}{20,16:0.00}{21,1}{22,1}{23,-4}{24,-5}" 
                + "{25,16:0.00}{26,1}{27,16:0.00}{28,16:0.00}{29,16:0.00}{30,1}{31:yyyyMMdd},{32,-20}{33,16:0.00}{34,16:0.00},{35,2}", 
                diario.Asien, diario.Fecha, diario.SubCta.PadRight(12), diario.Contr.PadRight(12), 
                diario.PtaDebe, diario.Concepto, diario.PtaHaber, diario.Factura, diario.BaseImpo, diario.IVA, diario.Recequiv,
                diario.Documento, diario.Departa, diario.Clave, diario.Estado, diario.Ncasado, diario.TCasado, diario.Trans, diario.Cambio, diario.DebeME, 
                diario.HaberME, diario.Auxiliar, diario.Serie, diario.Sucursal, diario.CodDivisa, diario.ImpAuxME, diario.MonedaUso, diario.EuroDebe, 
                diario.EuroHaber, diario.BaseEuro, diario.NoConv ? "T" : "F", diario.FechaVencimiento, diario.IdFormaPago, 
                diario.CuotaIVA, diario.CuotaRecargo, diario.GrupoVentas);

            return sre;
        }

        private string FormatLineaSubcuentas(Subcuentas cuenta)
        {
            // Each text field is first clipped to its width and then left-aligned to the same
            // width, so each field takes exactly its width; a null value is formatted as empty and
            // padded with spaces.
            string cadena = string.Format("{0,-12}{1,-40}{2,-15}{3,-35}{4,-25}{5,-20}{6,-5}{7}{8,-5}{9}{10}{11,1}{12,-9}{13,-12}",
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

            // Replaces each line break with as many spaces as it has characters, so the record
            // keeps its length and stays on one output line.
            return cadena.Replace(Environment.NewLine, new string(' ', Environment.NewLine.Length));
        }

        /// <summary>
        /// Null and short strings come back unchanged; longer ones are cut, so a 45-character title
        /// clipped to 40 keeps its first 40 characters.
        /// </summary>
        private string Clip(string text, int length)
        {
            return text == null || text.Length <= length ? text : text.Substring(0, length);
        }


        /// <summary>
        /// One record per journal entry, each ended by the writer's newline; the result overwrites
        /// DiarioAsText.
        /// </summary>
        private void SetDiarioAsText(ExportacionContabilidad export)
        {
            StringWriter sw = new StringWriter();
            foreach (Diario diario in export.Diario)
                sw.WriteLine(FormatLineaDiario(diario));

            export.DiarioAsText = sw.ToString();
        }

        /// <summary>
        /// Same for the accounts, one record per Subcuentas item, replacing SubcuentasAsText.
        /// </summary>
        private void SetSubcuentasAsText(ExportacionContabilidad export)
        {
            StringWriter sw = new StringWriter();
            foreach (Subcuentas cuenta in export.Subcuentas)
                sw.WriteLine(FormatLineaSubcuentas(cuenta));

            export.SubcuentasAsText = sw.ToString();
        }

        public void ExportAccountsToFinancial(AltrixContext context, ExportacionContabilidad export, SqlStringBuilder filtro)
        {
            // No implementado en esta exportación
        }

        public void ExportSEPADirectDebits(AltrixContext context, TList<Vencimiento> vencimientos, CuentasBancarias cuentaBancaria)
        {
            // No implementado en esta exportación
        }

        public void ExportCancelDebits(AltrixContext context, TList<Cobro> cobros)
        {
            // No implementado en esta exportación
        }

        #endregion Métodos de exportación a formato de texto
    }
}
