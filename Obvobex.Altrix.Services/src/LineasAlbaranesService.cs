/*
 * Keeps delivery-note lines consistent with the records that hang off them: lots, stock movements,
 * delegation items, and contract and order delivery totals. Deleting a line clears those
 * dependants before the line itself, then refreshes the linked contract and order, all inside one
 * transaction. CalculaLinea derives packages, units, prices, discounts, VAT and the retention base
 * from the header and the line's article. It also adds the line's discounts to running totals on
 * the header. GeneraMovimientoStock writes outgoing movements per lot or per line, plus matching
 * entries into a destination warehouse. The invoicing methods later copy, delete or redate those
 * destination movements.
 */
namespace Obvobex.Altrix.Services
{
	#region Using Directives
	using System;
	using System.Collections.Generic;
	using System.Text;

	using Obvobex.Altrix.Model;

	using Obvobex.Altrix.Services.Utilities;

	#endregion

	[CLSCompliant(true)]
	public class LineasAlbaranesService : LineasAlbaranesServiceBase
	{
        /// <summary>
        /// Backing field for Instance, which creates it on first read and then reuses it.
        /// </summary>
        private static LineasAlbaranesService instance = null;

        public LineasAlbaranesService()
        {

        }

        /// <summary>
        /// Removes the line's dependants in a fixed order: lots, then stock movements, then
        /// delegation items, then the line row. After that it refreshes the contract and the order.
        /// Complete is reached only after every step returns, so an exception part way through
        /// skips it.
        /// </summary>
        public override bool Delete(LineasAlbaranes entity)
        {
            using (AxTransaction transactionScope = new AxTransaction(entity))
            {
                // borro los lotes de la linea
                TList<LoteLineaAlbaran> lotes = entity.LoteLineaAlbaranCollection;
                // A line loaded without its children has an unloaded lot collection, so the lots
                // are fetched by line id; otherwise they would not be deleted.
                if (!lotes.IsLoaded)
                {
                    lotes = LoteLineaAlbaranService.Instance.GetByIdLineaAlbaran(entity.IdLineaAlbaran);
                }
                LoteLineaAlbaranService.Instance.Delete(lotes, entity);

                // borro los movimientos de stock
                MovimientoStockService.Instance.DeleteByDocumentItem(0, entity.IdDocument, entity.IdDocumentItem);

                // elimino los items del delegación
                ItemsDelegacionService.Instance.Delete(entity.IdTabla, entity.IdLineaAlbaran.ToString());
                
                // The row is deleted only after its lots, movements and delegation items are gone.
                base.Delete(entity);

                // The contract and the order are refreshed after the row is removed, inside the
                // same transaction scope.
                ContratosService.Instance.UpdateContract(entity);
                PedidosService.Instance.UpdateDeliveryOrderData(entity.IdSysPedido);

                transactionScope.Complete();
            }
            return true;
        }

        /// <summary>
        /// Each line's Delete opens its own scope nested in this outer one. The same collection
        /// object passed in is returned.
        /// </summary>
        public override TList<LineasAlbaranes> Delete(TList<LineasAlbaranes> entityCollection)
        {
            using (AxTransaction transactionScope = new AxTransaction())
            {
                foreach (LineasAlbaranes c in entityCollection)
                {
                    Delete(c);
                }
                transactionScope.Complete();
            }
            return entityCollection;
        }

        /// <summary>
        /// Finds the contract line through IdLineaContrato, then refreshes delivery data on its
        /// parent contract. Nothing happens for a null line, a line with no contract link, or a
        /// contract line that is not found. New service objects are used here, not the shared
        /// instances.
        /// </summary>
        public void UpdateContract(LineasAlbaranes lineaAlbaran)
        {
            if (lineaAlbaran == null || !lineaAlbaran.IdLineaContrato.HasValue)
            {
                return;
            }
            LineasContratos lineaContrato = new LineasContratosService().GetByIdLineaContrato(lineaAlbaran.IdLineaContrato.Value);
            if (lineaContrato != null)
            {
                new ContratosService().UpdateDeliveryContractData(lineaContrato.IdSysContrato);
            }
        }

        /// <summary>
        /// Same pattern as UpdateContract, but it goes through IdLineaPedido to reach the parent
        /// order.
        /// </summary>
        public void UpdateOrder(LineasAlbaranes lineaAlbaran)
        {
            if (lineaAlbaran == null || !lineaAlbaran.IdLineaPedido.HasValue)
            {
                return;
            }
            LineasPedidos lineaPedido = new LineasPedidosService().GetByIdLineaPedido(lineaAlbaran.IdLineaPedido.Value);
            if (lineaPedido != null)
            {
                new PedidosService().UpdateDeliveryOrderData(lineaPedido.IdSysPedido);
            }
        }

        /// <summary>
        /// With no property name, packages are recalculated from units rather than the other way
        /// round.
        /// </summary>
        public void CalculaLinea(Albaranes albaran, LineasAlbaranes linea)
        {
            CalculaLinea(albaran, linea, null);
        }

        /// <summary>
        /// Recalculates every amount of one line and adds its discounts to the header's totals.
        /// propertyName says which field the user edited: "bultos", in any letter case, derives
        /// units from packages, and anything else derives packages from units.
        /// </summary>
        public void CalculaLinea(Albaranes albaran, LineasAlbaranes linea, string propertyName)
        {
            if (linea == null)
            {
                return;
            }

            // Later steps read IdArticuloSource with no null check, so the article must resolve.
            if (linea.IdArticuloSource == null)
            {
                linea.IdArticuloSource = ArticulosService.Instance.GetByIdArticulo(linea.IdArticulo);
            }

            // An empty price unit falls back to the article's pricing unit.
            if (string.IsNullOrEmpty(linea.IdUnidadPrecio))
            {
                linea.IdUnidadPrecio = linea.IdArticuloSource.IdUnidadPrecio;
            }

            if (linea.IdArticuloSource.UnidadesPorBulto.GetValueOrDefault(0) > 0)
            {
                if (string.IsNullOrEmpty(propertyName) || propertyName.ToLower() != "bultos")
                {
                    // Example: if 25 units convert to 25 article base units and UnidadesPorBulto
                    // is 12, then 25/12 = 2.083, which is rounded up to 3 packages.
                    linea.Bultos = (int)Math.Ceiling(ConversionUnidadesService.GetQuantity(linea.Unidades, linea.IdUnidadBase, linea.IdArticuloSource.IdUnidadBase) / linea.IdArticuloSource.UnidadesPorBulto.Value);
                }
                else
                {
                    // Reverse case: 3 packages × 12 base units gives 36 units, after converting
                    // the base units into the line's unit.
                    linea.Unidades = linea.Bultos * ConversionUnidadesService.GetQuantity(linea.IdArticuloSource.UnidadesPorBulto.Value, linea.IdArticuloSource.IdUnidadBase, linea.IdUnidadBase);
                }
            }

            decimal iva = 0, ivaEuro = 0;

            Campo precioVentaStr = Model.AltrixContext.Current.Repository.Fields["PrecioVenta"];
            // Decimal places come from the PrecioVenta field definition, or 2 if that field is not
            // defined.
            int decimalesPrecio = precioVentaStr != null ? precioVentaStr.Decimales : 2;

            // AwayFromZero only affects midpoints: with 2 decimals 1.235 becomes 1.24 and 1.2345
            // becomes 1.23. The euro price is the already rounded price times the exchange factor,
            // rounded again; for example 1.23 × 1.1 = 1.353, which becomes 1.35.
            decimal precioVenta = Math.Round(linea.PrecioVenta, decimalesPrecio, MidpointRounding.AwayFromZero);
            decimal precioVentaEuro = Math.Round(precioVenta * albaran.FactorCambioDivisas, decimalesPrecio, MidpointRounding.AwayFromZero);

            // Both prices are converted from the pricing unit to the line's base unit, so they can
            // be multiplied by Unidades.
            decimal precioUnidad = ConversionUnidadesService.GetPrice(precioVenta, linea.IdUnidadPrecio, linea.IdUnidadBase);
            decimal precioUnidadEuro = ConversionUnidadesService.GetPrice(precioVentaEuro, linea.IdUnidadPrecio, linea.IdUnidadBase);

            Campo unidadesStr = AltrixContext.Current.Repository.Fields["Unidades"];
            int decimalesUnidades = unidadesStr != null ? unidadesStr.Decimales : 3;

            // Units are rounded to the Unidades field's decimals (3 if that field is undefined)
            // and written back to the line before any amount uses them.
            linea.Unidades = Math.Round(linea.Unidades, decimalesUnidades, MidpointRounding.AwayFromZero);

            // Money amounts always round to 2 places, whatever the configured price decimals.
            decimal importeBruto = Math.Round(linea.Unidades * precioUnidad, 2, MidpointRounding.AwayFromZero);

            decimal importeBrutoEuro = Math.Round(linea.Unidades * precioUnidadEuro, 2, MidpointRounding.AwayFromZero);

            // The discounts cascade. With a gross of 100, DtoVentas 10 and DtoProntoPago 2, the
            // sales discount is 10 and prompt payment is (100−10)×2/100 = 1.80, giving a base of
            // 88.20.
            decimal importeDtoVentas = Math.Round(importeBruto * albaran.DtoVentas / 100, 2, MidpointRounding.AwayFromZero);
            decimal importeDtoProntoPago = Math.Round((importeBruto - importeDtoVentas) * albaran.DtoProntoPago / 100, 2,
                                                      MidpointRounding.AwayFromZero);

            decimal importeDtoVentasEuro = Math.Round(importeBrutoEuro * albaran.DtoVentas / 100, 2, MidpointRounding.AwayFromZero);
            decimal importeDtoProntoPagoEuro = Math.Round((importeBrutoEuro - importeDtoVentasEuro) * albaran.DtoProntoPago / 100, 2,
                                                          MidpointRounding.AwayFromZero);

            decimal baseImponible = importeBruto - importeDtoProntoPago - importeDtoVentas;
            decimal baseImponibleEuro = importeBrutoEuro - importeDtoProntoPagoEuro - importeDtoVentasEuro;

            // These add to the header rather than set it, so calling this twice for the same line
            // counts its discounts twice on the header.
            albaran.ImporteDtoProntoPago += importeDtoProntoPago;
            albaran.ImporteDtoVentas += importeDtoVentas;

            // Under the exempt treatment, or if the VAT type is not found, iva stays 0 and the
            // total equals the base.
            if (albaran.TratamientoIVA != (short)Model.TratamientoIVA.Exento)
            {
                TipoIVA tipoIva = TipoIVAService.Instance.GetByIdTipoIVA(linea.IdTipoIVA);
                if (tipoIva != null)
                {
                    // The surcharge is zeroed on the loaded rate before CalculaIVA, so only notes
                    // under the equivalence-surcharge treatment include it.
                    if (albaran.TratamientoIVA != (short)Model.TratamientoIVA.REConRecargoDeEquivalencia)
                    {
                        tipoIva.Recargo = 0;
                    }
                    iva = TipoIVAService.Instance.CalculaIVA(baseImponible, tipoIva, linea.IVAIncluido);
                    ivaEuro = TipoIVAService.Instance.CalculaIVA(baseImponibleEuro, tipoIva, linea.IVAIncluido);

                    // For VAT-inclusive prices the computed VAT is taken out of the base. The
                    // total below, base plus VAT, then equals the discounted amount again.
                    if (linea.IVAIncluido)
                    {
                        baseImponible -= iva;
                        baseImponibleEuro -= ivaEuro;
                    }
                }
            }

            linea.BaseImponible = baseImponible;
            linea.BaseImponibleEuro = baseImponibleEuro;

            linea.ImporteIVA = iva;
            linea.ImporteIVAEuro = ivaEuro;

            linea.ImporteTotal = linea.BaseImponible + linea.ImporteIVA;
            linea.ImporteTotalEuro = linea.BaseImponibleEuro + linea.ImporteIVAEuro;

            linea.ImporteBruto = importeBruto;
            linea.ImporteBrutoEuro = importeBrutoEuro;

            linea.ImporteDtoProntoPago = importeDtoProntoPago;
            linea.ImporteDtoVentas = importeDtoVentas;

            // actualizo el precio de coste
            if (linea.LoteLineaAlbaranCollection.Count > 0)
            {
                // Cost price is averaged from the lots only when the line's collection holds any;
                // otherwise PrecioCoste keeps its previous value.
                linea.PrecioCoste = LoteLineaAlbaranService.Instance.ObtienePrecioCosteMedio(linea.LoteLineaAlbaranCollection);
            }

            // The retention base is the final net base only when the line applies retention and
            // the configured percentage is non-zero; every other case stores 0.
            if (linea.AplicaRetencion)
            {
				if (Model.AltrixContext.Current.Config.PorcentajeRetencion.GetValueOrDefault(0) != 0)
				{
					linea.BaseRetencion = baseImponible;
					linea.BaseRetencionEuro = baseImponibleEuro;
				}
				else
				{
					linea.BaseRetencion = 0;
					linea.BaseRetencionEuro = 0;
				}
            }
            else
            {
                linea.BaseRetencion = 0;
                linea.BaseRetencionEuro = 0;
            }

            // Plastic weights are copied from the article only when the line has none, so values
            // already set on the line survive recalculation.
            if(!linea.PesoPlasticoNoReciclado.HasValue)
            {
                if (linea.IdArticuloSource.PesoPlasticoNoReciclado.HasValue)
                    linea.PesoPlasticoNoReciclado = linea.IdArticuloSource.PesoPlasticoNoReciclado.Value;
            }

            if(!linea.PesoPlasticoTotal.HasValue)
            {
                if (linea.IdArticuloSource.PesoPlasticoTotal.HasValue)
                    linea.PesoPlasticoTotal = linea.IdArticuloSource.PesoPlasticoTotal.Value;
            }

        }

        /// <summary>
        /// The public entry point treats lots as not yet validated.
        /// </summary>
        public void GeneraMovimientoStock(Albaranes albaran, LineasAlbaranes linea)
        {
            GeneraMovimientoStock(albaran, linea, false);
        }

        /// <summary>
        /// Regenerates stock movements for a line. An existing line's previous movements are
        /// deleted first, so saving again does not duplicate them. NoOutgoingStock is read by
        /// property name from the header. When it is true, outgoing movements are skipped, but
        /// destination entries are still written.
        /// </summary>
        internal void GeneraMovimientoStock(Albaranes albaran, LineasAlbaranes linea, bool loteValidado)
        {
            MovimientoStockService service = new MovimientoStockService();
            bool? noOutgoingStock = EntityUtil.GetAnyPropertyValue(albaran, "NoOutgoingStock") as bool?;

            if (!linea.IsNew)
            {
                // elimino los movimientos anteriores
                service.DeleteByDocumentItem(0, albaran.IdDocument, linea.IdDocumentItem);
            }

            TList<LoteLineaAlbaran> lotes = linea.LoteLineaAlbaranCollection;
            if (!lotes.IsLoaded)
            {
                // Unloaded lots are fetched by line id, as in Delete.
                lotes = LoteLineaAlbaranService.Instance.GetByIdLineaAlbaran(linea.IdLineaAlbaran);
            }

            if (!loteValidado)
            {
                // Lots are validated unless the caller has already done so; the result decides the
                // no-lot case below.
                loteValidado = LoteLineaAlbaranService.Instance.ValidaLotes(lotes, linea);
            }

            if (lotes.Count == 0)
            {
                Boolean tratamientoLote = false;
                if (linea.IdArticuloSource != null)
                {
                    tratamientoLote = linea.IdArticuloSource.TratamientoLote;
                }
                else
                {
                    // If the article is not loaded, its lot flag is queried directly instead.
                    tratamientoLote = (Boolean)QueryService.ExecuteScalar<Boolean>("Articulos", "TratamientoLote", linea.IdArticulo);
                }
                // A lot-tracked article with no lots and a passing validation gets no movement at
                // all.
                if (tratamientoLote && loteValidado)
                    return;
                if (!noOutgoingStock.HasValue || noOutgoingStock.Value == false)
                    service.Save(CreaMovimientoStock(albaran, linea, null));
                // With a destination warehouse, a copy of the outgoing movement is turned into an
                // entry into that warehouse, giving a transfer pair.
                if (linea.IdSysAlmacenDestino.HasValue)
                {
                    MovimientoStock movimiento = CreaMovimientoStock(albaran, linea, null);
                    movimiento.IdSysAlmacen = linea.IdSysAlmacenDestino;
                    movimiento.TipoMovimiento = (int)Model.TipoMovimiento.Entrada;
                    service.Save(movimiento);
                }
            }
            else
            {
                // With lots, each lot produces its own movement (or pair), using the lot's units
                // and warehouse instead of the line's.
                foreach (LoteLineaAlbaran lote in lotes)
                {
                    if (!noOutgoingStock.HasValue || noOutgoingStock.Value == false)
                        service.Save(CreaMovimientoStock(albaran, linea, lote));
                    if (linea.IdSysAlmacenDestino.HasValue)
                    {
                        MovimientoStock movimiento = CreaMovimientoStock(albaran, linea, lote);
                        movimiento.IdSysAlmacen = linea.IdSysAlmacenDestino;
                        movimiento.TipoMovimiento = (int)Model.TipoMovimiento.Entrada;
                        service.Save(movimiento);
                    }
                }
            }

        }

        /// <summary>
        /// For lines with a destination, each entry movement is re-saved as new, dated at the
        /// invoice date and turned into an outgoing movement. For example, an entry of 10 units
        /// into warehouse D yields an exit of 10 units from D on the invoice date.
        /// </summary>
        public void GeneraMovimientoStockAlFacturar(Facturas factura, Albaranes albaran, LineasAlbaranes linea)
        {
            if(linea.IdSysAlmacenDestino.HasValue)
            {
                TList<MovimientoStock> movimientos = MovimientoStockService.Instance.GetByDocumentItem(0, linea);
                foreach (MovimientoStock movimiento in movimientos)
                {
                    if(movimiento.TipoMovimiento == (int)Model.TipoMovimiento.Entrada)
                    {
                        // duplico los movimientos
                        movimiento.IsNew = true;
                        movimiento.FechaMovimiento = factura.FechaFactura;
                        movimiento.TipoMovimiento = (int)Model.TipoMovimiento.Salida;
                        MovimientoStockService.Instance.Save(movimiento);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes only outgoing movements in the destination warehouse, which are the ones
        /// GeneraMovimientoStockAlFacturar created. An outgoing movement from the source warehouse
        /// is kept unless source and destination are the same.
        /// </summary>
        public void EliminaMovimientoStockAlFacturar(Facturas factura, Albaranes albaran, LineasAlbaranes linea)
        {
            int? idSysAlmacen = linea.IdSysAlmacenDestino;
            if (idSysAlmacen.HasValue)
            {
                TList<MovimientoStock> movimientos = MovimientoStockService.Instance.GetByDocumentItem(0, linea);
                foreach (MovimientoStock movimiento in movimientos)
                {
                    if (movimiento.TipoMovimiento == (int)Model.TipoMovimiento.Salida)
                    {
                        // The local variable is reused to hold each movement's warehouse for the
                        // comparison.
                        idSysAlmacen = movimiento.IdSysAlmacen;
                        if (
                            idSysAlmacen == linea.IdSysAlmacenDestino)
                        {
                            MovimientoStockService.Instance.Delete(movimiento);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves the same destination-warehouse outgoing movements to the new invoice date. The
        /// whole fetched list is then saved in one DeepSave call.
        /// </summary>
        public void ModificaMovimientosStockAlModificarFactura(Facturas factura, Albaranes albaran, LineasAlbaranes linea)
        {
            int? idSysAlmacen = linea.IdSysAlmacenDestino;
            if (idSysAlmacen.HasValue)
            {
                TList<MovimientoStock> movimientos = MovimientoStockService.Instance.GetByDocumentItem(0, linea);
                foreach (MovimientoStock movimiento in movimientos)
                {
                    if (movimiento.TipoMovimiento == (int)Model.TipoMovimiento.Salida)
                    {
                        idSysAlmacen = movimiento.IdSysAlmacen;
                        if (
                            idSysAlmacen == linea.IdSysAlmacenDestino)
                        {
                            movimiento.FechaMovimiento = factura.FechaFactura;
                        }
                    }
                }
                MovimientoStockService.Instance.DeepSave(movimientos);
            }
        }

        /// <summary>
        /// Builds an outgoing movement dated at the delivery note. Its price is the line price
        /// times the exchange factor, with no rounding, unlike CalculaLinea. IdTransaccion holds
        /// the line id and IdUnico holds the header id as text. When a lot is given, the units,
        /// warehouse, lot and Medicado fields come from the lot.
        /// </summary>
        private MovimientoStock CreaMovimientoStock(Albaranes albaran, LineasAlbaranes linea, LoteLineaAlbaran lote)
        {
            MovimientoStock movimientoStock = AppService.Create<MovimientoStock>();
            movimientoStock.IdDocumento = albaran.IdDocument;
            movimientoStock.FechaMovimiento = albaran.FechaAlbaran;
            movimientoStock.IdArticulo = linea.IdArticulo;
            movimientoStock.IdUnidadBase = linea.IdUnidadBase;
            movimientoStock.TipoMovimiento = (int)Model.TipoMovimiento.Salida;
            movimientoStock.Precio = linea.PrecioVenta * albaran.FactorCambioDivisas;
            movimientoStock.IdUnidadPrecio = linea.IdUnidadPrecio;
            movimientoStock.OrigenMovimiento = (int)Model.OrigenMovimiento.CargaDescarga;
            movimientoStock.IdTransaccion = linea.IdLineaAlbaran;
            movimientoStock.IdUnico = albaran.IdSysAlbaran.ToString();
            movimientoStock.IdSysFormula = linea.IdSysFormula;

            if (lote == null)
            {
                movimientoStock.IdLote = null;
                movimientoStock.Unidades = linea.Unidades;
                movimientoStock.IdSysAlmacen = linea.IdSysAlmacen;
            }
            else
            {
                movimientoStock.Medicado = lote.Medicado;
                movimientoStock.IdLote = lote.IdLote;
                movimientoStock.Unidades = lote.Unidades;
                movimientoStock.IdSysAlmacen = lote.IdSysAlmacen;
            }
            return movimientoStock;
        }

        /// <summary>
        /// Sets Precio, not PrecioVenta, from the tariff's article price, converted from the
        /// tariff's currency into the note's currency using the note's exchange factor. It also
        /// takes the tariff's price unit. Nothing changes without a tariff, an article, or a
        /// matching tariff entry.
        /// </summary>
        public void CalculaPrecioTarifa(Albaranes albaran, LineasAlbaranes linea)
        {
            if (!linea.IdTarifa.HasValue || string.IsNullOrEmpty(linea.IdArticulo))
            {
                return;
            }

            TarifaArticulo tarifaArtuculo = TarifaArticuloService.Instance.GetByIdTarifaIdArticulo(linea.IdTarifa.Value, linea.IdArticulo);
            if (tarifaArtuculo == null)
            {
                return;
            }

            linea.Precio = MonedasService.Convert(tarifaArtuculo.Precio, tarifaArtuculo.IdMoneda, albaran.IdMoneda,
                                                  albaran.FactorCambioDivisas);
            linea.IdUnidadPrecio = tarifaArtuculo.IdUnidadPrecio;
        }

        /// <summary>
        /// Sets PrecioVenta from a flat tariff price or from quantity tiers. Escalado must have a
        /// value, since .Value is read directly. A flat tariff with no price leaves PrecioVenta
        /// unchanged.
        /// </summary>
        public void CalculaPrecioTarifaOld(LineasAlbaranes linea)
        {
            if (!linea.IdTarifa.HasValue)
            {
                return;
            }
            Tarifa tarifa = new TarifaService().GetByIdTarifa(linea.IdTarifa.Value);
            if(tarifa == null)
            {
                return;
            }
            if(!tarifa.Escalado.Value)
            {
                if(tarifa.Precio.HasValue)
                {
                    linea.PrecioVenta = tarifa.Precio.Value;
                    return;
                }
            }
            else
            {
                TList<LineaTarifa> lineaTarifas = new LineaTarifaService().GetByIdTarifa(linea.IdTarifa.Value);
                foreach (LineaTarifa lineaTarifa in lineaTarifas)
                {
                    // The first tier whose range contains the units wins; a null Unidades2 means
                    // no upper limit. Example: with tiers 1–9 at 5 and 10+ at 4, 12 units gives 4.
                    // A matching tier with no price stops the search and changes nothing.
                    if (linea.Unidades >= lineaTarifa.Unidades &&
                        (linea.Unidades <= lineaTarifa.Unidades2 || lineaTarifa.Unidades2 == null))
                    {
                        if (lineaTarifa.Precio == null)
                        {
                            break;
                        }
                        linea.PrecioVenta = lineaTarifa.Precio.Value;
                        return;
                    }
                }
            }
        }

		public TList<ItemsDelegacion> GetItemsDelegacionCollectionGetByIdLineaAlbaran(long IdLineaAlbaran)
		{
			// Loads every delegation item for table 51, then filters them in memory by IdDocumento
			// equal to the line id.
			return ItemsDelegacionService.Instance.GetByIdTabla(51).FindAll(Obvobex.Altrix.Model.ItemsDelegacionColumn.IdDocumento, IdLineaAlbaran);
		}

        /// <summary>
        /// Lazily creates the shared instance on first read and returns the same object afterwards.
        /// </summary>
        public static LineasAlbaranesService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new LineasAlbaranesService();
                }
                return instance;

            }
        }
    }
}
