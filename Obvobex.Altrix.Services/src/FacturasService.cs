using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using System.Data;
using Obvobex.Altrix.Services.Properties;
using Obvobex.Altrix.Services.Utilities;
using System.IO;
using Obvobex.Altrix.Model.FormMappers;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Data.Common;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Representa el servicio para la entidad Facturas.
	/// </summary>
	[System.CLSCompliant(true)]
	public class FacturasService : FacturasServiceBase
	{
		private static FacturasService instance;

		#region Constructors

		/// <summary>
		/// Inicializa una nueva instancia de la clase <see cref="FacturasService"/>.
		/// </summary>
		public FacturasService()
		{
		}

		static FacturasService()
		{
		}

		/// <summary>
		/// Obtiene la instancia compartida del servicio.
		/// </summary>
		public static FacturasService Instance
		{
			get
			{
				if (instance == null)
					instance = new FacturasService();

				return instance;
			}
		}
		
		#endregion Constructors

		#region Overrides

		/// <summary>
		/// Deletes a row in the Facturas table.
		/// </summary>
		/// <param name="entity">An <see cref="Obvobex.Altrix.Model.Facturas"/> item to delete on the Facturas table.</param>
		/// <returns><c>true</c> if entity was deleted successfully; otherwise, <c>false</c>.</returns>
        public override bool Delete(Facturas entity)
        {
            // An invoice with EstadoFactura 1 cannot be deleted, and this check runs before the
            // transaction opens, so nothing is touched when it throws.
            if (entity.EstadoFactura == 1)
            {
                throw new Exception(Resources.exc_CantRemoveCountedInvoice);
            }

            // Stock reversal, the full delete, the after-delete script and the removal of
            // delegation items all share one transaction. If any step throws, tx.Complete is never
            // reached and none of them persists.
            using (AxTransaction tx = new AxTransaction())
            {
                // Stock movements are reversed while the invoice and its delivery notes still
                // exist. After FullDelete the links they depend on are gone.
                AlbaranesService.Instance.EliminaMovimientosStockAlBorrarFactura(entity);
                FullDelete(entity.IdSysFactura);
                // The "_Facturas_AfterFullDelete" script runs inside the same transaction and
                // receives the deleted entity, so a script failure also undoes the delete.
                Services.ScriptManager.Execute("_Facturas_AfterFullDelete", new CommandEventArgs() { CurrentEntity = entity });
                // 52 is the table id under which invoice delegation items are stored, keyed by
                // IdSysFactura as text. The same id appears in the cost centre query in
                // GetByCentroCosteIdEmpleado.
                ItemsDelegacionService.Instance.Delete(52, entity.IdSysFactura.ToString());
                return tx.Complete();
            }
        }

        /// <summary>
        /// Saves all changes made in this table and all child tables.
        /// </summary>
        /// <param name="entity">An <see cref="Obvobex.Altrix.Model.Facturas"/> item to save on the Facturas table.</param>
        public override Facturas Save(Facturas entity)
        {
            try
            {
                using (AxTransaction tx = new AxTransaction())
                {
                    // The stamp is saved before anything changes, so the catch block can restore
                    // it if the save fails and the entity can be saved again later.
                    entity.IdSysStampOriginal = entity.IdSysStamp;
                    // Stock movements are only adjusted on existing invoices, and only when the
                    // prompt payment discount changed. A new invoice has no stock movements to
                    // adjust yet.
                    if (!entity.IsNew && entity.IsPropertyChanged(FacturasColumn.ImporteDtoProntoPago))
                    {
						AlbaranesService.Instance.ModificaMovimientosStockAlModificarFactura(entity);
                    }

					TList<Albaranes> albaranesChanged = entity.AlbaranesCollection;
                    // On an existing invoice the child collection may not have been loaded. In
                    // that case the delivery notes are read from the database, so the totals are
                    // not rebuilt from an empty list.
                    if (!entity.IsNew && !albaranesChanged.IsLoaded)
                    {
                        albaranesChanged = new AlbaranesService().GetByIdSysFactura(entity.IdSysFactura);
                    }

					// The due dates must be loaded before totals are recalculated.
					// ValidaVencimientos compares them with the new total and deletes them.
					if (!entity.IsNew && (entity.VencimientoCollection == null || !entity.VencimientoCollection.IsLoaded))
					{
						entity.VencimientoCollection = VencimientoService.Instance.GetByIdSysFactura(entity.IdSysFactura);
					}

					// The totals, VAT and due dates are rebuilt from the delivery notes before the
					// base save, so the stored invoice always matches its notes.
					GeneraFactura(albaranesChanged, entity);
                    base.Save(entity);
                    tx.Complete();
                }
                return entity;
            }
            catch (Exception)
            {
                // On any failure the concurrency stamp goes back to its value before the save, and
                // the exception is rethrown unchanged.
                entity.IdSysStamp = entity.IdSysStampOriginal;
                throw;
            }
        }
		#endregion Overrides

		#region Extended

        public TList<Albaranes> ObtieneAlbaranes(Facturas factura)
        {
            DeepLoad(factura, false, DeepLoadType.IncludeChildren, typeof(TList<Albaranes>));
            return factura.AlbaranesCollection;
        }
        /// <summary>
        /// Gets rows from the datasource based on the CentroCoste foreign key.
        /// </summary>
        /// <param name="idEmpleado">Empleado cuyo centro de coste se busca.</param>
        /// <returns>Returns an TList&lt;Facturas&gt; class.</returns>
        public virtual TList<Facturas> GetByCentroCosteIdEmpleado(string idEmpleado)
        {
            FacturasQuery query = new FacturasQuery();
            // The employee id goes into a literal SQL string. EscapeSql doubles its single quotes
            // so the value cannot end the literal. 52 is the invoice table id inside
            // CentroCosteDocumento.
            query.AppendInQuery(FacturasColumn.IdSysFactura, string.Format(@"SELECT CAST(iddocumento as bigint) iddoc 
FROM CentroCosteDocumento INNER JOIN Empleados ON Empleados.IdCentroCoste = CentroCosteDocumento.IdCentroCoste
WHERE IdTabla=52 AND IdEmpleado = '{0}'", EscapeSql(idEmpleado)));

            return Find(query);
        }

        /// <summary>
        /// Metodo que genera la facturacion para un conjunto de albaranes
        /// </summary>
        /// <param name="generateInvoiceInfo">Datos con los que generar la facturacion</param>
        /// <returns>Las facturas generadas</returns>
        public TList<Facturas> GeneraFacturacion(GenerateInvoiceInfo generateInvoiceInfo)
        {
            TList<Facturas> facturasGeneradas = new TList<Facturas>();
            // A null request or an empty set of delivery notes returns an empty list, never null,
            // so callers can iterate over the result without checking.
            if (generateInvoiceInfo == null)
                return facturasGeneradas;

            TList<Albaranes> albaranes = generateInvoiceInfo.Albaranes;
            // With no notes supplied, the billable notes are fetched by the service. With notes
            // supplied, they are sorted by date and then id, so grouping and date assignment see
            // the oldest note first.
            if (albaranes == null)
                albaranes = AlbaranesService.Instance.ObtieneAlbaranesFacturables(generateInvoiceInfo);
            else
                albaranes.Sort("FechaAlbaran ASC, IdAlbaran ASC");

            if (albaranes.Count == 0)
                return facturasGeneradas;

            // The latest invoice date already stored is read once. Each new invoice is dated no
            // earlier than it, and the value moves forward as invoices are generated in this run.
            DateTime? ultimaFecha = ObtieneUltimaFechaFactura();
            Facturas factura = null;
            using (AxTransaction tx = new AxTransaction())
            {
                foreach (var albaran in albaranes)
                {
                    // Only notes still in the ABloquear state are invoiced. A note grouped into an
                    // earlier invoice in this loop was set to Facturado by GeneraFactura, so it is
                    // skipped on later passes and is not invoiced twice.
                    if (albaran.EstadoAlbaran == (byte)EstadoAlbaran.Facturable)
                    {
                        AlbaranesService.Instance.Save(albaran);
                        bool agruparAlbaranes = QueryService.ExecuteScalar<bool?>("Clientes", "AgruparAlbaranes", albaran.IdCliente).GetValueOrDefault(false);
						// A customer with no grouping type set is grouped per customer.
						int tipoAgrupacionAlbaranes = QueryService.ExecuteScalar<int?>("Clientes", "TipoAgrupacionAlbaran", albaran.IdCliente).GetValueOrDefault((int)TipoAgrupacionAlbaran.PorCliente);

						// With SinAgrupacion, each delivery note gets its own invoice.
						if (tipoAgrupacionAlbaranes == (int)TipoAgrupacionAlbaran.SinAgrupacion)
                        {
                            factura = GeneraFactura(generateInvoiceInfo.IdSerieFacturacion, albaran, generateInvoiceInfo.TipoFecha, generateInvoiceInfo.FechaFactura, ultimaFecha);
                        }
                        else
                        {
                            TList<Albaranes> filterAlbaranes = null;
							if (tipoAgrupacionAlbaranes == (int)TipoAgrupacionAlbaran.PorCliente)
							{
								// Per-customer grouping puts together every pending note of the
								// same customer in the same currency, so notes in another currency
								// end up on a separate invoice.
								filterAlbaranes = albaranes.FindAll(match => match.IdCliente.Equals(albaran.IdCliente) && match.EstadoAlbaran == (byte)EstadoAlbaran.Facturable
									&& match.IdMoneda == albaran.IdMoneda);
							}
							
							if (tipoAgrupacionAlbaranes == (int)TipoAgrupacionAlbaran.PorDireccion)
							{
								// Per-destination grouping also needs the same destination
								// customer and the same delivery address. Two null addresses count
								// as equal.
								filterAlbaranes = albaranes.FindAll(match => match.IdCliente.Equals(albaran.IdCliente) && match.EstadoAlbaran == (byte)EstadoAlbaran.Facturable
									&& match.IdClienteDestino == albaran.IdClienteDestino && ((match.DireccionEnvio == null && albaran.DireccionEnvio == null) || 
									(match.DireccionEnvio != null && match.DireccionEnvio.Equals(albaran.DireccionEnvio)))
									&& match.IdMoneda == albaran.IdMoneda);
							}

							// If the grouping type is neither Cliente nor ClienteDestino,
							// filterAlbaranes stays null and GeneraFactura returns null.
							factura = GeneraFactura(generateInvoiceInfo.IdSerieFacturacion, filterAlbaranes, generateInvoiceInfo.TipoFecha, generateInvoiceInfo.FechaFactura, ultimaFecha);
                        }

                        // A tax id typed in by the user replaces the customer's one only when
                        // customers are not chosen automatically.
                        if (!generateInvoiceInfo.ClientesAutomatico && !string.IsNullOrEmpty(generateInvoiceInfo.CIFDNI))
                        {
							factura.CIFDNI = generateInvoiceInfo.CIFDNI;
                        }

                        // The running latest date moves forward, so the next invoice in the batch
                        // cannot be dated before this one.
                        if (ultimaFecha.Value.Date < factura.FechaFactura.Date)
                        {
                            ultimaFecha = factura.FechaFactura;
                        }

                        facturasGeneradas.Add(factura);
                    }
                }

                // All invoices are built in memory first and saved afterwards, together with their
                // notes and due dates, in one transaction. A failure on any invoice rolls back the
                // whole batch, including the consumed series numbers.
                foreach (Facturas fac in facturasGeneradas)
                {
                    Save(fac);
					AlbaranesService.Instance.Save(fac.AlbaranesCollection);
					VencimientoService.Instance.Save(fac.VencimientoCollection);
				}

                tx.Complete();
                return facturasGeneradas;
            }
        }

        /// <summary>
        /// Metodo que genera una factura para un albaran
        /// </summary>
        /// <param name="albaran">Albaran a generar la factura</param>
        /// <returns>Factura generada</returns>
        public Facturas GeneraFactura(string idSerieFacturacion, Albaranes albaran)
        {
            // A single note is dated with the Hoy rule, and with no explicit date that means
            // DateTime.Now. The null last date makes the list overload query the latest stored
            // invoice date.
            return GeneraFactura(idSerieFacturacion, albaran, (int)Albaranes.TipoUltimaFechaEnum.Hoy, null, null);
        }

        /// <summary>
        /// Metodo que genera una factura para un albaran
        /// </summary>
        /// <param name="albaran">Albaran a generar la factura</param>
        /// <param name="tipoFecha">Tipo de fecha a realizar la facturacion</param>
        /// <param name="fechaFactura">fecha para generar la facturacion</param>
        /// <returns>Factura generada</returns>
        public Facturas GeneraFactura(string idSerieFacturacion, Albaranes albaran, int tipoFecha, DateTime? fechaFactura, DateTime? ultimaFecha)
        {
            if (albaran == null)
                return null;
            
            // A note that is already invoiced is rejected rather than moved to a second invoice.
            if (albaran.EstadoAlbaran == (byte)EstadoAlbaran.Facturado)
                throw new Exception(Resources.exc_DeliveryAlreadyInvoiced);

            TList<Albaranes> albaranes = new TList<Albaranes>();
            // The note is saved before it is invoiced. The list overload saves each note again.
            AlbaranesService.Instance.Save(albaran);
            albaranes.Add(albaran);

            Facturas factura = null;

            using (AxTransaction tx = new AxTransaction())
            {
                factura = GeneraFactura(idSerieFacturacion, albaranes, tipoFecha, fechaFactura, ultimaFecha);
                DeepSave(factura);
                tx.Complete();
            }
            return factura;
        }

	    private string GetNextIdFacturaValue(ref string idSerieFacturacion)
	    {
			// An empty series falls back to the configured default. The ref parameter passes the
			// series actually used back to the caller, so the invoice records the series its
			// number came from.
			if (String.IsNullOrEmpty(idSerieFacturacion))
				idSerieFacturacion = AltrixContext.Current.Config.IdSerieFacturacion;

			// Each call consumes the next number of the series. Calling it and then failing leaves
			// the consumed number to the enclosing transaction.
			return SeriesService.Instance.GetNextValue(idSerieFacturacion);
	    }

        /// <summary>
        /// Metodo que genera una factura para varios albaranes
        /// </summary>
        /// <param name="albaranes">Albaranes a generar la factura</param>
        /// <param name="tipoFecha">Tipo de fecha a realizar la facturacion</param>
        /// <param name="fechaFactura">fecha para generar la facturacion</param>
        /// <returns>Factura generada</returns>
        public Facturas GeneraFactura(string idSerieFacturacion, TList<Albaranes> albaranes, int tipoFecha, 
			DateTime? fechaFactura, DateTime? ultimaFecha)
        {
            if (albaranes == null)
                return null;
            
            if (albaranes.Count == 0)
                return null;

            foreach (var pedido in albaranes)
            {
                AlbaranesService.Instance.Save(pedido);
            }

            if (!ultimaFecha.HasValue)
                ultimaFecha = ObtieneUltimaFechaFactura();

            // The first note decides the customer. Any note with another customer makes the loop
            // below throw.
            Clientes cliente = ClientesService.Instance.GetByIdCliente(albaranes[0].IdCliente);
            if (string.IsNullOrEmpty(idSerieFacturacion))
                idSerieFacturacion = AltrixContext.Current.Config.IdSerieFacturacion;

            Facturas factura = AppService.Create<Facturas>(new Dictionary<string, string>()
				{{FacturasColumn.IdFactura.ToString(), GetNextIdFacturaValue(ref idSerieFacturacion)}});

			// Customer data is copied first, and the first note is copied over it inside the loop,
			// so the note's values win where both have the field.
			EntityUtil.CopyEntityValues(cliente, factura);

            factura.IdSerieFacturacion = idSerieFacturacion;

			factura.PorcentajeRetencion = AltrixContext.Current.Config.PorcentajeRetencion ?? 0;

            AsignaFechaFactura(albaranes, tipoFecha, fechaFactura, factura);

            // The invoice date is never earlier than the latest existing invoice. For example, if
            // the last invoice is dated the 20th and the rule gives the 15th, the invoice is dated
            // the 20th, keeping dates in step with the numbering.
            if (ultimaFecha.Value.Date > factura.FechaFactura.Date)
                factura.FechaFactura = (DateTime)ultimaFecha;

            // The tax year comes from the database function GetTaxYear applied to the invoice
            // date. If it returns null, the current value is kept.
            factura.EjercicioFactura = QueryService.ExecuteScalar<int?>(string.Format("select [dbo].GetTaxYear('{0:yyyyMMdd}')", factura.FechaFactura))
                .GetValueOrDefault(factura.EjercicioFactura);

			// The filter opens the invoice form (command 76) on this invoice from each warning
			// raised below.
			string errorFilter = string.Format("sys://FormCommand?id=76&filter=IdSysFactura:{0}", factura.IdSysFactura);
			Albaranes albaranOrigen = null;
			string idClienteDestinoDiferente = null;
			TList<CentroCosteDocumento> centroCostes = new TList<CentroCosteDocumento>();
			// The first note is copied into the invoice whole, so its amounts are the starting
			// totals. Later notes are added after conversion to the invoice currency. Differences
			// in currency, rate, payment or logistics terms only raise a warning and do not stop
			// the invoice.
			for (int i = 0; i < albaranes.Count; i++)
            {
                Albaranes alb = albaranes[i];
                if (!alb.IdCliente.Equals(cliente.IdCliente))
                    throw new Exception(Resources.exc_CantInvoiceDelivery_DiferenClient);

                alb.EjercicioFactura = factura.EjercicioFactura;
                alb.IdFactura = factura.IdFactura;
                alb.IdSysFactura = factura.IdSysFactura;
                alb.EstadoAlbaran = (byte)EstadoAlbaran.Facturado;

                // Only the first destination customer found is kept. Any other one raises a
                // warning, and the transaction type is taken from that first destination.
                if (alb.IdClienteDestino != null && idClienteDestinoDiferente != alb.IdClienteDestino)
                {
                    if (idClienteDestinoDiferente == null)
                        idClienteDestinoDiferente = alb.IdClienteDestino;
                    else
                        Notify.Warn(null, "Distintos clientes destino en la factura " + factura.IdFactura, 
							string.Format("Existe el cliente {0} y también el {1}", idClienteDestinoDiferente, alb.IdClienteDestino),
							errorFilter);
                }

				if (i == 0)
                {
					EntityUtil.CopyEntityValues(alb, factura);
					albaranOrigen = alb;
				}
                else
                {
                    if (alb.IdMoneda != albaranOrigen.IdMoneda)
						Notify.Warn(null, "Distintas monedas en la factura " + factura.IdFactura, 
							string.Format("El primer albarán {0} está en {1} y el albarán {2} en {3}", 
							albaranOrigen.IdAlbaran, albaranOrigen.IdMoneda, alb.IdAlbaran, alb.IdMoneda),
							errorFilter);

                    if (alb.FactorCambioDivisas != albaranOrigen.FactorCambioDivisas)
						Notify.Warn(null, "Distinto factor de cambio en la factura " + factura.IdFactura, 
							string.Format("El factor de cambio del primer albarán {0} es {1} y el del albarán {2} es {3}", 
							albaranOrigen.IdAlbaran, albaranOrigen.FactorCambioDivisas, alb.IdAlbaran, alb.FactorCambioDivisas),
							errorFilter);

                    if (alb.IdFormaPago != albaranOrigen.IdFormaPago || alb.DiasPrimerPago != albaranOrigen.DiasPrimerPago ||
                        alb.DiasSiguientesPagos != albaranOrigen.DiasSiguientesPagos || alb.IdBanco != albaranOrigen.IdBanco ||
                        alb.CCC != albaranOrigen.CCC || alb.IdCuentaBancaria != albaranOrigen.IdCuentaBancaria)
						Notify.Warn(null, "Distintas condiciones de pago en la factura " + factura.IdFactura,  
							string.Format("Existen condiciones de pago diferentes entre primer albarán {0} y las del albarán {1}", 
							albaranOrigen.IdAlbaran, alb.IdAlbaran), errorFilter);

					if (alb.IdTransportista != albaranOrigen.IdTransportista || alb.IdIncoterm != albaranOrigen.IdIncoterm || alb.TipoPortes != albaranOrigen.TipoPortes)
						Notify.Warn(null, "Distintas condiciones logísticas en la factura " + factura.IdFactura,
							string.Format("La información logística del primer albarán {0} es distinta a las del albarán {1}",
							albaranOrigen.IdAlbaran, alb.IdAlbaran), errorFilter);

					if (alb.IdSysCentroProductivo != null && factura.IdSysCentroProductivo != null && alb.IdSysCentroProductivo != factura.IdSysCentroProductivo)
						Notify.Warn(null, "Distintos centros productivos en la factura " + factura.IdFactura,
							string.Format("El centro productivo del primer albarán {0} es distinto al del albarán {1}",
							albaranOrigen.IdAlbaran, alb.IdAlbaran), errorFilter);

					// The invoice takes the first non-null productive centre found among the later
					// notes.
					if (factura.IdSysCentroProductivo == null)
						factura.IdSysCentroProductivo = alb.IdSysCentroProductivo;

                    // Amounts in the document currency are converted. The euro bases are already
                    // in euros and are added as they are.
                    factura.BaseImponible = factura.BaseImponible + MonedasService.Convert(alb.BaseImponible, alb.IdMoneda, factura.IdMoneda);
                    factura.ImporteTransporte = factura.ImporteTransporte + MonedasService.Convert(alb.ImporteTransporte, alb.IdMoneda, factura.IdMoneda);
                    factura.ImporteDtoProntoPago = factura.ImporteDtoProntoPago + MonedasService.Convert(alb.ImporteDtoProntoPago, alb.IdMoneda, factura.IdMoneda);
					factura.BaseImponibleEuro = factura.BaseImponibleEuro + alb.BaseImponibleEuro;
					factura.BaseRetencion = factura.BaseRetencion + alb.BaseRetencion;
					factura.BaseRetencionEuro = factura.BaseRetencionEuro + alb.BaseRetencionEuro;
                }

				// The cost centre shares of every note, including the first one, are collected
				// here and weighted against the invoice total at the end.
				CentroCosteDocumentoService.Instance.Add((ICostCenterDocument)alb, factura, centroCostes);
			}

			// Añadimos el tipo de transacción
			if (factura.IdTipoTransaccion == null) factura.IdTipoTransaccion = idClienteDestinoDiferente == null ? cliente.IdTipoTransaccion :
				ClientesService.Instance.GetByIdCliente(idClienteDestinoDiferente).IdTipoTransaccion;

            factura.AlbaranesCollection = albaranes;
            // VAT is computed only when the invoice has VAT treatment. Otherwise ImporteIVA keeps
            // whatever it had.
            if (factura.TratamientoIVA != (byte)TratamientoIVA.Exento)
            {
                factura.ImporteIVA = new DesgloseIVADocumento(factura).TotalIVA;
				factura.ImporteIVAEuro = new DesgloseIVADocumento(factura, true).TotalIVA;
            }

			// Withholding is a percentage of the withholding base. For example, a base of 1000 at
			// 15 gives 150.
			factura.ImporteRetencion = factura.BaseRetencion * factura.PorcentajeRetencion / 100;
            factura.ImporteRetencionEuro = factura.BaseRetencionEuro * factura.PorcentajeRetencion / 100;
			
			// Total = base + VAT - withholding. For example, 1000 + 210 - 150 = 1060.
			factura.ImporteTotal = factura.BaseImponible + factura.ImporteIVA - factura.ImporteRetencion;
			factura.ImporteTotalEuro = factura.BaseImponibleEuro + factura.ImporteIVAEuro - factura.ImporteRetencionEuro;

			// The effective exchange rate is total in euros / total in currency. For example, 1166
			// / 1060 = 1.1. A zero total leaves the rate copied from the note and avoids a
			// division by zero.
			if (factura.ImporteTotal != 0)
				factura.FactorCambioDivisas = factura.ImporteTotalEuro / factura.ImporteTotal;

			// Due dates are generated from the finished totals, so they add up exactly to
			// ImporteTotal.
			factura.VencimientoCollection = GeneraVencimientos(factura);

			// A chosen bank account overrides the bank fields. Without one, the customer's bank
			// details are used only if the invoice has no CCC yet.
			if (!string.IsNullOrEmpty(factura.IdCuentaBancaria))
			{
				CuentasBancarias cuentaBancaria = new CuentasBancariasService().GetByIdCuentaBancaria(factura.IdCuentaBancaria);

				EntityUtil.CopyEntityValues(cuentaBancaria, factura, 
					new[] { "IBAN", "IdBanco", "IdOficinaBanco", "DC", "CCC" });
			}
			else if (string.IsNullOrEmpty(factura.CCC) && !string.IsNullOrEmpty(cliente.CCC))
			{
				EntityUtil.CopyEntityValues(cliente, factura, new[] { "IBAN", "IdBanco", "IdOficinaBanco", "DC", "CCC" });
			}

			// Stock movements are generated before validation. If the invoice is invalid, the
			// exception relies on the caller's transaction to undo them.
			new AlbaranesService().GeneraMovimientoStockAlFacturar(factura);

			if (!factura.IsValid)
                throw new Exception(factura.Error);

			CentroCosteDocumentoService.Instance.ActualizaPorcentajes(centroCostes, factura.CCImport);

            return factura;
        }

        /// <summary>
        /// Metodo que genera una factura en función de un plan de facturación
        /// </summary>
        /// <param name="idSerieFacturacion"></param>
        /// <param name="estimatedInvoice"></param>
        /// <returns></returns>
        public Facturas GeneraFactura(string idSerieFacturacion, FacturacionContrato estimatedInvoice)
        {
            // The configuration decides the mode: in PorContrato mode each contract line is
            // invoiced at a percentage, otherwise a single line is invoiced for the instalment
            // total.
            if (AltrixContext.Current.Config.ModoFacturacionEstimada == (byte)Configuracion.ModoFacturacionEstimadaEnum.PorContrato)
                return GeneraFacturaPorContrato(idSerieFacturacion, estimatedInvoice);
            else
                return GeneraFacturaPorArticulo(idSerieFacturacion, estimatedInvoice);
        }

        /// <summary>
        /// Metodo que genera una factura con un conjunto de albaranes, esta deberá usarse solo en caso extremo, el método normal de generar factura es usando su equivalente el método GeneraFactura que recibe una Lista de Albaranes
        /// </summary>
        /// <param name="albaranes">Albaranes a generar la factura</param>
        /// <param name="factura">Factura creada desde afuera</param>
        /// <returns>Factura generada</returns>
        public Facturas GeneraFactura(TList<Albaranes> albaranes, Facturas factura)
        {
            Facturas resultado = null;

            // This transaction is given the invoice and the notes so they join it. Notes and due
            // dates are saved here, but the invoice itself is not.
            using (AxTransaction tx = new AxTransaction(factura, albaranes))
            {
                resultado = InternalGeneraFactura(albaranes, factura, null);

                AlbaranesService.Instance.Save(albaranes);
				VencimientoService.Instance.Save(factura.VencimientoCollection);

                tx.Complete();
            }
            return resultado;
        }
        /// <summary>
        /// Funcion interna que genera una factura a partir de un conjunto de albaranes y una factura que esta previamente inicializada
        /// </summary>
        /// <param name="albaranes">albaranes a generar la factura</param>
        /// <param name="factura">factura base a generar</param>
        /// <returns>Factura generada</returns>
        private Facturas InternalGeneraFactura(TList<Albaranes> albaranes, Facturas factura, long? idFacturacionContratoVenta)
        {
            // The tax year is recalculated only for new invoices, so an existing invoice keeps its
            // year even if its date changes.
            if (factura.IsNew)
                factura.EjercicioFactura = factura.EjercicioFactura = QueryService.ExecuteScalar<int?>(string.Format("select [dbo].GetTaxYear('{0:yyyyMMdd}')", factura.FechaFactura))
                    .GetValueOrDefault(factura.EjercicioFactura);

            if (albaranes == null)
                return null;

            // The totals are reset before summing, so running this again on the same invoice does
            // not add the amounts twice.
            factura.BaseImponible = 0;
            factura.BaseImponibleEuro = decimal.Zero;
            factura.ImporteTotal = 0;
            factura.ImporteTotalEuro = decimal.Zero;
            factura.ImporteIVA = 0;
            factura.ImporteIVAEuro = decimal.Zero;
            factura.ImporteTransporte = 0;
            factura.ImporteDtoProntoPago = 0;
            factura.BaseRetencion = 0;
            factura.BaseRetencionEuro = 0;

            // An empty list is still processed when it has deleted items, so notes removed from
            // the invoice are released and the totals drop to zero.
            if (albaranes.Count == 0)
                if (albaranes.DeletedItems == null || albaranes.DeletedItems.Count == 0)
                    return null;

            // Notes removed from the invoice go back to the ABloquear state, unlocked and
            // unlinked, and are saved at once so they can be invoiced again.
            foreach (var albaran in albaranes.DeletedItems)
            {
                albaran.EjercicioFactura = null;
                albaran.IdFactura = null;
                albaran.IdSysFactura = null;
                albaran.EstadoAlbaran = (byte)EstadoAlbaran.Facturable;
                albaran.Bloqueado = false;
                albaran.RemoveDeleteMark();
                AlbaranesService.Instance.DeepSave(albaran);
            }

            foreach (var alb in albaranes)
            {
                if (!alb.IdCliente.Equals(factura.IdCliente))
                    throw new Exception(Resources.exc_CantInvoiceDelivery_DiferenClient);

                alb.EjercicioFactura = factura.EjercicioFactura;
                alb.IdFactura = factura.IdFactura;
                alb.IdSysFactura = factura.IdSysFactura;
                alb.EstadoAlbaran = (byte)EstadoAlbaran.Facturado;
                alb.Bloqueado = true;

                // The base and the withholding base are converted with the note's own exchange
                // rate. Transport and the discount use the default rate.
                factura.BaseImponible = factura.BaseImponible + MonedasService.Convert(alb.BaseImponible, alb.IdMoneda, factura.IdMoneda, alb.FactorCambioDivisas);
                factura.ImporteTransporte = factura.ImporteTransporte + MonedasService.Convert(alb.ImporteTransporte, alb.IdMoneda, factura.IdMoneda);
                factura.ImporteDtoProntoPago = factura.ImporteDtoProntoPago + MonedasService.Convert(alb.ImporteDtoProntoPago, alb.IdMoneda, factura.IdMoneda);
				factura.BaseRetencion = factura.BaseRetencion + MonedasService.Convert(alb.BaseRetencion, alb.IdMoneda, factura.IdMoneda, alb.FactorCambioDivisas);

                factura.BaseImponibleEuro += alb.BaseImponibleEuro;
				factura.BaseRetencionEuro += alb.BaseRetencionEuro;
            }
            // The deleted items are cleared once they are handled, so a later save does not delete
            // them from the database.
            albaranes.DeletedItems.Clear();

            factura.AlbaranesCollection = albaranes;
            if (factura.TratamientoIVA != (byte)TratamientoIVA.Exento)
            {
                factura.ImporteIVA = new DesgloseIVADocumento(factura).TotalIVA;
                factura.ImporteIVAEuro = new DesgloseIVADocumento(factura, true).TotalIVA;
            }

            factura.ImporteRetencion = factura.BaseRetencion * factura.PorcentajeRetencion / 100;
            factura.ImporteRetencionEuro = factura.ImporteRetencion * factura.FactorCambioDivisas;

            factura.ImporteTotal = factura.BaseImponible + factura.ImporteIVA - factura.ImporteRetencion;
			factura.ImporteTotalEuro = factura.BaseImponibleEuro + factura.ImporteIVAEuro - factura.ImporteRetencionEuro;

			// Comprobamos si los vencimientos existentes de la factura cuadran con los importes
			ValidaVencimientos(factura, idFacturacionContratoVenta);
			
			if (!factura.IsValid)
                throw new Exception(factura.Error);
            return factura;
        }

        protected void ValidaVencimientos(Facturas factura, long? idFacturacionContratoVenta)
        {
            // Due dates are rebuilt when the invoice is new, has none, or its payment terms
            // changed. Otherwise the existing ones are kept only if they still add up to the
            // total.
            if (factura.IsNew || (!factura.IsNew && factura.VencimientoCollection.Count == 0) || (!factura.IsNew && CambiadasCondicionesPago(factura)))
            {
                // Si tiene vencimientos los borramos
                VencimientoService.Instance.Delete(factura.VencimientoCollection);

                factura.VencimientoCollection = GeneraVencimientos(factura);
                return;
            }

            decimal sum = 0;
            foreach (Vencimiento ve in factura.VencimientoCollection)
            {
                sum += ve.ImporteVencimiento;
            }
            // Any difference, even 0.01, replaces all due dates. Dates edited by hand are kept
            // only while their sum equals ImporteTotal exactly.
            if (sum != factura.ImporteTotal)
            {
                // Eliminamos los vencimientos del objeto
                VencimientoService.Instance.Delete(factura.VencimientoCollection);
                factura.VencimientoCollection = GeneraVencimientos(factura);
            }
        }

        /// <summary>
        /// Comprueba si se han cambiado las condiciones de pago para poder regenerar los vencimientos
        /// </summary>
        /// <param name="factura">Factura a comprobar</param>
        /// <returns>Si se han realizado los cambios en las condiciones de pagos</returns>
        private bool CambiadasCondicionesPago(Facturas factura)
        {
            // These are the fields that GeneraVencimientos reads. A change to any of them makes
            // the existing due dates stale.
            return factura.IsPropertyChanged(FacturasColumn.FechaFactura) || factura.IsPropertyChanged(FacturasColumn.IdFormaPago) ||
                factura.IsPropertyChanged(FacturasColumn.CCC) || factura.IsPropertyChanged(FacturasColumn.DiasPrimerPago) ||
                factura.IsPropertyChanged(FacturasColumn.DiasSiguientesPagos) || factura.IsPropertyChanged(FacturasColumn.DiaPago1) ||
                factura.IsPropertyChanged(FacturasColumn.DiaPago2) || factura.IsPropertyChanged(FacturasColumn.InicioNoPago) ||
                factura.IsPropertyChanged(FacturasColumn.FinNoPago) || factura.IsPropertyChanged(FacturasColumn.VencimientoNatural);
        }
		
		/// <summary>
		/// Genera una nueva factura a partir del contrato y del albarán de estimación.
		/// </summary>
		/// <remarks>Mira la configuración 'ModoFacturacionEstimada' para ver si el proceso es diteernte</remarks>
		/// <param name="estimatedInvoice">FacturacionContrato a facturar</param>
		/// <returns>Facturas generada</returns>
		public Facturas GeneraFacturaPorContrato(string idSerieFacturacion, FacturacionContrato estimatedInvoice)
        {
            // PorcentajeFactura is a percentage, and dividing by this value turns it into the
            // fraction applied to each line price.
            int iUnitsValue = 100;

            if (estimatedInvoice == null)
                throw new Exception("No se ha informado ninguna factura");

            // State 0 means the instalment is not billable, and state 2 means it is already
            // invoiced. Both stop before anything is created.
            if (estimatedInvoice.EstadoFacturaEstimada == 0)
                throw new Exception("Este plazo no es facturable");

            if (estimatedInvoice.EstadoFacturaEstimada == 2)
                throw new Exception("Este plazo ya está facturado");

            // An instalment with no billing item takes the configured one. If both are empty, the
            // request is rejected.
            if (String.IsNullOrEmpty(estimatedInvoice.IdArticuloFacturaEstimada))
                estimatedInvoice.IdArticuloFacturaEstimada = AltrixContext.Current.Config.IdArticuloFacturaEstimada;

            if (String.IsNullOrEmpty(estimatedInvoice.IdArticuloFacturaEstimada))
                throw new Exception("No se ha informado el concepto de la facturación");

            Contratos contrato = ContratosService.Instance.GetByIdSysContrato(estimatedInvoice.IdSysContrato);
            Clientes cliente = ClientesService.Instance.GetByIdCliente(contrato.IdCliente);
            
            Albaranes albaran = AppService.Create<Albaranes>();
            EntityUtil.CopyEntityValues(cliente, albaran);
            EntityUtil.CopyEntityValues(contrato, albaran);
            EntityUtil.CopyEntityValues(estimatedInvoice, albaran);
            // The invoice remarks are the billing condition, a line break, then the instalment
            // remarks.
            albaran.ObservacionesFactura = string.Format("{1}{0}{2}", Environment.NewLine, estimatedInvoice.CondicionFactura, estimatedInvoice.ObservacionesFactura);
            
            albaran.FechaAlbaran = estimatedInvoice.FechaFactura;

            TList<CentroCosteDocumento> centroCostes = CentroCosteDocumentoService.Instance.Copy((ICostCenterDocument)contrato, albaran);

            var lineasContratos = LineasContratosService.Instance.GetByIdSysContrato(contrato.IdSysContrato);
            foreach (var lineaContrato in lineasContratos)
            {
                var lineaAlbaran = AppService.Create<LineasAlbaranes>();
                EntityUtil.CopyEntityValues(albaran, lineaAlbaran);
                EntityUtil.CopyEntityValues(lineaContrato, lineaAlbaran);
                lineaAlbaran.IdLineaContrato = lineaContrato.IdLineaContrato;
                // Every contract line is invoiced at its price scaled by the instalment
                // percentage, with the quantities unchanged.
                lineaAlbaran.PrecioVenta = lineaAlbaran.PrecioVenta * (estimatedInvoice.PorcentajeFactura / iUnitsValue);

                lineaAlbaran.AplicaRetencion = true;
                albaran.LineasAlbaranesCollection.Add(lineaAlbaran);
            }

            Facturas resultado = null;
            using (AxTransaction tx = new AxTransaction())
            {
                // The note must be saved before cost centre amounts are updated from its CCImport.
                AlbaranesService.Instance.Save(albaran);
				CentroCosteDocumentoService.Instance.ActualizaImportes(centroCostes, albaran.CCImport);

                // The instalment's invoice date is passed both as the invoice date and as the last
                // date, which skips the lookup of the latest stored invoice date.
                resultado = Instance.GeneraFactura(idSerieFacturacion, albaran, (int)Albaranes.TipoUltimaFechaEnum.Hoy, estimatedInvoice.FechaFactura, estimatedInvoice.FechaFactura);

                // The instalment is linked to the new invoice inside the same transaction, so it
                // is never left pointing to an invoice that was rolled back.
                estimatedInvoice.IdSysFactura = resultado.IdSysFactura;
                FacturacionContratoService.Instance.Save(estimatedInvoice);

                tx.Complete();
            }

            return resultado;
        }
		
		/// <summary>
		/// Genera una nueva factura a partir del contrato y del albarán de estimación.
		/// <para>Metodo de facturacion por artículo, mira la configuración 'ModoFacturacionEstimada' para ver si el proceso es diteernte</para>
		/// </summary>
		/// <param name="estimatedInvoice">FacturacionContrato a facturar</param>
		/// <returns>Facturas generada</returns>
		public Facturas GeneraFacturaPorArticulo(string idSerieFacturacion, FacturacionContrato estimatedInvoice)
        {
            if (estimatedInvoice == null)
                throw new Exception("No se ha informado ninguna factura");

            if (estimatedInvoice.EstadoFacturaEstimada == 0)
                throw new Exception("Este plazo no es facturable");

            if (estimatedInvoice.EstadoFacturaEstimada == 2)
                throw new Exception("Este plazo ya está facturado");

            if (String.IsNullOrEmpty(estimatedInvoice.IdArticuloFacturaEstimada))
                estimatedInvoice.IdArticuloFacturaEstimada = AltrixContext.Current.Config.IdArticuloFacturaEstimada;

            if (String.IsNullOrEmpty(estimatedInvoice.IdArticuloFacturaEstimada))
                throw new Exception("No se ha informado el concepto de la facturación");

            var contrato = ContratosService.Instance.GetByIdSysContrato(estimatedInvoice.IdSysContrato);
            var cliente = ClientesService.Instance.GetByIdCliente(contrato.IdCliente);

            var albaran = AppService.Create<Albaranes>();
            EntityUtil.CopyEntityValues(cliente, albaran);
            EntityUtil.CopyEntityValues(contrato, albaran);
            EntityUtil.CopyEntityValues(estimatedInvoice, albaran);
            albaran.ObservacionesFactura = string.Format("{1}{0}{2}", Environment.NewLine, estimatedInvoice.CondicionFactura, estimatedInvoice.ObservacionesFactura);

            var centroCostes = CentroCosteDocumentoService.Instance.Copy((ICostCenterDocument)contrato, albaran);

            var lineaAlbaran = AppService.Create<LineasAlbaranes>();
            EntityUtil.CopyEntityValues(albaran, lineaAlbaran);
            var articulo = ArticulosService.Instance.GetByIdArticulo(estimatedInvoice.IdArticuloFacturaEstimada);
            EntityUtil.CopyEntityValues(articulo, lineaAlbaran);

            var lineasContratos = LineasContratosService.Instance.GetByIdSysContrato(contrato.IdSysContrato);
            // Contract line values are copied only when exactly one line has the billing item.
            // Either way the line is not tied to a contract line and has one unit.
            lineasContratos.Filter = "IdArticulo=" + estimatedInvoice.IdArticuloFacturaEstimada;
            if (lineasContratos.Count == 1)
            {
                EntityUtil.CopyEntityValues(lineasContratos[0], lineaAlbaran);
            }
            lineaAlbaran.IdLineaContrato = null;
            lineaAlbaran.Unidades = 1;

            // The single line carries the whole instalment amount as its price.
            lineaAlbaran.PrecioVenta = estimatedInvoice.ImporteTotal;

            albaran.LineasAlbaranesCollection.Add(lineaAlbaran);

            Facturas resultado = null;
            using (AxTransaction tx = new AxTransaction())
            {
                AlbaranesService.Instance.Save(albaran);
				CentroCosteDocumentoService.Instance.ActualizaImportes(centroCostes, albaran.CCImport);

                // In this mode the invoice is always dated today, whatever date the instalment
                // has.
                resultado = GeneraFactura(idSerieFacturacion, albaran, (int)Albaranes.TipoUltimaFechaEnum.Hoy, DateTime.Today, DateTime.Today);

                estimatedInvoice.IdSysFactura = resultado.IdSysFactura;
                FacturacionContratoService.Instance.Save(estimatedInvoice);

                tx.Complete();
            }

            return resultado;
        }
		
		/// <summary>
		/// Asigna la fecha de la factura dependiendo del tipo de fecha que se asigna en configuración
		/// </summary>
		/// <param name="albaranes">Albaranes usados para asociarlos a la factura</param>
		/// <param name="factura">Factura donde almacenar la fecha</param>
		private void AsignaFechaFactura(TList<Albaranes> albaranes, int tipoFecha, DateTime? fechaFactura, Facturas factura)
        {
            // An unknown date type leaves FechaFactura unchanged. PrimerAlbaran and UltimoAlbaran
            // depend on the order of the list and assume it is not empty.
            switch (tipoFecha)
            {
                case (int)Albaranes.TipoUltimaFechaEnum.PrimerAlbaran: // La fecha del primer albaran
                    factura.FechaFactura = albaranes[0].FechaAlbaran;
                    break;
                case (int)Albaranes.TipoUltimaFechaEnum.UltimoAlbaran: // La fecha del último albaran
                    factura.FechaFactura = albaranes[albaranes.Count - 1].FechaAlbaran;
                    break;
                case (int)Albaranes.TipoUltimaFechaEnum.Hoy: // La fecha del día de hoy
                    // The Hoy rule uses DateTime.Now with its time of day. The comparisons
                    // elsewhere use .Date.
                    factura.FechaFactura = fechaFactura.HasValue ? fechaFactura.Value : DateTime.Now;
                    break;
            }
        }
        /// <summary>
        /// Obtiene la última fecha registrada de las facturaciones
        /// </summary>
        /// <returns>Última fecha registrada de las facturaciones</returns>
        private DateTime ObtieneUltimaFechaFactura()
        {
            object fechaF = QueryService.ExecuteScalar("SELECT MAX(FechaFactura) FROM Facturas");

            // With no invoices yet, the current time is used, so the first invoice is not pushed
            // to a later date.
            return (fechaF == null || fechaF == DBNull.Value) ? DateTime.Now : DateTime.Parse(fechaF.ToString());
        }

		public void RecalcularFactura(Facturas factura)
		{
			if (factura == null)
				return;

			// An invoice that is already posted to accounting cannot be recalculated.
			if (factura.EstadoFactura == (Int32)EstadoFactura.Contabilizada)
				throw new Exception(Resources.exc_CantCalculateCountedInvoice);
			
			TransactionManager tm = null;

			try
			{
				// The method commits only a transaction it opened itself. Inside a caller's
				// transaction, committing is left to the caller.
				bool hadTransaction = ConnectionScope.Current.HasTransaction;

				tm = ConnectionScope.ValidateOrCreateTransaction();

				// The stored due dates are deleted first, and the in-memory list is cleared,
				// before new ones are generated from the recalculated total.
				EliminaVencimientos(factura);

				var albaranes = AlbaranesService.Instance.GetByIdSysFactura(factura.IdSysFactura);

				factura.BaseImponible = 0;
				factura.BaseImponibleEuro = 0;
				factura.ImporteTotal = 0;
				factura.ImporteTotalEuro = 0;
				factura.ImporteIVA = 0;
				factura.ImporteIVAEuro = 0;
				factura.ImporteTransporte = 0;
				factura.ImporteDtoProntoPago = 0;
				factura.BaseRetencion = 0;
				factura.BaseRetencion = 0;
				factura.ImporteRetencion = 0;
				factura.ImporteRetencionEuro = 0;

				// As in GeneraFactura, the first note seeds the invoice and later notes are added.
				// With no notes, all totals stay zero.
				for (int i = 0; i < albaranes.Count; i++)
				{
					Albaranes alb = albaranes[i];
					if (i == 0)
					{
						EntityUtil.CopyEntityValues(alb, factura);
					}
					else
					{
						factura.FactorCambioDivisas = alb.FactorCambioDivisas;
						factura.BaseImponible = factura.BaseImponible + MonedasService.Convert(alb.BaseImponible, alb.IdMoneda, factura.IdMoneda);
						factura.ImporteTransporte = factura.ImporteTransporte + MonedasService.Convert(alb.ImporteTransporte, alb.IdMoneda, factura.IdMoneda);
						factura.ImporteDtoProntoPago = factura.ImporteDtoProntoPago + MonedasService.Convert(alb.ImporteDtoProntoPago, alb.IdMoneda, factura.IdMoneda);
						factura.BaseImponibleEuro = factura.BaseImponibleEuro + alb.BaseImponibleEuro;
						factura.BaseRetencion = factura.BaseRetencion + alb.BaseRetencion;
						factura.BaseRetencionEuro = factura.BaseRetencionEuro + alb.BaseRetencionEuro;
					}
				}

				if (factura.TratamientoIVA != (byte)TratamientoIVA.Exento)
				{
					factura.ImporteIVA = new DesgloseIVADocumento(factura).TotalIVA;
					factura.ImporteIVAEuro = new DesgloseIVADocumento(factura, true).TotalIVA;
				}

				factura.ImporteRetencion = factura.BaseRetencion * factura.PorcentajeRetencion / 100;
				factura.ImporteRetencionEuro = factura.BaseRetencionEuro * factura.PorcentajeRetencion / 100;

				factura.ImporteTotal = factura.BaseImponible + factura.ImporteIVA - factura.ImporteRetencion;
				factura.ImporteTotalEuro = factura.BaseImponibleEuro + factura.ImporteIVAEuro - factura.ImporteRetencionEuro;

				if (factura.ImporteTotal != 0)
					factura.FactorCambioDivisas = factura.ImporteTotalEuro / factura.ImporteTotal;

				factura.VencimientoCollection = GeneraVencimientos(factura);
				DeepSave(factura);
				
				if (!hadTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch
			{
				// Any failure rolls back the open transaction, even one opened by the caller,
				// before rethrowing.
				if (tm != null && tm.IsOpen)
					tm.Rollback();

				throw;
			}
		}

        /// <summary>
        /// Devuelve el numero de series disponibles para facturacion.
        /// </summary>
        /// <returns>numero de series disponibles para facturacion.</returns>
        public int GetNumSeriesAvailable()
        {
            // Only the series in group 'FacturasVentas' are counted.
            return QueryService.ExecuteScalar<int>("SELECT COUNT(*) FROM Series WHERE GrupoSerie = 'FacturasVentas'");
        }
        /// <summary>
        /// Metodo para generar los vencimientos de la factura
        /// </summary>
        /// <param name="factura"></param>
        /// <returns>vencimientos generadas para la factura</returns>
        protected TList<Vencimiento> GeneraVencimientos(Facturas factura)
        {
            if (factura == null)
                return null;

            // A missing or non-positive number of payments is stored as 1 on the invoice itself.
            if (factura.NumeroPagos == null || factura.NumeroPagos <= 0)
                factura.NumeroPagos = 1;

            // Each payment is rounded to cents, and the last one absorbs the remainder. For
            // example, 100.00 in 3 payments gives 33.33, 33.33 and 33.34.
            decimal importePago = Math.Round(factura.ImporteTotal / (decimal)factura.NumeroPagos.Value, 2);
            decimal importeTotal = 0;
            TList<Vencimiento> vencimientos = new TList<Vencimiento>();

            #region Determinar fecha de inicio del vencimiento

            DateTime fechaVencimiento = factura.FechaFactura;

            // Según el ContarPago debe iniciar la fecha de pago en otra parte que no sea en la FechaFactura
            if (factura.ContarPago == (byte)ContarPago.FechaBL)
            {
                // Buscamos la fecha de carga del buque en los albaranes de la factura, y si no se encuentra, es la misma fecha de la FechaFactura
                TList<Albaranes> albaranes = factura.AlbaranesCollection;
                // The loading date is taken from the notes. The last note with a date wins, and
                // with none the invoice date stays.
                if (!factura.IsNew && !albaranes.IsLoaded)
                    albaranes = new AlbaranesService().GetByIdSysFactura(factura.IdSysFactura);

                foreach (Albaranes alb in albaranes)
                    if (alb.FechaBillOfLading != null)
                        fechaVencimiento = alb.FechaBillOfLading.Value;
            }
            else if (factura.ContarPago == (byte)ContarPago.FechaFindeMes)
            {
                // Poner como fecha base el último día del mes
                fechaVencimiento = factura.FechaFactura.AddDays(1 - factura.FechaFactura.Day).AddMonths(1).AddDays(-1);
            }

            // The first-payment days are added to the base date before any fixed payment day is
            // applied.
            fechaVencimiento = ObtieneFecha(fechaVencimiento, factura.DiasPrimerPago, factura.VencimientoNatural);

            #endregion

            for (int i = 0; i < factura.NumeroPagos; i++)
            {
                Vencimiento vencimiento = AppService.Create<Vencimiento>();
				vencimiento.IdSysFactura = factura.IdSysFactura;
				vencimiento.IdCliente = factura.IdCliente;
                vencimiento.Orden = i;
                vencimiento.ImporteVencimiento = importePago;
                importeTotal = importeTotal + importePago;

                #region Dias pago

                // Si no tiene dias de pago no hacemos nada de esto
                if (factura.DiaPago1 != null && factura.DiaPago1 > 0)
                {
                    // Miramos si el dia de la fechaFactura es menor al primer dia de pago, en ese caso, 
                    // el dia de de la fecha de vencimiento es el dia de pago1
                    if (fechaVencimiento.Day <= factura.DiaPago1)
                    {
                        // ObtieneFecha caps the day at the length of the month. For example, a
                        // payment day of 31 in February gives the 28th or 29th.
                        fechaVencimiento = ObtieneFecha(fechaVencimiento.Year, fechaVencimiento.Month, factura.DiaPago1.Value);
                    }
                    // En caso de que la fechaFactura sea mayor al primer dia de pago, miramos si el segundo
                    // dia de pago existe
                    else if (factura.DiaPago2 != null && factura.DiaPago2 > 0)
                    {
                        // Si la fechaFactura es mayor al segundo dia de pago la fecha de vencimiento inicial será
                        // el primer dia de pago del mes siguiente, en caso contrario, el dia sera el dia2
                        if (fechaVencimiento.Day > factura.DiaPago2)
                        {
                            // Dia del mes siguiente del dia 1
                            fechaVencimiento = ObtieneFecha(fechaVencimiento.Year, fechaVencimiento.Month, factura.DiaPago1.Value).AddMonths(1);
                        }
                        else
                        {
                            // Dia de este mes del dia 2
                            fechaVencimiento = ObtieneFecha(fechaVencimiento.Year, fechaVencimiento.Month, factura.DiaPago2.Value);
                        }
                    }
                    // Si no tiene segundo dia, este mes sera el primer dia de pago mas un mes
                    else
                    {
                        fechaVencimiento = ObtieneFecha(fechaVencimiento.Year, fechaVencimiento.Month, factura.DiaPago1.Value).AddMonths(1);
                    }
                }

                #endregion

                #region Inicio-Fin no pago

                // The no-payment window is moved into the year of the due date. A date inside it
                // moves to the same day one month after the window's end month. For example, 15
                // Aug in a 1 Aug–31 Aug window becomes 15 Sep.
                if (factura.InicioNoPago.HasValue && factura.FinNoPago.HasValue)
                {
                    // This assumes that the start day and end day of the window exist in that year
                    // and that the window does not cross the year end.
                    DateTime inicioNoPago = new DateTime(fechaVencimiento.Year, factura.InicioNoPago.Value.Month, factura.InicioNoPago.Value.Day);
                    DateTime finNoPago = new DateTime(fechaVencimiento.Year, factura.FinNoPago.Value.Month, factura.FinNoPago.Value.Day);
                    if (fechaVencimiento >= inicioNoPago && fechaVencimiento <= finNoPago)
                        fechaVencimiento = ObtieneFecha(finNoPago.Year, finNoPago.Month, fechaVencimiento.Day).AddMonths(1);
                }

                #endregion

                vencimiento.FechaVencimiento = fechaVencimiento;
				vencimiento.FechaPrevistaCobro = fechaVencimiento;

				// Siguientes pagos
				if (factura.NumeroPagos > 1)
                    fechaVencimiento = ObtieneFecha(fechaVencimiento, factura.DiasSiguientesPagos, factura.VencimientoNatural);

                vencimientos.Add(vencimiento);
            }

            // Si se tiene mas de un pago
            if (factura.NumeroPagos > 1)
                // Si la suma de los vencimientos es distinto al importe total cambiamos el ultimo
                // vencimiento con el diferencial
                vencimientos[factura.NumeroPagos.Value - 1].ImporteVencimiento += factura.ImporteTotal - importeTotal;

            return vencimientos;
        }
        /// <summary>
        /// Simula el reparto en vencimientos de un importe
        /// </summary>
        /// <param name="fechaFactura">Fecha para simular los vencimientos</param>
        /// <param name="importeTotal">Importe para simular los vencimientos</param>
        /// <param name="numeroPagos">Número de pagos para simular los vencimientos</param>
        /// <param name="diasPrimerPago">Días para el primer pago para simular los vencimientos</param>
        /// <param name="diasSiguientesPagos">Días para los siguientes pagos para simular los vencimientos</param>
        /// <param name="diaPago1">Primer día de pago para simular los vencimientos</param>
        /// <param name="diaPago2">Segundo día de pago para simular los vencimientos</param>
        /// <param name="inicioNoPago">Fecha de inicio de no cobrar para simular los vencimientos</param>
        /// <param name="finNoPago">Fecha de fin de no cobrar para simular los vencimientos</param>
        /// <param name="vencimientoNatural">Indica si el vencimiento es natural</param>
        /// <returns>Vencimientos generados para la simulación</returns>
        public TList<Vencimiento> SimulaVencimientos(DateTime fechaFactura, decimal importeTotal, int numeroPagos,
            int diasPrimerPago, int? diasSiguientesPagos, int? diaPago1, int? diaPago2, DateTime? inicioNoPago, DateTime? finNoPago, bool vencimientoNatural)
        {
            if (numeroPagos <= 0)
                numeroPagos = 1;

            decimal importePago = Math.Round(importeTotal / (decimal)numeroPagos, 2);
            decimal importeTotalCreado = 0;
            TList<Vencimiento> vencimientos = new TList<Vencimiento>();

            // This mirrors GeneraVencimientos without the loading-date and month-end bases and
            // without saving. The results are plain Vencimiento objects used only for forecasting.
            DateTime fechaVencimiento = ObtieneFecha(fechaFactura, diasPrimerPago, vencimientoNatural);

            for (int i = 0; i < numeroPagos; i++)
            {
                Vencimiento vencimiento = new Vencimiento();

                vencimiento.Orden = i;
                vencimiento.ImporteVencimiento = importePago;
                importeTotalCreado = importeTotalCreado + importePago;

                //Dias pago
                if (diaPago1 != null && diaPago1 > 0)
                {
                    // Miramos si el dia de la fechaFactura es menor al primer dia de pago, en ese caso, 
                    // el dia de de la fecha de vencimiento es el dia de pago1
                    if (fechaVencimiento.Day <= diaPago1)
                    {
                        fechaVencimiento = ObtieneFecha(fechaVencimiento.Year, fechaVencimiento.Month, diaPago1.Value);
                    }
                    // En caso de que la fechaFactura sea mayor al primer dia de pago, miramos si el segundo
                    // dia de pago existe
                    else if (diaPago2 != null && diaPago2 > 0)
                    {
                        // Si la fechaFactura es mayor al segundo dia de pago la fecha de vencimiento inicial será
                        // el primer dia de pago del mes siguiente, en caso contrario, el dia sera el dia2
                        if (fechaVencimiento.Day > diaPago2)
                        {
                            // Dia del mes siguiente del dia 1
                            fechaVencimiento = ObtieneFecha(fechaVencimiento.Year, fechaVencimiento.Month, diaPago1.Value).AddMonths(1);
                        }
                        else
                        {
                            // Dia de este mes del dia 2
                            fechaVencimiento = ObtieneFecha(fechaVencimiento.Year, fechaVencimiento.Month, diaPago2.Value);
                        }
                    }
                    // Si no tiene segundo dia, este mes sera el primer dia de pago mas un mes
                    else
                    {
                        fechaVencimiento = ObtieneFecha(fechaVencimiento.Year, fechaVencimiento.Month, diaPago1.Value).AddMonths(1);
                    }
                }
                // Inicio-Fin no pago
                if (inicioNoPago != null && finNoPago != null)
                {
                    DateTime diaInicial = new DateTime(fechaVencimiento.Year, inicioNoPago.Value.Month, inicioNoPago.Value.Day);
                    DateTime diaFinal = new DateTime(fechaVencimiento.Year, finNoPago.Value.Month, finNoPago.Value.Day);
                    if (fechaVencimiento >= diaInicial && fechaVencimiento <= diaFinal)
                        fechaVencimiento = ObtieneFecha(diaFinal.Year, diaFinal.Month, fechaVencimiento.Day).AddMonths(1);
                }

                vencimiento.FechaVencimiento = fechaVencimiento;

                // Siguientes pagos
                if (numeroPagos > 1)
                    fechaVencimiento = ObtieneFecha(fechaVencimiento, diasSiguientesPagos, vencimientoNatural);

                vencimientos.Add(vencimiento);
            }

            // Si la suma de los vencimientos es distinto al importe total cambiamos el ultimo
            // vencimiento con el diferencial
            if (numeroPagos > 1)
                vencimientos[numeroPagos - 1].ImporteVencimiento += importeTotal - importeTotalCreado;

            return vencimientos;
        }
        /// <summary>
        /// Concatena 3 valores en una sola fecha
        /// </summary>
        /// <param name="year">Año</param>
        /// <param name="month">Mes</param>
        /// <param name="day">Día</param>
        /// <returns>La concatenación de los 3 parámetros métodos de entrada que se devuelve como una fecha</returns>
        private DateTime ObtieneFecha(int year, int month, int day)
        {
            // The day is capped at the last day of the month. For example, (2023, 2, 31) gives 28
            // Feb 2023.
            return new DateTime(year, month, Math.Min(day, DateTime.DaysInMonth(year, month)));
        }
        /// <summary>
        /// Dependiendo de las dias en el que sume a la fecha y del campo vencimiento natural
        /// se devuelve la nueva fecha
        /// </summary>
        /// <param name="fecha">Fecha a evaluar para sumar los dias</param>
        /// <param name="dias">Dias a sumar a la fecha</param>
        /// <param name="vencimientoNatural">Indica si el vencimeinto es natural</param>
        /// <returns>La nueva fecha a la sumar los días</returns>
        protected DateTime ObtieneFecha(DateTime fecha, int? dias, bool vencimientoNatural)
        {
            // Null days leave the date unchanged, which is how a single-payment plan with no
            // following days behaves.
            if (dias == null)
                return fecha;

            DateTime newValue = new DateTime();

            // Dependiendo del tipo de vencimiento
            if (!vencimientoNatural && dias % 30 == 0)
            {
                int meses = dias.Value / 30;
                newValue = fecha.AddMonths(meses);
            }
            else
                newValue = fecha.AddDays(dias.Value);

            return newValue;
        }

        /// <summary>
        /// Elimina los vencimientos de una factura
        /// </summary>
        /// <param name="factura">Factura base para eliminar sus vencimientos</param>
        public void EliminaVencimientos(Facturas factura)
        {
			VencimientoService service = new VencimientoService();
			TList<Vencimiento> vencimientos = service.GetByIdSysFactura(factura.IdSysFactura);

			service.Delete(vencimientos);

			// The in-memory collection is cleared as well, so a later deep save does not bring
			// back the deleted rows.
			factura.VencimientoCollection.Clear();
        }
        /// <summary>
        /// Método que genera un informe con las estadisticas de las facturas
        /// </summary>
        /// <param name="statsConfig"> Configuracion del informe</param>
        /// <returns>Un DataTable con la información estadística de la facturas</returns>
        public DataTable GetStatisticsInfo(StatsConfig statsConfig)
        {
            StringBuilder columns = new StringBuilder();
            StringBuilder from = new StringBuilder();
            StringBuilder where = new StringBuilder();

            // Clientes is always joined, because the customer filters and the RazonSocial column
            // refer to it.
            from.Append(" LEFT JOIN Clientes on Facturas.IdCliente = Clientes.IdCliente ");

            if (statsConfig.ViewClientes)
            {
                AddToken(columns, "Clientes.RazonSocial", ",");
            }

            if (statsConfig.ViewPaises)
            {
                AddToken(columns, "Paises.Pais", ",");
                from.Append(" LEFT JOIN Paises ON Paises.IdPais= Clientes.IdPais ");
            }

            if (statsConfig.ViewClasificacionCliente)
            {
                AddToken(columns, "Cl.ClasificacionCliente", ",");
                from.Append(" LEFT JOIN ClasificacionCliente Cl on Clientes.IdClasificacionCliente = Cl.IdClasificacionCliente ");
            }

            if (statsConfig.ViewGrupo)
            {
                AddToken(columns, "NombreGrupoEmpresarial", ",");
                from.Append(" LEFT JOIN GrupoEmpresarial g on g.IdGrupoEmpresarial = Clientes.IdGrupoEmpresarial ");
            }

            if (statsConfig.ViewRepresentante)
            {
                AddToken(columns, "R1.Representante", ",");
                from.Append(" LEFT JOIN Representantes R1 on R1.IdRepresentante = Facturas.IdRepresentante ");
            }

            if (statsConfig.ViewRepresentante2)
            {
                AddToken(columns, "R2.Representante", ",");
                from.Append(" LEFT JOIN Representantes R2 on R2.IdRepresentante = Facturas.IdRepresentante2 ");
            }

            if (!string.IsNullOrEmpty(statsConfig.IdCliente))
            {
                // Every text filter is inserted as a SQL literal through EscapeSql.
                AddToken(where, String.Format(" Facturas.IdCliente = '{0}' ", EscapeSql(statsConfig.IdCliente)), " AND ");
            }

            if (!String.IsNullOrEmpty(statsConfig.IdClasificacionCliente))
            {
                AddToken(where, String.Format(" Clientes.IdClasificacionCliente = '{0}' ", EscapeSql(statsConfig.IdClasificacionCliente)), " AND ");
            }
                
            if (statsConfig.Desde != null)
            {
                // The year and month are checked together, so the range may cross the year end.
                AddToken(where, String.Format(" (Ejercicio > {0} or (Ejercicio = {0} and Mes >= {1})) ", statsConfig.Desde.Value.Year, statsConfig.Desde.Value.Month), " AND ");
            }

            if (statsConfig.Hasta != null)
            {
                AddToken(where, String.Format(" (Ejercicio < {0} or (Ejercicio = {0} and Mes <= {1})) ", statsConfig.Hasta.Value.Year, statsConfig.Hasta.Value.Month), " AND ");
            }

            if (!String.IsNullOrEmpty(statsConfig.IdGrupoEmpresarial))
            {
                AddToken(where, String.Format(" Clientes.IdGrupoEmpresarial = '{0}' ", EscapeSql(statsConfig.IdGrupoEmpresarial)), " AND ");
            }

            if (!String.IsNullOrEmpty(statsConfig.IdRepresentante))
            {
                AddToken(where, String.Format(" Facturas.IdRepresentante = '{0}' ", EscapeSql(statsConfig.IdRepresentante)), " AND ");
            }

            if (!String.IsNullOrEmpty(statsConfig.IdRepresentante2))
            {
                AddToken(where, String.Format(" Facturas.IdRepresentante2 = '{0}' ", EscapeSql(statsConfig.IdRepresentante2)), " AND ");
            }

            string extraTables = from.ToString();

            if (where.Length > 0)
                extraTables += " WHERE " + where.ToString();

            // The stored procedure receives the chosen columns and the FROM/WHERE text as
            // arguments and builds the query with them.
            var ds = ConnectionScope.Current.DataProvider.ExecuteDataSet("_Facturas_EstadisticasMensuales", 
				columns.ToString(), extraTables);

            if (ds!= null && ds.Tables.Count > 0)
                return ds.Tables[0];

            return null;
        }
        /// <summary>
        /// Metodo para insertar los tokens en el comando sql
        /// </summary>
        /// <param name="sb">StringBuilder</param>
        /// <param name="token">string</param>
        /// <param name="delimiter">string</param>
        private void AddToken(StringBuilder sb, string token, string delimiter)
        {
            // The delimiter is added only between tokens, never before the first one.
            if (sb.Length > 0)
                sb.AppendFormat(" {0} ", delimiter);

            sb.Append(token);
        }

        /// <summary>
        /// Duplica las comillas simples de un valor que se inserta en un literal SQL
        /// </summary>
        /// <param name="value">Valor a insertar</param>
        /// <returns>Valor seguro para un literal SQL</returns>
        private static string EscapeSql(string value)
        {
            // Single quotes are doubled. For example, O'Neil becomes O''Neil. Null passes through
            // unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        #region GetIVADesglosado

        /// <summary>
        /// Obtiene el desglose de IVA de una factura por el identificador compuesto de Ejercicio-IdFactura
        /// </summary>
        /// <param name="ejercicioFactura">Ejercicio de la factura</param>
        /// <param name="idFactura">Identificador de factura</param>
        /// <returns>Desglose de IVA</returns>
        public DesgloseIVADocumento GetIVADesglosado(int ejercicioFactura, string idFactura)
        {
            var defaultInvoice = new Facturas();
            // With no series given, the default value of a new invoice's IdSerieFacturacion is
            // used.
            AppService.SetDefaultValue(defaultInvoice, FacturasColumn.IdSerieFacturacion.ToString());

			return GetIVADesglosado(ejercicioFactura, idFactura, defaultInvoice.IdSerieFacturacion);
        }

        /// <summary>
        /// Obtiene el desglose de IVA de una factura por el identificador compuesto de Ejercicio-IdFactura
        /// </summary>
        /// <param name="ejercicioFactura">Ejercicio de la factura</param>
        /// <param name="idFactura">Identificador de factura</param>
        /// <param name="idSerie">Serie de facturación</param>
        /// <returns>Desglose de IVA</returns>
        public DesgloseIVADocumento GetIVADesglosado(int ejercicioFactura, string idFactura, string idSerie)
        {
			var factura = GetByIdSerieFacturacionEjercicioFacturaIdFactura(idSerie, ejercicioFactura, idFactura);

			return GetIVADesglosado(factura);
        }

        /// <summary>
        /// Obtiene el desglose de IVA de una factura por el identificador compuesto de Ejercicio-IdFactura
        /// </summary>
        /// <param name="ejercicioFactura">Ejercicio de la factura</param>
        /// <param name="idFactura">Identificador de factura</param>
        /// <returns>Desglose de IVA</returns>
        public DesgloseIVADocumento GetIVADesglosado(int ejercicioFactura, string idFactura, bool enEuros)
        {
            var defaultInvoice = new Facturas();
            AppService.SetDefaultValue(defaultInvoice, FacturasColumn.IdSerieFacturacion.ToString());

            return GetIVADesglosado(ejercicioFactura, idFactura, defaultInvoice.IdSerieFacturacion, enEuros);
        }

        /// <summary>
        /// Obtiene el desglose de IVA de una factura por el identificador compuesto de Ejercicio-IdFactura
        /// </summary>
        /// <param name="ejercicioFactura">Ejercicio de la factura</param>
        /// <param name="idFactura">Identificador de factura</param>
        /// <param name="idSerie">Serie de facturación</param>
        /// <returns>Desglose de IVA</returns>
        public DesgloseIVADocumento GetIVADesglosado(int ejercicioFactura, string idFactura, string idSerie, bool enEuros)
        {
            var factura = GetByIdSerieFacturacionEjercicioFacturaIdFactura(idSerie, ejercicioFactura, idFactura);

            return GetIVADesglosado(factura, enEuros);
        }

		/// <summary>
		/// Obtiene el desglose de IVA de una factura
		/// </summary>
		/// <param name="factura">Factura a obtener el desglose de IVA</param>
		/// <returns>Desglose de IVA</returns>
		public DesgloseIVADocumento GetIVADesglosado(Facturas factura)
        {
            // A missing invoice gives an empty breakdown instead of null.
            if (factura == null)
                return new DesgloseIVADocumento();

            return new DesgloseIVADocumento(factura);
        }

        /// <summary>
        /// Obtiene el desglose de IVA de una factura
        /// </summary>
        /// <param name="factura">Factura a obtener el desglose de IVA</param>
        /// <returns>Desglose de IVA</returns>
        public DesgloseIVADocumento GetIVADesglosado(Facturas factura, bool enEuros)
        {
            if (factura == null)
                return new DesgloseIVADocumento();

			return new DesgloseIVADocumento(factura, enEuros);
        }

        #endregion

        /// <summary>
        /// Obtiene las facturas por representante
        /// </summary>
        /// <param name="info">Datos para hacer la consulta</param>
        /// <returns>Las facturas por representante</returns>
        public DataSet ObtieneFacturasPorRepresentante(ComissionTrackingData info)
        {
            string filtroPendientes = null;

            // Pending only means that no purchase delivery note is linked through a 'R' relation.
            if (info.SoloPendientes)
            {
                filtroPendientes = " AND AlbaranCompra.IdAlbaran IS NULL ";
            }

            StringBuilder cadenaSql = new StringBuilder();
            // The dates are compared as yyyyMMdd numbers, so the time of day is ignored and both
            // ends are inclusive. Missing bounds become MinValue and MaxValue.
            cadenaSql.AppendFormat(@"select Facturas.IdSysFactura, Facturas.FechaFactura, Facturas.EjercicioFactura, Facturas.IdFactura, Albaranes.IdContrato, Albaranes.IdSysAlbaran, Albaranes.IdAlbaran, 
                    Albaranes.IdRepresentante, Albaranes.TipoComision, Albaranes.FactorComision, 
                    dbo.ConvertCurrency(Albaranes.ImporteComision, Albaranes.IdMoneda, coalesce(Albaranes.IdMonedaComision, albaranes.idmoneda), Albaranes.factorcambiodivisas) ImporteComision, 
                    FacturaCompra.SerieProveedor, FacturaCompra.IdFacturaProveedor, FacturaCompra.IdSysFactura AS IdSysFacturaCompra, Representantes.IdProveedor, Facturas.ImporteTotal, 
                    COALESCE((SELECT (SUM(ImporteCobro)) FROM Cobro WHERE Cobro.IdSysFactura = Facturas.IdSysFactura ), 0) AS ImportePendiente,
                    Facturas.RazonSocial, Paises.Pais, coalesce(Albaranes.IdMonedaComision, albaranes.idmoneda) as IdMoneda, Albaranes.FactorCambioDivisas
                    FROM Facturas
                    INNER JOIN Albaranes ON Albaranes.IdSysFactura = Facturas.IdSysFactura
                    LEFT JOIN RelacionCompraVenta ON RelacionCompraVenta.IdSysAlbaranVenta = Albaranes.IdSysAlbaran AND RelacionCompraVenta.TipoRelacionCompraVenta = 'R'
                    LEFT JOIN AlbaranCompra ON AlbaranCompra.IdSysAlbaran = RelacionCompraVenta.IdSysAlbaranCompra
                    LEFT JOIN FacturaCompra ON FacturaCompra.IdSysFactura = AlbaranCompra.IdSysFactura
                    LEFT JOIN Representantes ON Representantes.IdRepresentante = Albaranes.IdRepresentante
                    INNER JOIN Clientes ON Clientes.IdCliente = Facturas.IdCliente
                    LEFT JOIN Paises ON Paises.IdPais = Clientes.IdPais
                    WHERE convert( char(8), Facturas.FechaFactura, 112) >= {0:yyyyMMdd} AND 
                        convert( char(8), Facturas.FechaFactura, 112) <= {1:yyyyMMdd} AND 
                        COALESCE( RelacionCompraVenta.TipoRelacionCompraVenta, 'R' ) ='R' {2}",
            info.Desde.GetValueOrDefault(DateTime.MinValue), info.Hasta.GetValueOrDefault(DateTime.MaxValue), filtroPendientes);

            if (!string.IsNullOrEmpty(info.IdRepresentante))
            {
                cadenaSql.AppendFormat(" AND Albaranes.IdRepresentante = '{0}' ", EscapeSql(info.IdRepresentante));
            }
            else
            {
                // Without a sales agent filter, only notes that have one are listed.
                cadenaSql.AppendLine(@" AND Albaranes.IdRepresentante IS NOT NULL");
            }

            cadenaSql.Append(" ORDER BY Facturas.IdFactura");

            return QueryService.ExecuteQuery(cadenaSql.ToString());
        }
		
		/// <summary>
		/// Obtiene un calendario de facturación para todos los contratos pendientes de facturar.
		/// </summary>
		/// <returns></returns>
		public DataSet GetInvoicePlanning(DateTime? desde, DateTime? hasta, string idCliente, string idRepresentante, string idResponsable)
		{
			SqlStringBuilder query = new SqlStringBuilder();

			// Both bounds cover whole days, from 00:00:00 on the start day to 23:59:59 on the end
			// day.
			if (desde != null)
				query.AppendGreaterThanOrEqual("FechaFactura", desde.Value.ToString("yyyyMMdd 00:00:00"));

			if (hasta != null)
				query.AppendLessThanOrEqual("FechaFactura", hasta.Value.ToString("yyyyMMdd 23:59:59"));

			if (!String.IsNullOrEmpty(idCliente))
				query.AppendEquals("Contratos.IdCliente", idCliente);

			if (!string.IsNullOrEmpty(idRepresentante))
			{
				// The agent may be the first or second agent of the contract, or be linked through
				// RepresentanteDocumento, so the three conditions are grouped with OR.
				query.BeginGroup();

				query.AppendEquals(string.Empty, "Contratos.IdRepresentante", idRepresentante);
				query.AppendEquals(SqlUtil.OR, "Contratos.IdRepresentante2", idRepresentante);
				query.AppendInQuery(SqlUtil.OR, "Contratos.IdSysContrato", string.Format(@"SELECT CAST(IdDocumento as bigint) IdDocumento FROM RepresentanteDocumento WHERE IdTabla={0} AND IdRepresentante='{1}'",
					(Int32)TableID.Contratos, EscapeSql(idRepresentante)));
				query.EndGroup();
			}

			if (!String.IsNullOrEmpty(idResponsable))
				query.AppendEquals("Proyecto.IdResponsableProyecto", idResponsable);

			DataSet ds = ConsultaService.Instance.Execute((int)ConsultasContrato.ClienteFacturacion, query.ToString());

			DateRangeDataTable<decimal> dt = new DateRangeDataTable<decimal>();
			dt.TableName = "DayView";
			ds.Tables.Add(dt);

			dt.FixedFields = new[] { ContratosColumn.IdSysContrato.ToString(), ContratosColumn.IdCliente.ToString(), ClientesColumn.RazonSocial.ToString(), ContratosColumn.IdContrato.ToString(), ProyectoColumn.IdProyecto.ToString(), ProyectoColumn.Proyecto.ToString(), ProyectoColumn.FechaInicio.ToString(), ProyectoColumn.IdResponsableProyecto.ToString() };
			// FoundRow adds up amounts that fall in the same month of a contract, giving the
			// monthly total.
			dt.MergeValues(ds.Tables[0], ContratosColumn.IdSysContrato.ToString(), FacturasColumn.FechaFactura.ToString(), FacturasColumn.ImporteTotal.ToString(), "Datos", true, FoundRow);

			DataTable result = ds.Tables.Add("MonthView");

			foreach (string col in dt.FixedFields)
			{
				if (dt.Columns.Contains(col))
					result.Columns.Add(col, dt.Columns[col].DataType);
			}

			// Añadimos todas los meses que contiene el rango
			for (DateTime d = dt.StartDate.AddDays(-dt.StartDate.Day + 1); d.Date <= dt.EndDate.Date; d = d.AddMonths(1))
			{
				string fecha = d.ToString("yyyyMM") + "0";
				result.Columns.Add(fecha + "_Fras", typeof(string));
				result.Columns.Add(fecha + "_Dia", typeof(int));
				result.Columns.Add(fecha + "_Estado", typeof(string));
				result.Columns.Add(fecha + "_Importe", typeof(decimal));
				result.Columns.Add(fecha + "_Total", typeof(decimal));
			}
			// Copiamos todos los datos en el nuevo DataTable
			Queue<string> fila = new Queue<string>();
			foreach (DataRow row in dt.Rows)
			{
				DataRow newRow = result.NewRow();
				foreach (DataColumn col in dt.Columns)
				{
					DateTime date;
					object value = row[col.ColumnName];
					// Only date columns hold amounts. Every other column is a fixed field and is
					// copied as it is.
					if (DateTime.TryParse(col.ColumnName, out date))
					{
						if (value != System.DBNull.Value)
						{
							int i = 0;
							string key = null;
							// Each invoice of a row gets the first free index in its month. For
							// example, two invoices in March 2024 give 2024030 and 2024031, and
							// extra column groups are created when needed.
							do
							{
								key = date.ToString("yyyyMM") + i;
								i++;
							}
							while (fila.Contains(key));

							fila.Enqueue(key);

							if (!result.Columns.Contains(key + "_Fras"))
							{
								result.Columns.Add(key + "_Fras", typeof(string));
								result.Columns.Add(key + "_Dia", typeof(int));
								result.Columns.Add(key + "_Estado", typeof(string));
								result.Columns.Add(key + "_Importe", typeof(decimal));
							}

							newRow[key + "_Fras"] = "1";
							newRow[key + "_Dia"] = date.Day;
							newRow[key + "_Estado"] = dt.Tags[row, col.ColumnName];
							newRow[key + "_Importe"] = value;

							string totalKey = date.ToString("yyyyMM") + "0_Total";

							// The first invoice of the month sets the total, and later ones add to
							// it.
							if (i == 1)
							{
								newRow[totalKey] = value;
							}
							else
							{
								newRow[totalKey] = Convert.ToDecimal(newRow[totalKey]) + Convert.ToDecimal(value);
							}

							// Copiamos el tag existente hasta el momento para cada valor
							dt.SetTag(row, date, newRow[key + "_Estado"]);
						}
					}
					else
					{
						newRow[col.ColumnName] = value;
					}
				}

				// The _Fras cells are numbered in order within the row. For example, 3 invoices
				// give 1/3, 2/3 and 3/3. Emptying the queue resets the key indexes for the next
				// row.
				int count = fila.Count;
				for (int index = 1; index <= count; index++)
				{
					string key = fila.Dequeue();
					newRow[key + "_Fras"] = string.Format("{0}/{1}", index, count);
				}

				result.Rows.Add(newRow);
			}

			return ds;
		}

		/// <summary>
		/// Método de control para poder asignar los valores al DateRangeDataTable
		/// </summary>
		/// <param name="row">DataRow encontrado</param>
		/// <param name="date">Fecha de referencia actual</param>
		/// <param name="value">Valor de referencia actual</param>
		private void FoundRow(DataRow row, DateTime date, decimal value)
		{
			// The amount is added to the month column of the row, so several dates in one month
			// add up to a single value.
			string key = DateRangeDataTable.GetKeyDatePattern(DateRangeViewEnum.Month, date);

			decimal d = 0;

			if (row[key] != System.DBNull.Value)
				d = (decimal)row[key];

			row[key] = d + value;
		}
		
		/// <summary>
		/// Obtiene un calendario de pagos en función de un rango de fechas.
		/// </summary>
		/// <param name="desde">Fecha <see cref="DateTime"/> con el que buscar los vencimientos</param>
		/// <param name="hasta">Fecha <see cref="DateTime"/> con el que buscar los vencimientos</param>
		/// <param name="idCliente">Cliente con el que buscar los vencimientos</param>
		/// <returns></returns>
		public DateRangeDataTable GetPaymentPlanning(DateTime? desde, DateTime? hasta, string idCliente)
		{
			SqlStringBuilder query = new SqlStringBuilder();

			if (desde != null)
				query.AppendGreaterThanOrEqual("FechaVencimiento", desde.Value.ToString("yyyyMMdd 00:00:00"));

			if (hasta != null)
				query.AppendLessThanOrEqual("FechaVencimiento", hasta.Value.ToString("yyyyMMdd 23:59:59"));

			if (!String.IsNullOrEmpty(idCliente))
				query.AppendEquals("IdCliente", idCliente);

			DataSet ds = ConsultaService.Instance.Execute((int)ConsultasFacturas.ClientePagoPlanning, query.ToString());

			DateRangeDataTable<decimal> dt = new DateRangeDataTable<decimal>();
			dt.FixedFields = new[] { VencimientoColumn.IdVencimiento.ToString(), VencimientoColumn.IdSysFactura.ToString(), ContratosColumn.IdSysContrato.ToString(), VencimientoColumn.IdCliente.ToString(), ClientesColumn.RazonSocial.ToString(), ProyectoColumn.IdProyecto.ToString() };

			dt.MergeValues(ds.Tables[1], VencimientoColumn.IdVencimiento.ToString(), VencimientoColumn.FechaVencimiento.ToString(), VencimientoColumn.ImporteVencimiento.ToString(), "ImporteCobrado", true);

			// Simulated payments use decreasing negative keys, starting at -2, so they never clash
			// with real due date ids. The same key fills a missing invoice or contract id.
			int fakeKey = -1;

			foreach (DataRow row in ds.Tables[0].Rows)
			{
				DateTime fechaFactura = (DateTime)row[FacturasColumn.FechaFactura.ToString()];
				decimal importeTotal = (decimal)row[FacturasColumn.ImporteTotal.ToString()];
				
				Int32 numeroPagos = (Int32)row[FacturasColumn.NumeroPagos.ToString()];
				Int32 diasPrimerPago = (Int32)row[FacturasColumn.DiasPrimerPago.ToString()];
				Int32? diasSiguientePagos = (Int32?)(row[FacturasColumn.DiasSiguientesPagos.ToString()] == System.DBNull.Value ? null : row[FacturasColumn.DiasSiguientesPagos.ToString()]);
				Int32? diaPago1 = (Int32?)(row[FacturasColumn.DiaPago1.ToString()] == System.DBNull.Value ? null : row[FacturasColumn.DiaPago1.ToString()]);
				Int32? diaPago2 = (Int32?)(row[FacturasColumn.DiaPago2.ToString()] == System.DBNull.Value ? null : row[FacturasColumn.DiaPago2.ToString()]);
				DateTime? inicioNoPago = (DateTime?)(row[FacturasColumn.InicioNoPago.ToString()] == System.DBNull.Value ? null : row[FacturasColumn.InicioNoPago.ToString()]);
				DateTime? finNoPago = (DateTime?)(row[FacturasColumn.FinNoPago.ToString()] == System.DBNull.Value ? null : row[FacturasColumn.FinNoPago.ToString()]);
				bool vencimientoNatural = (Boolean)(row[FacturasColumn.VencimientoNatural.ToString()]);

				TList<Vencimiento> pagos = SimulaVencimientos(fechaFactura, importeTotal, numeroPagos, diasPrimerPago,
					diasSiguientePagos, diaPago1, diaPago2, inicioNoPago, finNoPago, vencimientoNatural);
					
				foreach (Vencimiento pago in pagos)
				{
					// Missing bounds accept any date. Simulated payments outside the range are
					// dropped.
					if (pago.FechaVencimiento >= desde.GetValueOrDefault(pago.FechaVencimiento) && pago.FechaVencimiento <= hasta.GetValueOrDefault(pago.FechaVencimiento))
					{
						// The customer is checked again here, because the simulation runs on every
						// row of the first table.
						if (String.IsNullOrEmpty(idCliente) || idCliente == row[ClientesColumn.IdCliente.ToString()].ToString())
						{
							fakeKey--;
							dt.AddRow(new object[] { fakeKey }, 
								new object[] { fakeKey,
									row[VencimientoColumn.IdSysFactura.ToString()] == System.DBNull.Value ? (object)fakeKey : row[VencimientoColumn.IdSysFactura.ToString()].ToString(),
									row[ContratosColumn.IdSysContrato.ToString()] == System.DBNull.Value ? (object)fakeKey : row[ContratosColumn.IdSysContrato.ToString()].ToString(), 
									row[VencimientoColumn.IdCliente.ToString()].ToString(),
									row[ClientesColumn.RazonSocial.ToString()], 
									row[ProyectoColumn.IdProyecto.ToString()], }, pago.FechaVencimiento, pago.ImporteVencimiento, null);
						}
					}
				}
			}

			return dt;
		}
		#endregion
	}
}
