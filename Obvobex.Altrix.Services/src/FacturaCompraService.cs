/*
 * Builds, recalculates, deletes and plans purchase invoices made from purchase delivery notes
 * (albaranes). Every generation path ends in InternalGeneraFactura, which links each note to the
 * invoice, adds up the note amounts converted into the invoice currency, and works out VAT,
 * withholding and totals. ValidaVencimientos and GeneraVencimientos then keep or rebuild the
 * payment due dates (vencimientos). The public entry points open AxTransaction scopes so that
 * notes, invoices, due dates and estimated contract billing rows are written within one unit of
 * work. The class also produces planning datasets that group invoices by day and month and
 * simulate future payments, and it exposes a lazily created shared instance.
 */
namespace Obvobex.Altrix.Services
{
	#region Using Directives

	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;

	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Services;
	using Obvobex.Altrix.Services.Properties;
	using Obvobex.Altrix.Services.Utilities;

	#endregion

	/// <summary>
	/// Represents the service class for the 'FacturaCompra' table.
	/// </summary>
	[CLSCompliant(true)]
	public class FacturaCompraService : FacturaCompraServiceBase
	{
		/// <summary>
		/// Holds the shared instance returned by Instance; it stays null until the first access
		/// creates it.
		/// </summary>
		private static FacturaCompraService instance;

		/// <summary>
		/// Initializes a new instance of the <see cref="FacturaCompraService"/> class.
		/// </summary>
		public FacturaCompraService()
		{			
		}

        #region AxService

        /// <summary>
        /// Deletes an invoice with its dependent data. Posted invoices are rejected first. The
        /// invoice and its delegation item entry, keyed by IdSysFactura as text, are then removed
        /// inside one connection transaction, and the result of Complete becomes the return value.
        /// </summary>
        public override bool Delete(FacturaCompra entity)
        {
            // The posted-state check runs before any transaction is opened, so a rejected delete
            // touches nothing in the database.
            if (entity.EstadoFactura == (int)Altrix.Model.EstadoFactura.Contabilizada)
            {
                throw new Exception(Resources.exc_CantRemoveCountedInvoice);
            }

            // FullDelete and the delegation item delete share this scope; an exception from either
            // leaves the scope without reaching Complete.
            using (ConnectionScope.CreateTransaction())
            {
                FullDelete(entity.IdSysFactura);
                ItemsDelegacionService.Instance.Delete(TableID.FacturasCompras, entity.IdSysFactura.ToString());

                return ConnectionScope.Complete();
            }
        }

        /// <summary>
        /// Recalculates an invoice before saving it. The delivery notes and due dates are loaded if
        /// needed, and GeneraFactura stamps the notes, recomputes the totals and saves the notes
        /// and due dates. The invoice row itself is then written by base.Save, all inside one
        /// AxTransaction.
        /// </summary>
        public override FacturaCompra Save(FacturaCompra entity)
        {
            // Factura que crea a partir de un albaran:
            //	Comprueba que los albaranes estan facturables: no son ni de cliente ni deprovedor y no estan facturados
            //	Rellena las cabeceras
            //  Actualiza los albaranes facturados
            //  Crea los vencimientos

            // Factura normal:
            //	Hay que recalcular totales y forma de pago.

            try
            {
                // The transaction is given both the invoice and its delivery note collection, so
                // both entities belong to this unit of work.
                using (AxTransaction tr = new AxTransaction(entity, entity.AlbaranCompraCollection))
                {
                    //Si ocurre un error al guardar volvemos a dejar las cosas como estaban, si se ha guardado ya no hay que preocuparse
                    entity.IdSysStampOriginal = entity.IdSysStamp;

                    // The notes must be loaded before recalculating. InternalGeneraFactura zeroes
                    // every total before reading the notes, so an unloaded, empty collection would
                    // leave the invoice with zero amounts.
                    if (!entity.AlbaranCompraCollection.IsLoaded)
                    {
                        DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(TList<AlbaranCompra>));
                    }
                    // Existing due dates are fetched by IdSysFactura so that ValidaVencimientos
                    // can compare their sum with the new total, or delete them before
                    // regenerating.
                    if (!entity.VencimientoCompraCollection.IsLoaded)
                    {
                        entity.VencimientoCompraCollection = VencimientoCompraService.Instance.GetByIdSysFactura(entity.IdSysFactura);
                    }

                    // This overload saves the delivery notes and due dates in its own nested
                    // AxTransaction, so they are written before base.Save writes the invoice row.
                    GeneraFactura(entity.AlbaranCompraCollection, entity);

                    base.Save(entity);

                    tr.Complete();
                }

                return entity;
            }
            catch (Exception)
            {
                // On any failure the stamp captured at the start is put back, so the entity can be
                // saved again with its original concurrency value; the exception is rethrown
                // unchanged.
                entity.IdSysStamp = entity.IdSysStampOriginal;
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Returns true when no other invoice for the supplier carries the same supplier series and
        /// number, and false when idProveedor is empty or a match is found. The result is built as
        /// a text filter for base.Search, with single quotes doubled in every string value.
        /// </summary>
        public bool ValidarFacturaProveedor(string idProveedor, string serieProveedor, string idFacturaProveedor, long? idSysFactura)
        {
            if (string.IsNullOrEmpty(idProveedor))
            {
                return false;
            }
            string sqlSeriesIdFactura;
            // With no supplier invoice number, the filter matches invoices whose number is null or
            // empty, so unnumbered invoices are compared only with other unnumbered ones and the
            // series is ignored.
            if (string.IsNullOrEmpty(idFacturaProveedor))
            {
                sqlSeriesIdFactura = " and coalesce(idfacturaproveedor,'') = '' ";
            }
            else
            {
                // An empty series matches both null and empty stored series through coalesce, so
                // both forms count as the same series.
                if (string.IsNullOrEmpty(serieProveedor))
                {
                    sqlSeriesIdFactura = " and coalesce(SerieProveedor,'') = '' ";
                }
                else
                {
                    sqlSeriesIdFactura = " and SerieProveedor = '" + serieProveedor.Replace("'", "''") + "' ";
                }
                sqlSeriesIdFactura += " and IdFacturaProveedor = '" + idFacturaProveedor.Replace("'", "''") + "'";
            }

            string strFilter = "IdProveedor = '" + idProveedor.Replace("'", "''") + "'" + sqlSeriesIdFactura;
            // Passing the invoice's own id excludes it from the search, so an existing invoice is
            // not reported as a duplicate of itself. For supplier P1, series A, number 7 and id 10
            // the filter ends in "IdFacturaProveedor = '7' AND IdSysFactura != 10".
            if (idSysFactura.HasValue)
            {
                strFilter += " AND IdSysFactura != " + idSysFactura.Value.ToString();
            }

            bool result = false;
            // Any row returned means the number is already in use, so the method returns false; an
            // empty result returns true.
            IList fras = base.Search(strFilter, null);
            if (fras.Count > 0)
            {
                result = false;
            }
            else
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Reads the supplier, series, number and id from the invoice, so the invoice is never
        /// matched against itself.
        /// </summary>
        public bool ValidarFacturaProveedor(FacturaCompra factura)
        {
            return ValidarFacturaProveedor(factura.IdProveedor, factura.SerieProveedor, factura.IdFacturaProveedor, factura.IdSysFactura);
        }

        /// <summary>
        /// Realiza la generación de factura, teniendo en cuenta los albaranes proporcionados.
        /// </summary>
        public TList<FacturaCompra> GeneraFacturacion(PurchaseGenerateInvoiceInfo generateInvoiceInfo)
        {
            // A null request returns an empty list without setting any message.
            TList<FacturaCompra> ret = new TList<FacturaCompra>();
            if (generateInvoiceInfo == null)
            {
                return ret;
            }
            TList<AlbaranCompra> albaranes = generateInvoiceInfo.Albaranes;

            // Si no se proporcionan albaranes, cargamos todos los facturables.
            if (albaranes == null)
            {
                // When the caller supplies no list, every billable note of IdProveedor is loaded.
                // The request's Albaranes stays null, which is what selects the message branch
                // below.
                albaranes = AlbaranCompraService.Instance.ObtieneAlbaranCompraFacturables(generateInvoiceInfo.IdProveedor);
            }
            // The error text depends on why nothing is available: an explicit empty list, no
            // billable notes for a given supplier, or none at all. An empty list is returned
            // without opening a transaction.
            if (albaranes.Count == 0)
            {
                if (generateInvoiceInfo.Albaranes != null)
                {
                    generateInvoiceInfo.ErrorMessage = @"La lista de albaranes proporcionado está vacía";
                }
                else if (!string.IsNullOrEmpty(generateInvoiceInfo.IdProveedor))
                {
                    generateInvoiceInfo.ErrorMessage = @"No se han encontrado albaranes facturables para el proveedor " + generateInvoiceInfo.IdProveedor;
                }
                else
                {
                    generateInvoiceInfo.ErrorMessage = @"No se han encontrado albaranes facturables";
                }
                return ret;
            }

            FacturaCompra factura = null;
            TList<AlbaranCompra> albaranesSinFactura;

            // Guardamos todo en una misma transacción
            using (AxTransaction transaction = new AxTransaction())
            {
                // Each note still in Facturable state starts an invoice attempt. Notes already
                // invoiced in this run, or in any other state, are skipped.
                foreach (AlbaranCompra albaran in albaranes)
                {
                    // Si el albaran está estado a pediente, no se puede hacer
                    if (albaran.EstadoAlbaranCompra == (int)EstadoAlbaranCompra.Facturable)
                    {
                        // Comprobamos si el nº de factura de proveedor existe, si existe no podemos generar la factura y mostramos un warning.
                        if (!ValidarFacturaProveedor(albaran.IdProveedor, generateInvoiceInfo.SerieProveedor, generateInvoiceInfo.IdFacturaProveedor, default(long?)))
                        {
                            string msg = "El nº de factura '" + generateInvoiceInfo.IdFacturaProveedor + "' para el proveedor '" +
                                         albaran.IdProveedor + "' ya existe.";

                            // The warning is sent to the current user with a form link filtered by
                            // supplier and supplier invoice number, so the existing invoice can be
                            // opened.
                            Notify.Warn(AltrixContext.Current.IdUsuario, "El número de Factura de proveedor ya existe", msg,
                                        "Sys://formCommand?id=17&filter=IdProveedor=" + albaran.IdProveedor +
                                        " AND IdFacturaProveedor=" + generateInvoiceInfo.IdFacturaProveedor);

                            // Warnings are added to each other, separated by new lines, so every
                            // blocked supplier is reported in one message.
                            if (string.IsNullOrEmpty(generateInvoiceInfo.WarningMessage))
                            {
                                generateInvoiceInfo.WarningMessage = msg;
                            }
                            else
                            {
                                generateInvoiceInfo.WarningMessage = generateInvoiceInfo.WarningMessage + Environment.NewLine + msg;
                            }
                        }
                        else
                        {
                            // The predicate captures the current note and collects every note in
                            // the list from the same supplier that is still Facturable, so one
                            // invoice covers all of them.
                            albaranesSinFactura = albaranes.FindAll(delegate(AlbaranCompra match)
                            {
                                return match.IdProveedor.Equals(albaran.IdProveedor) &&
                                       match.EstadoAlbaranCompra == (int)EstadoAlbaranCompra.Facturable;
                            });

                            // Generamos la factura para todos los albaranes facturables del proveedor
                            factura = GeneraFactura(albaranesSinFactura,
                                                                generateInvoiceInfo.TipoFecha,
                                                                 generateInvoiceInfo.FechaFactura,
                                                                generateInvoiceInfo.IdSerie);

                            // The supplier series, number, reception date and entry number come
                            // from the request, so every invoice created in one call shares them.
                            factura.SerieProveedor = generateInvoiceInfo.SerieProveedor;
                            factura.IdFacturaProveedor = generateInvoiceInfo.IdFacturaProveedor;
                            factura.FechaRecepcion = generateInvoiceInfo.FechaRecepcion;
                            factura.NumEntrada = generateInvoiceInfo.NumEntrada;

                            ret.Add(factura);
                        }
                    }
                }
                // The invoice-building calls above do not persist the new invoices; DeepSave
                // writes all of them here, inside the shared transaction.
                DeepSave(ret);

                transaction.Complete();

                // A run that produced no invoices still returns normally and only adds a warning.
                // For example, three notes with none billable give "Se han proporcionado 3
                // albaranes, ...".
                if (ret.Count == 0)
                {
                    string msg = "Se han proporcionado " + albaranes.Count +
                         " albaranes, pero ninguno de ellos parece facturable.";
                    if (string.IsNullOrEmpty(generateInvoiceInfo.WarningMessage))
                    {
                        generateInvoiceInfo.WarningMessage = msg;
                    }
                    else
                    {
                        generateInvoiceInfo.WarningMessage = generateInvoiceInfo.WarningMessage + Environment.NewLine + msg;
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// Realiza la generación de factura, teniendo en cuenta los albaranes provistos.
        /// </summary>
        public FacturaCompra GeneraFactura(TList<AlbaranCompra> albaranes, FacturaCompra factura)
        {
            // Recalculates an invoice from the given notes, then saves the stamped notes and the
            // resulting due dates. The invoice row itself is not saved here; Save does that after
            // this call returns.
            FacturaCompra ret = null;

            using (AxTransaction tr = new AxTransaction(factura, albaranes))
            {
                ret = InternalGeneraFactura(albaranes, factura, null);
                // The notes are saved after InternalGeneraFactura has given them the invoice ids,
                // the Facturado state and the lock.
                AlbaranCompraService.Instance.Save(albaranes);
                // Saves the due dates that ValidaVencimientos either kept or regenerated on the
                // invoice.
                VencimientoCompraService.Instance.Save(factura.VencimientoCompraCollection);
                tr.Complete();
            }

            return ret;
        }

        /// <param name="tipoFecha">0=FechaAlbaran, 1=FechaAlbaran, 2=Fecha parametro</param>
        public FacturaCompra GeneraFactura(TList<AlbaranCompra> albaranes, int tipoFecha, DateTime? fechaFactura, string idSerie)
        {
            // Public entry without a sales contract billing link, so the first due date is not
            // tied to any sales due date.
            return this.GeneraFactura(albaranes, tipoFecha, fechaFactura, idSerie, null);
        }

        /// <param name="tipoFecha">0=FechaAlbaran, 1=FechaAlbaran, 2=Fecha parametro</param>
        protected FacturaCompra GeneraFactura(TList<AlbaranCompra> albaranes, int tipoFecha, DateTime? fechaFactura, string idSerie, long? idFacturacionContratoVenta)
        {
            // Builds a new, unsaved invoice from a list of notes and returns null for a null or
            // empty list. A missing series falls back to the configured purchase invoice series.
            if (albaranes == null)
            {
                return null;
            }
            if (albaranes.Count == 0)
            {
                return null;
            }
            if (string.IsNullOrEmpty(idSerie))
            {
                idSerie = AltrixContext.Current.Config.IdSerieFacturacionCompra;
            }

            // The supplier is taken from the first note. InternalGeneraFactura later throws if any
            // other note belongs to a different supplier.
            Proveedor proveedor = ProveedorService.Instance.GetByIdProveedor(albaranes[0].IdProveedor);

            // The invoice number is the series' next value and is passed as a creation parameter,
            // so the new entity starts with it already set.
            Dictionary<string, string> parameters = new Dictionary<string, string>
                                                    {
                                                        {
                                                            FacturasColumn.IdFactura.ToString(),
                                                            SeriesService.Instance.
                                                                GetNextValue(idSerie)
                                                            }
                                                    };
            FacturaCompra factura = AppService.Create<FacturaCompra>(parameters);

            // Supplier values are copied first, then values from the first note.
            EntityUtil.CopyEntityValues(proveedor, factura);

            // The identity and fiscal year are captured here because the copy from the note can
            // carry the note's own IdFactura, IdSysFactura and EjercicioFactura. They are written
            // back right after the copy, together with the series.
            string idFactura = factura.IdFactura;
            long idSysFactura = factura.IdSysFactura;
            int idEjercicio = factura.EjercicioFactura;

            // Campos generales
            EntityUtil.CopyEntityValues(albaranes[0], factura);
            factura.IdSerie = idSerie;
            factura.IdFactura = idFactura;
            factura.IdSysFactura = idSysFactura;
            factura.EjercicioFactura = idEjercicio;

            // The date must be set before InternalGeneraFactura, which derives the fiscal year of
            // a new invoice from FechaFactura.
            AsignaFechaFactura(albaranes, tipoFecha, fechaFactura, factura);

            return InternalGeneraFactura(albaranes, factura, idFacturacionContratoVenta);
        }

        /// <summary>
        /// Public single-note entry without a sales contract billing link.
        /// </summary>
        public FacturaCompra GeneraFactura(AlbaranCompra albaran, DateTime fechaFactura, string serieProveedor, string idFacturaProveedor, String idSerie)
        {
            return this.GeneraFactura(albaran, fechaFactura, serieProveedor, idFacturaProveedor, idSerie, null);
        }

        /// <summary>
        /// Genera factura para un albaran.
        /// </summary>
        protected FacturaCompra GeneraFactura(AlbaranCompra albaran, DateTime fechaFactura, string serieProveedor, string idFacturaProveedor, String idSerie, long? idFacturacionContratoVenta)
        {
            // A null note returns null without opening a transaction.
            if (albaran == null)
            {
                return null;
            }

            TList<AlbaranCompra> albaranes = new TList<AlbaranCompra>();
            albaranes.Add(albaran);

            FacturaCompra factura = null;

            // tipoFecha 2 makes fechaFactura the invoice date. The supplier numbering is set on
            // the invoice, and the invoice is then deep-saved with its notes and due dates in one
            // transaction.
            using (AxTransaction transaction = new AxTransaction())
            {
                factura = GeneraFactura(albaranes, 2, fechaFactura, idSerie, idFacturacionContratoVenta);
                factura.SerieProveedor = serieProveedor;
                factura.IdFacturaProveedor = idFacturaProveedor;

                DeepSave(factura, DeepSaveType.IncludeChildren, typeof(TList<AlbaranCompra>), typeof(TList<VencimientoCompra>));

                transaction.Complete();
            }

            return factura;
        }

        /// <summary>
        /// Core recalculation shared by every generation path. It links each note to the invoice,
        /// adds up the converted amounts, sets the withholding percentage from the note lines,
        /// derives VAT and totals, and refreshes the due dates. It returns null when there is
        /// nothing to link or unlink.
        /// </summary>
        private FacturaCompra InternalGeneraFactura(TList<AlbaranCompra> albaranes, FacturaCompra factura, long? idFacturacionContratoVenta)
        {
            // asignamos el campo de ejercicio a la factura, que previamente no podíamos pues no estaba cargado su idSysFactura.
            if (factura.IsNew)
            {
                // For a new invoice, the database function GetTaxYear receives the invoice date
                // formatted as yyyyMMdd. A null result keeps the current EjercicioFactura.
                factura.EjercicioFactura = factura.EjercicioFactura = QueryService.ExecuteScalar<int?>(String.Format("select [dbo].GetTaxYear('{0:yyyyMMdd}')", factura.FechaFactura)).GetValueOrDefault(factura.EjercicioFactura);
            }

            // A null list returns before any total is touched.
            if (albaranes == null)
            {
                return null;
            }

            // Every total is reset so the loop below adds up from zero; recalculating the same
            // invoice twice gives the same amounts.
            factura.BaseImponible = 0;
            factura.BaseImponibleEuro = 0;
            factura.ImporteTotal = 0;
            factura.ImporteTotalEuro = 0;
            factura.ImporteIVA = 0;
            factura.ImporteIVAEuro = 0;
            factura.ImporteTransporte = 0;
            factura.ImporteDtoProntoPago = 0;
            factura.BaseRetencion = 0;
            factura.BaseRetencionEuro = 0;
            factura.ImporteRetencion = 0;
            factura.ImporteRetencionEuro = 0;

            // Si los albaranes proporcionados están vacíos, pero la factura ya existe,
            // se procede a desvincular todos los albaranes de la factura.
            if (albaranes.Count == 0)
            {
                // An empty list with no removed notes returns null, leaving the totals at zero. If
                // notes were removed, processing goes on so they can be unlinked.
                if (albaranes.DeletedItems == null || albaranes.DeletedItems.Count == 0)
                {
                    return null;
                }
            }

            // Each removed note loses its invoice link, goes back to Facturable and is unlocked.
            // Its delete mark is cleared before it is deep-saved on its own, so the note stays as
            // a billable note.
            foreach (AlbaranCompra albaran in albaranes.DeletedItems)
            {
                albaran.EjercicioFactura = default(Int32?);
                albaran.IdFactura = null;
                albaran.IdSysFactura = default(long?);
                albaran.EstadoAlbaranCompra = (int)EstadoAlbaranCompra.Facturable; // Entregado
                albaran.Bloqueado = false;
                albaran.RemoveDeleteMark();
                AlbaranCompraService.Instance.DeepSave(albaran);
            }

            // Grabamos los cambios en los albaranes
            foreach (AlbaranCompra albaran in albaranes)
            {
                // A note from another supplier throws. Notes handled earlier in the loop have
                // already been changed in memory by then.
                if (!albaran.IdProveedor.Equals(factura.IdProveedor))
                {
                    throw new Exception(Resources.exc_CantInvoiceDelivery_DiferenClient);
                }

                albaran.EjercicioFactura = factura.EjercicioFactura;
                albaran.IdFactura = factura.IdFactura;
                albaran.IdSysFactura = factura.IdSysFactura;
                albaran.EstadoAlbaranCompra = (int)EstadoAlbaranCompra.Facturado; // Facturado
                albaran.Bloqueado = true;

                // The taxable base and the withholding amounts are converted with the note's
                // exchange factor, while transport and prompt-payment discount are converted
                // without it. Euro amounts are added directly, and a null withholding counts as
                // zero.
                factura.BaseImponible += MonedasService.Convert(albaran.BaseImponible, albaran.IdMoneda, factura.IdMoneda, albaran.FactorCambioDivisas);
                factura.ImporteTransporte += MonedasService.Convert(albaran.ImporteTransporte, albaran.IdMoneda, factura.IdMoneda);
                factura.ImporteDtoProntoPago += MonedasService.Convert(albaran.ImporteDtoProntoPago, albaran.IdMoneda, factura.IdMoneda);
                factura.BaseRetencion += MonedasService.Convert(albaran.BaseRetencion, albaran.IdMoneda, factura.IdMoneda, albaran.FactorCambioDivisas);
                factura.ImporteRetencion += albaran.ImporteRetencion.HasValue ? MonedasService.Convert(albaran.ImporteRetencion.Value, albaran.IdMoneda, factura.IdMoneda, albaran.FactorCambioDivisas) : 0;
                factura.BaseImponibleEuro += albaran.BaseImponibleEuro;
                factura.BaseRetencionEuro += albaran.BaseRetencionEuro;
                factura.ImporteRetencionEuro += albaran.ImporteRetencionEuro.HasValue ? albaran.ImporteRetencionEuro.Value : 0;

                // The production centre is taken from the first note that supplies one while the
                // invoice still has none.
                if (!factura.IdSysCentroProductivo.HasValue)
                {
                    // Si no se ha asignado todavia le asignamos el del albaran
                    factura.IdSysCentroProductivo = albaran.IdSysCentroProductivo;
                }

                // Recorremos las líneas de albarán para averiguar si aplica retención y el % asociado.
                if (albaran.LineaAlbaranCompraCollection == null
                    || !albaran.LineaAlbaranCompraCollection.IsLoaded)
                {
                    // The lines are fetched by IdSysAlbaran when they are missing or not loaded,
                    // because the withholding percentage is read from them.
                    albaran.LineaAlbaranCompraCollection = LineaAlbaranCompraService.Instance.GetByIdSysAlbaran(albaran.IdSysAlbaran);
                }   

                // A line without withholding resets the header percentage to zero, and a line with
                // withholding raises it only when its percentage is higher, so line order matters.
                // Lines at 15, none and 7 give 15, then 0, then 7, ending at 7.
                foreach (LineaAlbaranCompra linea in albaran.LineaAlbaranCompraCollection)
                {
                    if (!linea.AplicaRetencion)
                    {
                        factura.PorcentajeRetencion = 0;
                    }
                    else if (linea.PorcentajeRetencion.HasValue)
                    {
                        // Si el valor de % en la cabecera es > que el de la linea, se queda el de la cabecera.
                        if (linea.PorcentajeRetencion.Value > factura.PorcentajeRetencion)
                        {
                            factura.PorcentajeRetencion = linea.PorcentajeRetencion.Value;
                        }
                    }
                }
            }

            // Removed notes are forgotten once they have been unlinked, so a later recalculation
            // does not process them again. The list then becomes the invoice's note collection.
            albaranes.DeletedItems.Clear();
            factura.AlbaranCompraCollection = albaranes;

            // RECALCULO IMPORTES DE FACTURA

            // CALCULAMOS DESGLOSE IVA
            if (factura.TratamientoIVA != (int)TratamientoIVA.Exento)
            {
                // VAT comes from the document's VAT breakdown, once in invoice currency and once
                // with the euro flag. Exempt invoices keep the zero set above.
                factura.ImporteIVA = new DesgloseIVADocumento(factura).TotalIVA;
                factura.ImporteIVAEuro = new DesgloseIVADocumento(factura, true).TotalIVA;
            }

            // Total is base plus VAT minus withholding. A base of 1000, VAT of 210 and withholding
            // of 150 give 1060; the euro total follows the same formula.
            factura.ImporteTotal = factura.BaseImponible + factura.ImporteIVA - factura.ImporteRetencion;
            factura.ImporteTotalEuro = factura.BaseImponibleEuro + factura.ImporteIVAEuro - factura.ImporteRetencionEuro;

            // Vencimientos
            ValidaVencimientos(factura, idFacturacionContratoVenta);

            // Comprobamos que no se hayan producido errores de validación al ajustar totales.
            if (!factura.IsValid)
            {
                // Validation runs after all totals and due dates are set. Any rule broken by the
                // new values throws with the entity's error text.
                throw new Exception(factura.Error);
            }

            return factura;
        }

        /// <summary>
        /// Asigna la fecha de la factura según la opción indicada.
        /// </summary>
        /// <param name="tipoFecha">0=FechaAlbaran, 1=FechaAlbaran, 2=Fecha parametro</param>
        private void AsignaFechaFactura(TList<AlbaranCompra> albaranes, int tipoFecha, DateTime? fechaFactura, FacturaCompra factura)
        {
            // Types 0 and 1 take the date of the first and last note by position, so the list
            // order decides which date is used. Any other value leaves FechaFactura unchanged.
            switch (tipoFecha)
            {
                case 0: // <- Utiliza la fecha del albaran más antiguo
                    factura.FechaFactura = albaranes[0].FechaAlbaran;
                    break;
                case 1: // <- Utiliza la fecha del albaran más reciente
                    factura.FechaFactura = albaranes[albaranes.Count - 1].FechaAlbaran;
                    break;
                case 2: // <- Utiliza la fecha que se le pasó por parámetro o la del sistema
                    // Without a date, DateTime.Now is used, time of day included.
                    factura.FechaFactura = fechaFactura.HasValue ? fechaFactura.Value : DateTime.Now;
                    break;
            }
        }

        /// <summary>
        /// Regenerates the due dates when the invoice is new, has none, or had payment terms or its
        /// total changed. Otherwise the existing dates are kept only while their amounts still add
        /// up to ImporteTotal; for example, 500 plus 500 against a total of 1060 forces
        /// regeneration. Old due dates are deleted before being replaced.
        /// </summary>
        protected void ValidaVencimientos(FacturaCompra factura, long? idFacturacionContratoVenta)
        {
            if (factura.IsNew
                || (!factura.IsNew && factura.VencimientoCompraCollection.Count == 0)
                || (!factura.IsNew && CambiadasCondicionesPago(factura))
                )
            {

                // Borramos los vencimientos de la factura
                VencimientoCompraService.Instance.Delete(factura.VencimientoCompraCollection);

                // Vaciamos la lista de vencimientos
                factura.VencimientoCompraCollection =
                    GeneraVencimientos(factura, idFacturacionContratoVenta);
            }
            else
            {
                // Comprobamos que el sumatorio de vencimientos es igual al total de la factura.
                decimal totalVtos = 0;
                foreach (VencimientoCompra item in factura.VencimientoCompraCollection)
                {
                    totalVtos += item.ImporteVencimiento;
                }

                // Si no coincide regeneramos todos los vencimientos
                if (totalVtos != factura.ImporteTotal)
                {
                    VencimientoCompraService.Instance.Delete(factura.VencimientoCompraCollection);

                    // Vaciamos la lista de vencimientos si los hay ya por que estamos modificando
                    factura.VencimientoCompraCollection = GeneraVencimientos(factura, idFacturacionContratoVenta);
                }
            }
        }

        /// <summary>
        /// True when any payment-term column or ImporteTotal changed on the entity; any one change
        /// is enough to force due-date regeneration.
        /// </summary>
        private bool CambiadasCondicionesPago(FacturaCompra factura)
        {
            return (factura.IsPropertyChanged(FacturaCompraColumn.DiaPago1) || factura.IsPropertyChanged(FacturaCompraColumn.DiaPago2) ||
                factura.IsPropertyChanged(FacturaCompraColumn.DiasPrimerPago) || factura.IsPropertyChanged(FacturaCompraColumn.DiasSiguientesPagos) ||
                factura.IsPropertyChanged(FacturaCompraColumn.ImporteTotal) || factura.IsPropertyChanged(FacturaCompraColumn.IdFormaPago) ||
                factura.IsPropertyChanged(FacturaCompraColumn.InicioNoPago) || factura.IsPropertyChanged(FacturaCompraColumn.NumeroPagos) ||
                factura.IsPropertyChanged(FacturaCompraColumn.FinNoPago) || factura.IsPropertyChanged(FacturaCompraColumn.VencimientoNatural));
        }

        /// <summary>
        /// Genera una factura de compra para un plazo de factura indicado.
        /// </summary>
        public FacturaCompra GeneraFactura(string serieProveedor, string idFacturaProveedor, string idSerie, FacturacionContratoCompra estimatedInvoice)
        {
            // Uses today's date as the base date for the overload below.
            return GeneraFactura(serieProveedor, idFacturaProveedor, DateTime.Today, idSerie, estimatedInvoice);
        }

        /// <summary>
        /// Genera una factura de compra para un plazo de factura indicado.
        /// </summary>
        public FacturaCompra GeneraFactura(string serieProveedor, string idFacturaProveedor, DateTime fecha, string idSerie, FacturacionContratoCompra estimatedInvoice)
        {
            // The configured estimated billing mode chooses the path. Per-contract billing uses
            // the billing row's FechaFactura, and per-article billing uses today's date.
            if (AltrixContext.Current.Config.ModoFacturacionCompraEstimada == (int)Configuracion.ModoFacturacionEstimadaEnum.PorContrato)
            {
                return GeneraFacturaPorContrato(serieProveedor, idFacturaProveedor, estimatedInvoice.FechaFactura, idSerie, estimatedInvoice);
            }
            else
            {
                return GeneraFacturaPorArticulo(serieProveedor, idFacturaProveedor, DateTime.Today, idSerie, estimatedInvoice);
            }
        }


        /// <summary>
        /// Genera una factura de compra para un plazo de factura indicado.
        /// </summary>
        public FacturaCompra GeneraFacturaPorArticulo(string serieProveedor, string idFacturaProveedor, DateTime fecha, string idSerie, FacturacionContratoCompra estimatedInvoice)
        {
            // Rejects a missing, non-billable or already invoiced billing row. A missing billing
            // concept falls back to the configured article, and it throws if neither is set.
            if (estimatedInvoice == null)
            {
                throw new Exception("No se ha informado ninguna factura");
            }
            if (estimatedInvoice.EstadoFacturaEstimada == (int)EstadoFacturaEstimada.NoFacturable)
            {
                throw new Exception("Este plazo no es facturable");
            }
            if (estimatedInvoice.EstadoFacturaEstimada == (int)EstadoFacturaEstimada.Facturada)
            {
                throw new Exception("Este plazo ya está facturado");
            }
            if (string.IsNullOrEmpty(estimatedInvoice.IdArticuloFacturaEstimada))
            {
                estimatedInvoice.IdArticuloFacturaEstimada = AltrixContext.Current.Config.IdArticuloFacturaEstimada;
            }
            if (string.IsNullOrEmpty(estimatedInvoice.IdArticuloFacturaEstimada))
            {
                throw new Exception("No se ha informado el concepto de la facturación");
            }

            // The contract and its supplier are loaded, and a new note is filled from the
            // supplier, the contract and the billing row in turn.
            ContratosCompra contratosCompra = ContratosCompraService.Instance.GetByIdSysContrato(estimatedInvoice.IdSysContrato);
            Proveedor proveedor = ProveedorService.Instance.GetByIdProveedor(contratosCompra.IdProveedor);

            // Creamos el albaran
            AlbaranCompra albaran = AppService.Create<AlbaranCompra>();
            EntityUtil.CopyEntityValues(proveedor, albaran);
            EntityUtil.CopyEntityValues(contratosCompra, albaran);
            EntityUtil.CopyEntityValues(estimatedInvoice, albaran);
            // The invoice remarks are the billing condition, a new line, then the billing row's
            // own remarks.
            albaran.ObservacionesFactura = string.Format("{1}{0}{2}", Environment.NewLine, estimatedInvoice.CondicionFactura, estimatedInvoice.ObservacionesFactura);

            // Creamos las lineas
            LineaAlbaranCompra lineaAlbaran = AppService.Create<LineaAlbaranCompra>();
            // A single note line is built: header values from the note, then the article's values.
            EntityUtil.CopyEntityValues(albaran, lineaAlbaran);

            Model.Articulos articulos = ArticulosService.Instance.GetByIdArticulo(estimatedInvoice.IdArticuloFacturaEstimada);

            EntityUtil.CopyEntityValues(articulos, lineaAlbaran);

            // Si existe el articulo configurado en el contrato, copiamos los datos de aqui.
            TList<LineasContratosCompra> lineasContrato = LineasContratosCompraService.Instance.GetByIdSysContrato(contratosCompra.IdSysContrato);
            // The contract lines are filtered to the billing article, and they are copied onto the
            // line only when exactly one matches; none or several leave the article values in
            // place.
            lineasContrato.Filter = "IdArticulo=" + estimatedInvoice.IdArticuloFacturaEstimada;
            if (lineasContrato.Count == 1)
            {
                EntityUtil.CopyEntityValues(lineasContrato[0], lineaAlbaran);
            }
            // The contract link is cleared, and one unit priced at the billing row's total makes
            // the line amount equal that total; for example, 1 × 1200 gives 1200.
            lineaAlbaran.IdLineaContrato = null;
            lineaAlbaran.Unidades = 1;
            lineaAlbaran.Precio = estimatedInvoice.ImporteTotal;

            albaran.LineaAlbaranCompraCollection.Add(lineaAlbaran);

            // Generamos la factura
            FacturaCompra factura = null;
            // The note is saved first, then the invoice is generated and deep-saved, then the
            // billing row is linked to the new invoice id and saved, all in one transaction.
            using (AxTransaction transaction = new AxTransaction())
            {
                AlbaranCompraService.Instance.Save(albaran);

                // The billing row's sales billing id is passed on, so the first due date is linked
                // to the matching sales due date.
                factura = GeneraFactura(albaran, fecha, serieProveedor, idFacturaProveedor, idSerie, estimatedInvoice.IdFacturacionContratoVenta);

                estimatedInvoice.IdSysFactura = factura.IdSysFactura;
                FacturacionContratoCompraService.Instance.Save(estimatedInvoice);

                transaction.Complete();
            }

            return factura;
        }

        /// <summary>
        /// Same checks as the per-article path, but the note is dated with the billing row's
        /// FechaFactura and gets one line for each contract line, with each price scaled by the
        /// instalment percentage.
        /// </summary>
        public FacturaCompra GeneraFacturaPorContrato(string serieProveedor, string idFacturaProveedor, DateTime fecha, string idSerie, FacturacionContratoCompra estimatedInvoice)
        {
            if (estimatedInvoice == null)
            {
                throw new Exception("No se ha informado ninguna factura");
            }
            if (estimatedInvoice.EstadoFacturaEstimada == (int)EstadoFacturaEstimada.NoFacturable)
            {
                throw new Exception("Este plazo no es facturable");
            }
            if (estimatedInvoice.EstadoFacturaEstimada == (int)EstadoFacturaEstimada.Facturada)
            {
                throw new Exception("Este plazo ya está facturado");
            }
            if (string.IsNullOrEmpty(estimatedInvoice.IdArticuloFacturaEstimada))
            {
                estimatedInvoice.IdArticuloFacturaEstimada = AltrixContext.Current.Config.IdArticuloFacturaEstimada;
            }
            if (string.IsNullOrEmpty(estimatedInvoice.IdArticuloFacturaEstimada))
            {
                throw new Exception("No se ha informado el concepto de la facturación");
            }

            ContratosCompra contratosCompra = ContratosCompraService.Instance.GetByIdSysContrato(estimatedInvoice.IdSysContrato);
            Proveedor proveedor = ProveedorService.Instance.GetByIdProveedor(contratosCompra.IdProveedor);

            // Creamos el albaran
            AlbaranCompra albaran = AppService.Create<AlbaranCompra>();
            EntityUtil.CopyEntityValues(proveedor, albaran);
            EntityUtil.CopyEntityValues(contratosCompra, albaran);
            EntityUtil.CopyEntityValues(estimatedInvoice, albaran);
            albaran.ObservacionesFactura = string.Format("{1}{0}{2}", Environment.NewLine, estimatedInvoice.CondicionFactura, estimatedInvoice.ObservacionesFactura);
            albaran.FechaAlbaran = estimatedInvoice.FechaFactura;

            // Creamos las lineas
            TList<LineasContratosCompra> lineasContratosCompra = LineasContratosCompraService.Instance.GetByIdSysContrato(contratosCompra.IdSysContrato);	
            foreach (LineasContratosCompra lineaContrato in lineasContratosCompra)	
            {
                LineaAlbaranCompra lineaAlbaran = AppService.Create<LineaAlbaranCompra>();
                EntityUtil.CopyEntityValues(albaran, lineaAlbaran);
                EntityUtil.CopyEntityValues(lineaContrato, lineaAlbaran);
                // The contract line link is kept, unlike the per-article path, so each note line
                // can be traced to its contract line.
                lineaAlbaran.IdLineaContrato = lineaContrato.IdLineaContrato;
                // multiplicamos el precio por el porcentaje del plazo de factura
                lineaAlbaran.Precio = lineaAlbaran.Precio * (estimatedInvoice.PorcentajeFactura / 100);
                // Every line is marked as applying withholding, so InternalGeneraFactura never
                // resets the header percentage to zero for these lines.
                lineaAlbaran.AplicaRetencion = true;
                albaran.LineaAlbaranCompraCollection.Add(lineaAlbaran);        
            }

            // Generamos la factura
            FacturaCompra factura = null;
            using (AxTransaction transaction = new AxTransaction())
            {
                AlbaranCompraService.Instance.Save(albaran);

                factura = GeneraFactura(albaran, fecha, serieProveedor, idFacturaProveedor, idSerie, estimatedInvoice.IdFacturacionContratoVenta);
                factura.FechaRecepcion = factura.FechaFactura;
                estimatedInvoice.IdSysFactura = factura.IdSysFactura;
                FacturacionContratoCompraService.Instance.Save(estimatedInvoice);

                transaction.Complete();
            }

            return factura;
        }

        /// <param name="factura">Datos de la factura en la que buscaremos el idcondicionpago.(Recibo automatico, etc)</param>
        /// <param name="idFacturacionContratoVenta">Vinculacion con el vencimiento de la venta correspondiente</param>
        protected TList<VencimientoCompra> GeneraVencimientos(FacturaCompra factura, long? idFacturacionContratoVenta)
        {
            // Builds the due dates for an invoice. It returns null for a null invoice.
            if (factura == null)
            {
                return null;
            }

            // Arreglamos la factura si hay alguna cosa que no está correctamente
            if (factura.NumeroPagos <= 0)
            {
                // A zero or negative number of payments is changed to one on the invoice itself,
                // which also avoids dividing by zero below.
                factura.NumeroPagos = 1;
            }
            // Each instalment is the total divided by the number of payments, rounded to two
            // decimals, and the last one absorbs the rounding gap. A total of 100 over 3 payments
            // gives 33.33, 33.33 and 33.34.
            decimal importeVencimiento = Math.Round(factura.ImporteTotal / factura.NumeroPagos, 2);
            decimal importeGenerado = 0;

            TList<VencimientoCompra> vtos = new TList<VencimientoCompra>();
            // The first due date is the invoice date advanced by DiasPrimerPago, as months or as
            // days according to ObtieneFecha.
            DateTime fecha = this.ObtieneFecha(factura.FechaFactura, factura.DiasPrimerPago, factura.VencimientoNatural);

            for (int i = 0; i < factura.NumeroPagos; i++)
            {
                VencimientoCompra vto = AppService.Create<VencimientoCompra>();

                vto.IdSysFactura = factura.IdSysFactura;
                vto.IdProveedor = factura.IdProveedor;
                // Agregue el orden
                vto.Orden = i;

                //ASIGNAMOS IMPORTE
                vto.ImporteVencimiento = importeVencimiento;
                importeGenerado += importeVencimiento;

                // Ajustamos la fecha según las restricciones de los dias de pagos:
                if (factura.DiaPago1.HasValue && factura.DiaPago1.Value > 0)
                {
                    // With payment days set: a day up to DiaPago1 moves to DiaPago1 in the same
                    // month; past DiaPago1 and up to DiaPago2 it moves to DiaPago2; beyond both,
                    // or with no DiaPago2, it moves to DiaPago1 in the next month. With days 10
                    // and 25, day 12 becomes 25 and day 27 becomes the 10th of the next month.
                    if (fecha.Day <= factura.DiaPago1.GetValueOrDefault())
                    {
                        fecha = ObtieneFecha(fecha.Year, fecha.Month, factura.DiaPago1.Value);
                    }
                    else if (factura.DiaPago2.HasValue && factura.DiaPago2.Value > 0)
                    {
                        if (fecha.Day > factura.DiaPago2.GetValueOrDefault())
                        {
                            fecha = ObtieneFecha(fecha.Year, fecha.Month, factura.DiaPago1.Value).AddMonths(1);
                        }
                        else
                        {
                            fecha = ObtieneFecha(fecha.Year, fecha.Month, factura.DiaPago2.Value);
                        }
                    }
                    else
                    {
                        fecha = ObtieneFecha(fecha.Year, fecha.Month, factura.DiaPago1.Value).AddMonths(1);
                    }
                }

                //AJUSTAMOS SI CAE EN PERIODO DE NO PAGO
                if (factura.InicioNoPago.HasValue && factura.FinNoPago.HasValue)
                {
                    // ajustamos fords al año que queremos generar
                    DateTime dateFrom = new DateTime(fecha.Year, factura.InicioNoPago.Value.Month, factura.InicioNoPago.Value.Day);
                    // The no-payment window's month and day are placed in the due date's year. A
                    // date inside the window, bounds included, moves to the month after the
                    // window's end with the same day, clamped; a window of 1 to 31 August turns 15
                    // August into 15 September.
                    DateTime dateTo = new DateTime(fecha.Year, factura.FinNoPago.Value.Month, factura.FinNoPago.Value.Day);

                    // si cae en el rango no podemos ajustar la fecha
                    if (fecha >= dateFrom && fecha <= dateTo)
                    {
                        fecha = ObtieneFecha(dateTo.Year, dateTo.Month, fecha.Day).AddMonths(1);
                    }
                }

                // The adjusted date is stored, and the next instalment is computed from it, so
                // each adjustment carries forward to the following due dates.
                vto.FechaVencimiento = fecha;

                // With one payment the date is not advanced, since no further instalment follows.
                if (factura.NumeroPagos > 1)
                {
                    fecha = ObtieneFecha(fecha, factura.DiasSiguientesPagos, factura.VencimientoNatural);
                }
                // Only the first instalment is linked to a sales due date.
                if (i == 0)
                {
                    // Obtener set vencimientos de idfacturacioncontratoventa 
                    vto.IdVencimientoVentas = GetVencimientoVinculado(idFacturacionContratoVenta);
                }
                vtos.Add(vto);
            }

            if (factura.NumeroPagos > 1)
            {
                // Se ajusta el importe correcto en el último vencimiento.
                VencimientoCompra vtoAjuste = vtos[factura.NumeroPagos - 1];
                // The last instalment takes total minus the sum already assigned, so the due dates
                // add up exactly to ImporteTotal.
                vtoAjuste.ImporteVencimiento += (factura.ImporteTotal - importeGenerado);
            }

            return vtos;
        }

        /// <summary>
        /// Returns null when there is no sales billing link. Otherwise it takes the first due date,
        /// ordered by invoice and Orden, of the sales invoice attached to that billing row.
        /// </summary>
        private long? GetVencimientoVinculado(long? idFacturacionContratoVenta)
        {
            if (idFacturacionContratoVenta == null)
            {
                return null;
            }
            string sql =
                string.Format(
                    @"select TOP 1 IdVencimiento
from vencimiento v inner join facturas f on f.idsysfactura = v.idsysfactura
inner join facturacioncontrato fc on fc.idsysfactura = f.idsysfactura 
WHERE IdFacturacionContrato={0}
order by v.idsysfactura, orden", idFacturacionContratoVenta);
            long? vtoVinculado = QueryService.ExecuteScalar<Int64?>(sql);
            return vtoVinculado;
        }

        private DateTime ObtieneFecha(Int32 year, Int32 month, Int32 day)
        {
            // The day is clamped to the month's length, so day 31 in a 30-day month gives the
            // 30th, and in a non-leap February gives the 28th.
            int dayInMonth = Math.Min(day, DateTime.DaysInMonth(year, month));
            return new DateTime(year, month, dayInMonth);
        }

        /// <summary>
        /// Calcula el ddia de vencimiento segun la fecha base y si establece el vencimiento natural
        /// </summary>
        protected DateTime ObtieneFecha(DateTime fecha, int? dias, bool vencimientoNatural)
        {
            // With no day count the base date is returned unchanged.
            if (!dias.HasValue)
            {
                return fecha;
            }

            // When not natural and the day count is a multiple of 30, whole months are added;
            // otherwise days are added. 60 gives two months, 45 gives 45 days, and 60 with natural
            // due dates gives 60 days.
            return !vencimientoNatural && dias % 30 == 0
                ? fecha.AddMonths(dias.Value / 30)
                : fecha.AddDays(dias.Value);
        }

        /// <summary>
        /// Obtiene el listado de planificación de cobros programados a una fecha dada.
        /// </summary>
        /// <param name="desde">Fecha desde donde calcular</param>
        /// <param name="hasta">Fecha hasta donde calcular</param>
        public DataSet GetInvoicePlanning(DateTime? desde, DateTime? hasta, string idProveedor, string idRepresentante, string idResponsable)
        {
            // Filtros de consulta
            SqlStringBuilder sb = new SqlStringBuilder();
            // The date bounds are sent as text covering the whole first and last day; each filter
            // is added only when its value is given.
            if (desde.HasValue)
            {
                sb.AppendGreaterThanOrEqual("FechaFactura", desde.Value.ToString(@"yyyyMMdd 00:00:00"));
            }
            if (hasta.HasValue)
            {
                sb.AppendLessThanOrEqual("FechaFactura", hasta.Value.ToString(@"yyyyMMdd 23:59:59"));
            }
            if (!string.IsNullOrEmpty(idProveedor))
            {
                sb.AppendEquals("ContratosCompra.IdProveedor", idProveedor);
            }
            if (!string.IsNullOrEmpty(idRepresentante))
            {
                sb.AppendEquals("ContratosCompra.IdRepresentante", idRepresentante);
            }
            if (!string.IsNullOrEmpty(idResponsable))
            {
                sb.AppendEquals("Proyecto.IdResponsableProyecto", idResponsable);
            }

            #region DAYVIEW

            // Contract invoices matching the filters are queried, and the DayView table pivots
            // them per contract with one column per day. FoundRow adds up amounts that fall on the
            // same contract and day.
            DataSet dtSet = ConsultaService.Instance.Execute((int)TableID.Contratos, sb.ToString());
            DateRangeDataTable<decimal> dayView = new DateRangeDataTable<decimal>();
            dayView.TableName = "DayView";
            dtSet.Tables.Add(dayView);
            dayView.FixedFields = new [] { "IdSysContrato", "IdProveedor", "RazonSocial", "IdContrato", "IdProyecto", "Proyecto", "FechaInicio", "Responsable" };

            dayView.MergeValues(dtSet.Tables[0], "IdSysContrato", "FechaFactura", "ImporteTotal", "Datos", true, new DateRangeDataTable<decimal>.FoundRowHandler(FoundRow));

            #endregion

            #region MONTHVIEW

            // MonthView copies the fixed columns that DayView actually has, then gets a base slot
            // of five columns for each month in the range.
            DataTable dtGrouped = dtSet.Tables.Add("MonthView");
            foreach (string item in dayView.FixedFields)
            {
                if (dayView.Columns.Contains(item))
                {
                    dtGrouped.Columns.Add(item, dayView.Columns[item].DataType);
                }
            }
            // The loop starts on the first day of the start month; a start on day 17 subtracts 16
            // days.
            for (DateTime dt = dayView.StartDate.AddDays(-dayView.StartDate.Day + 1);
                 dt.Date <= dayView.EndDate.Date;
                 dt = dt.AddMonths(1))
            {
                // A slot key is the month as yyyyMM plus a slot index. Slot 0 is always created
                // with a _Total column, while extra slots get none.
                string strCelda = dt.ToString(@"yyyyMM") + "0";

                dtGrouped.Columns.Add(strCelda + "_Fras", typeof(string));
                dtGrouped.Columns.Add(strCelda + "_Dia", typeof(int));
                dtGrouped.Columns.Add(strCelda + "_Estado", typeof(string));
                dtGrouped.Columns.Add(strCelda + "_Importe", typeof(decimal));
                dtGrouped.Columns.Add(strCelda + "_Total", typeof(decimal));
            }

            Queue<string> queue = new Queue<string>();

            // Each day row becomes one month row. Every non-empty day value goes into the first
            // free slot of its month, and the queue records the slots used in this row.
            foreach (DataRow dr in dayView.Rows)
            {
                DataRow row = dtGrouped.NewRow();
                foreach (DataColumn column in dayView.Columns)
                {
                    DateTime date;
                    object objValue = dr[column.ColumnName];
                    // Columns whose names parse as dates are day values; every other column is
                    // copied unchanged.
                    if (DateTime.TryParse(column.ColumnName, out date))
                    {
                        if (objValue != DBNull.Value)
                        {
                            int i = 0;
                            string strTargetColumnName = null;
                            do
                            {
                                strTargetColumnName = date.ToString(@"yyyyMM") + i;
                                i++;
                            } while (queue.Contains(strTargetColumnName));

                            queue.Enqueue(strTargetColumnName);

                            // A second value in the same month needs a new slot, and its columns
                            // are created the first time any row needs that slot.
                            if (!dtGrouped.Columns.Contains(strTargetColumnName + "_Fras"))
                            {
                                dtGrouped.Columns.Add(strTargetColumnName + "_Fras", typeof(string));
                                dtGrouped.Columns.Add(strTargetColumnName + "_Dia", typeof(int));
                                dtGrouped.Columns.Add(strTargetColumnName + "_Estado", typeof(string));
                                dtGrouped.Columns.Add(strTargetColumnName + "_Importe", typeof(decimal));
                            }

                            row[strTargetColumnName + "_Fras"] = "1";
                            row[strTargetColumnName + "_Dia"] = date.Day;
                            row[strTargetColumnName + "_Estado"] = dayView.Tags[dr, column.ColumnName];
                            row[strTargetColumnName + "_Importe"] = objValue;

                            // En la última posicion metemos la suma total.
                            string strTotal = date.ToString(@"yyyyMM") + "0_Total";
                            // The first value of a month in a row always lands in slot 0 (i is 1),
                            // so it starts the month total; later values are added to it.
                            if (i == 1)
                            {
                                row[strTotal] = objValue;
                            }
                            else
                            {
                                row[strTotal] = System.Convert.ToDecimal(row[strTotal]) + System.Convert.ToDecimal(objValue);
                            }

                            // The state read from DayView is written back on the DayView cell for
                            // this date.
                            dayView.SetTag(dr, date, row[strTargetColumnName + "_Estado"]);
                        }
                    }
                    else
                    {
                        row[column.ColumnName] = objValue;
                    }
                }

                // Draining the queue numbers the row's slots in fill order across all months, and
                // leaves the queue empty for the next row. Values in March and April give 1/2 and
                // 2/2.
                int intColNum = queue.Count;
                for (int i = 1; i <= intColNum; i++)
                {
                    string strTargetColumnName = queue.Dequeue();
                    row[strTargetColumnName + "_Fras"] = string.Format("{0}/{1}", i, intColNum);
                }

                dtGrouped.Rows.Add(row);
            }

            #endregion

            return dtSet;
        }

        /// <summary>
        /// Adds a found amount into the contract row's day column, treating an empty cell as zero:
        /// 100 already there plus 50 gives 150.
        /// </summary>
        void FoundRow(DataRow row, DateTime date, decimal value)
        {
            string key = DateRangeDataTable<decimal>.GetKeyDatePattern(DateRangeViewEnum.Day, date);
            decimal dec = 0;

            if (row[key] != DBNull.Value)
            {
                dec = (decimal)row[key];
            }

            row[key] = dec + value;
        }

        /// <summary>
        /// Combines recorded due dates with simulated ones. The second result table is merged as
        /// recorded due dates keyed by IdVencimiento. For each invoice in the first table, payments
        /// are simulated from its terms, and those inside the date and supplier filters are added
        /// as extra rows.
        /// </summary>
        public DateRangeDataTable GetPaymentPlanning(DateTime? desde, DateTime? hasta, string idProveedor)
        {
            SqlStringBuilder sb = new SqlStringBuilder();

            if (desde.HasValue)
            {
                sb.AppendGreaterThanOrEqual("FechaVencimiento", desde.Value.ToString(@"yyyyMMdd 00:00:00"));
            }
            if (hasta.HasValue)
            {
                sb.AppendLessThanOrEqual("FechaVencimiento", hasta.Value.ToString(@"yyyyMMdd 23:59:59"));
            }
            if (!string.IsNullOrEmpty(idProveedor))
            {
                sb.AppendEquals("IdProveedor", idProveedor);
            }

            DataSet dtSet = ConsultaService.Instance.Execute((int)TableID.Vencimiento, sb.ToString());
            DateRangeDataTable<decimal> paymentPlanning = new DateRangeDataTable<decimal>();
            paymentPlanning.FixedFields = new [] { 
                                        "IdVencimiento", 
                                        "IdSysFactura", 
                                        "IdSysContrato", 
                                        "IdProveedor", 
                                        "RazonSocial", 
                                        "IdProyecto" 
                                };
            paymentPlanning.MergeValues(dtSet.Tables[1], "IdVencimiento", "FechaVencimiento", "ImporteVencimiento", "ImporteCobrado", true);

            // Simulated rows get decreasing negative ids, starting at -2 because the counter drops
            // before its first use.
            int idVencimiento = -1;
            foreach (DataRow row in dtSet.Tables[0].Rows)
            {
                FacturasService facturaService = FacturasService.Instance;

                DateTime fecha = (DateTime)row["FechaFactura"];
                decimal total = (decimal)row["ImporteTotal"];
                // These columns are read with direct casts and must hold values; the nullable
                // terms map DBNull to null.
                int pagos = (int)row["NumeroPagos"];
                int primerPago = (int)row["DiasPrimerPago"];
                int? diasPagos = row["DiasSiguientesPagos"] != DBNull.Value ? (int?)row["DiasSiguientesPagos"] : null;
                int? dia1 = row["DiaPago1"] != DBNull.Value ? (int?)row["DiaPago1"] : null;
                int? dia2 = row["DiaPago2"] != DBNull.Value ? (int?)row["DiaPago2"] : null;
                DateTime? inicioNoPago = row["InicioNoPago"] != DBNull.Value ? (DateTime?)row["InicioNoPago"] : null;
                DateTime? finNoPago = row["FinNoPago"] != DBNull.Value ? (DateTime?)row["FinNoPago"] : null;
                bool vtoNatural = (bool)row["VencimientoNatural"];

                TList<Vencimiento> vencimientos = facturaService.SimulaVencimientos(fecha, total, pagos, primerPago, diasPagos, dia1, dia2, inicioNoPago, finNoPago, vtoNatural);
                foreach (Vencimiento item in vencimientos)
                {
                    // A missing bound defaults to the due date itself, so that side of the range
                    // always passes.
                    if (item.FechaVencimiento >= desde.GetValueOrDefault(item.FechaVencimiento)
                        && item.FechaVencimiento <= hasta.GetValueOrDefault(item.FechaVencimiento))
                    {
                        // The supplier filter is checked again on each simulated row before it is
                        // added.
                        if (string.IsNullOrEmpty(idProveedor) || idProveedor == row["IdProveedor"].ToString())
                        {
                            idVencimiento--;
                            // A missing invoice or contract id is replaced by the row's negative
                            // id, so every fixed field has a value.
                            paymentPlanning.AddRow(new object[] { idVencimiento },
                                new object[] {
                                    idVencimiento,
                                    row["IdSysFactura"] == DBNull.Value ? (object)idVencimiento : row["IdSysFactura"].ToString(),
                                    row["IdSysContrato"] == DBNull.Value ? (object)idVencimiento : row["IdSysContrato"].ToString(),
                                    row["IdProveedor"].ToString(), row["RazonSocial"], row["IdProyecto"] },
                                 item.FechaVencimiento, item.ImporteVencimiento, null);
                        }
                    }
                }
            }

            return paymentPlanning;
        }

        /// <summary>
        /// Obtiene una factura de compra, ya sea a través de la base de datos o como instancia nueva.
        /// </summary>
        internal FacturaCompra ObtieneFacturaCompra(string idProveedor, DateTime fecha, string serieProveedor, string idFacturaProveedor, string numEntrada)
        {
            // Forwards without a reception date or currency.
            return this.ObtieneFacturaCompra(idProveedor, fecha, null, serieProveedor, idFacturaProveedor, numEntrada);
        }

        /// <summary>
        /// Obtiene una factura de compra, ya sea a través de la base de datos o como instancia nueva.
        /// </summary>
        internal FacturaCompra ObtieneFacturaCompra(string idProveedor, DateTime fecha, DateTime? fechaRecepcion, string serieProveedor, string idFacturaProveedor, string numEntrada, string idMoneda = null)
        {
            FacturaCompra factura = null;
            
            // Carga factura (si es nula o vacia la serie del proveedor el filtro es a nulos ya que al pasar vacio no funcionaba.)
            FacturaCompraQuery whereFacturaCompra = new FacturaCompraQuery(true);

            // A null, empty or blank series searches for a null series; any other value is
            // compared untrimmed.
            if (String.IsNullOrEmpty(serieProveedor == null ? serieProveedor : serieProveedor.Trim()))
            {
                whereFacturaCompra.AppendIsNull(FacturaCompraColumn.SerieProveedor);
            }
            else
            {
                whereFacturaCompra.AppendEquals(FacturaCompraColumn.SerieProveedor, serieProveedor);
            }
            whereFacturaCompra.AppendEquals(FacturaCompraColumn.IdFacturaProveedor, idFacturaProveedor);
            whereFacturaCompra.AppendEquals(FacturaCompraColumn.IdProveedor, idProveedor);									
            // A stored invoice with the same supplier, series and number is returned deep-loaded;
            // otherwise a new one is built.
            TList<FacturaCompra> facturas = Find(whereFacturaCompra);

            // Si encontramos una, recuperamos los datos.
            if (facturas.Count > 0)
            {
                factura = facturas[0];
                DeepLoad(factura, false,  DeepLoadType.ExcludeChildren, typeof(TList<AlbaranCompra>));
            }
            else
            {
                factura = CreaNuevaFacturaCompra(idProveedor, fecha, fechaRecepcion, serieProveedor, idFacturaProveedor, numEntrada, idMoneda);
            }
            return factura;
        }

        private FacturaCompra CreaNuevaFacturaCompra(string idProveedor, DateTime fecha, DateTime? fechaRecepcion, string serieProveedor, string idFacturaProveedor, string numEntrada, string idMoneda = null)
        {
            // Builds a new invoice from the supplier's values. The reception date is set only when
            // given. Currency is the explicit one, otherwise the supplier's, otherwise the
            // configured default.
            FacturaCompra factura = (FacturaCompra) this.Add();

            // Si la factura es nueva, copiamos las condiciones de cobro.
            EntityUtil.CopyEntityValues(ProveedorService.Instance.GetByIdProveedor(idProveedor), factura);

            factura.FechaFactura = fecha;
            if (fechaRecepcion != null)
            {
                factura.FechaRecepcion = fechaRecepcion;
            }

            factura.SerieProveedor = serieProveedor;
            factura.IdFacturaProveedor = idFacturaProveedor;

            if (string.IsNullOrEmpty(idMoneda) == false)
            {
                factura.IdMoneda = idMoneda;
            }

            if (string.IsNullOrEmpty(factura.IdMoneda))
            {
                factura.IdMoneda = AltrixApp.Context.Config.IdMoneda;
            }
            // The exchange factor is the currency's euro rate, and 1 when that rate is null.
            factura.FactorCambioDivisas = MonedasService.Instance.GetByIdMoneda(factura.IdMoneda).CambioMonedaEuro.GetValueOrDefault(1);

            factura.NumEntrada = numEntrada;
            
            return factura;
        }

        public int GetNumSeriesAvailable()
        {
            // Counts the series in the purchase invoice group.
            return QueryService.ExecuteScalar<int>("SELECT COUNT(*) FROM Series WHERE GrupoSerie = 'FacturasCompras'");
        }

        public static FacturaCompraService Instance
        {
            get
            {
                // Created on the first access and reused afterwards.
                if (instance == null)
                {
                    instance = new FacturaCompraService();
                }
                return instance;
            }
        }
    }
}
