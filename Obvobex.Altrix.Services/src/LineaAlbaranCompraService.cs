/*
 * Saves and prices the lines of a purchase delivery note and keeps the parent note, its order, its
 * contract and the stock records in step with each line. On the weighing path, Save fixes up the
 * line and calls UpdateAlbaran, which links the order and contract, may book a stock movement and
 * saves the note. Only after that does Save store the line, the silo article and the alternative
 * silos, all inside one AxTransaction scope. CalculaLinea derives packages, cascaded discounts,
 * VAT, withholding and totals, and adds the discount amounts to the note's running totals. The
 * other methods delete a line with its dependent records, rebuild stock movements, apply tariff
 * prices and run lookups. A lazily created static instance is shared by callers and by
 * UpdateAlbaran.
 */
using System;
using System.Collections.Generic;
using System.Configuration.Provider;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.App_Code.Utilities;
using Obvobex.Altrix.Services.App_Code.Utilities;

namespace Obvobex.Altrix.Services
{
	///<summary>
	///	The <c>LineaAlbaranCompraService</c> class is a object that represents the service layer
	///	 for entity <see cref="LineaAlbaranCompra"/>.
	///	 This class is used to applied specific domain logic for entity. You can use this class to add more services methods or 
	/// extend the "base" services with your specification.
	///	</summary>
	/// <seealso cref="LineaAlbaranCompraServiceBase" /> 
	/// <seealso cref="LineaAlbaranCompra" />
	/// <seealso cref="LineaAlbaranCompraCollection" />
	/// <seealso cref="LineaAlbaranCompraKey" />
	[CLSCompliant(true)]
	public class LineaAlbaranCompraService : LineaAlbaranCompraServiceBase
	{
        #region Singlenton pattern.
        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        private static LineaAlbaranCompraService instance = null;
        #endregion

		#region Constructors

		///<summary>
		///  Creates a new instance for the <see cref="LineaAlbaranCompraService"/> class.
		/// </summary>
        public LineaAlbaranCompraService()
        {
        }

        #endregion  Constructors

        #region Customized methods

        /// <summary>
        /// With esPesada false the line is only saved through the base service, with no lot, note
        /// or stock handling. With true, every change runs inside one scope, and the note is saved
        /// before the line. scope.Complete is reached only if no earlier call throws.
        /// </summary>
        public LineaAlbaranCompra Save(LineaAlbaranCompra entity, Boolean esPesada = false)
        {
            if (esPesada)
            {
                // The scope is built from the entity being saved; the note, stock, silo and line
                // saves below all run before it is completed.
                using (AxTransaction scope = new AxTransaction(entity))
                {
                    // Marks the weighing complete once a net weight exists, unless PesadaCompleta
                    // is explicitly false on a line that is not rejected. With PesadaCompleta
                    // false, Rechazado true and PesoNeto 1200, it becomes true; with Rechazado
                    // false it stays false; a null PesoNeto leaves it unchanged.
                    if ((entity.PesadaCompleta == true || entity.PesadaCompleta == null || entity.Rechazado == true) && entity.PesoNeto != null)
                        entity.PesadaCompleta = true;

                    // generamos el lote si no se ha asignado.
                    Articulos articulo = ArticulosService.Instance.GetByIdArticulo(entity.IdArticulo);
                    // A lot is only assigned when none is set. An article with lot handling turned
                    // off gets an empty lot. An article that cannot be found still gets a
                    // calculated lot.
                    if (string.IsNullOrEmpty(entity.IdLote))
                    {
                        if (articulo != null)
                        {
                            if (articulo.TratamientoLote == true)
                                entity.IdLote = GPArticuloService.Instance.GetLoteCalculado();
                            else
                                entity.IdLote = string.Empty;
                        }
                        else
                        {
                            entity.IdLote = GPArticuloService.Instance.GetLoteCalculado();
                        }
                    }

                    if (entity.PesadaCompleta == true)
                    {
                        // The exit time is stamped with local time only the first time the
                        // weighing is completed; an existing value is kept.
                        if (entity.FechaHoraSalida == null) entity.FechaHoraSalida = DateTime.Now;
                    }

                    // Without a contract line the contract id is cleared as well, so the line
                    // keeps no contract reference.
                    if (entity.IdLineaContrato == null)
                        entity.IdSysContrato = null;

                    AlbaranCompra albaran = null;

                    // The note is read only when the line has a note id; if it is not found,
                    // UpdateAlbaran is skipped, so no stock movement is booked and the note is not
                    // saved.
                    if (entity.IdSysAlbaran != null) albaran = AlbaranCompraService.Instance.GetByIdSysAlbaran((long)entity.IdSysAlbaran);
                    if (albaran != null) UpdateAlbaran(entity, albaran);

                    //Search origin aggregation root reference if this entity change
                    if (!entity.IsNew &&
                        entity.IsPropertyChanged(LineaAlbaranCompraColumn.IdSysContrato) &&
                        entity.OriginalData.IdSysContrato != null)
                    {
                        // When an existing line moves away from a contract it had, that old
                        // contract's delivery data is recalculated before the line is stored.
                        ContratosCompraService.Instance.UpdateDeliveryContract((long)entity.OriginalData.IdSysContrato);
                    }

                    // Because lac in UpdateAlbaran is this same object, the units, contract fields
                    // and price units set there are stored by this save.
                    base.Save(entity);

                    // The silo article is only updated when a warehouse is set and the article
                    // lookup above found the article.
                    if (entity.IdSysAlmacen != null && articulo != null)
                        GPSiloService.Instance.UpdateArticulo((int) entity.IdSysAlmacen, articulo.IdSysObject, entity.IdSysFormula);

                    // The alternative silos attached to the line are saved after the line itself.
                    SilosAlternativosService.Instance.Save(entity.SilosAlternativosCollectionGetByIdTabla);

                    scope.Complete();
                    return entity;
                }
            }
            // Plain save outside any transaction scope.
            base.Save(entity);
            return entity;
        }

        /// <summary>
        /// Synchronises the note with the line, books any stock movement and saves the note; the
        /// result is always true. lac and entity refer to the same object, so assigning through
        /// either changes the line.
        /// </summary>
        private bool UpdateAlbaran(LineaAlbaranCompra entity, AlbaranCompra albaran)
        {
            string idArticulo = entity.IdArticulo;

            LineaAlbaranCompra lac = entity;
            // The note's unloading time follows the line's exit time, even when that is null.
            albaran.FechaHoraDescarga = entity.FechaHoraSalida;
            
            // If the line is already stored, the stored copy is added to the note's lines; the
            // next step swaps it for the in-memory entity.
            if (Instance.GetByIdLineaAlbaran(entity.IdLineaAlbaran) != null)
                albaran.LineaAlbaranCompraCollection.Add(Instance.GetByIdLineaAlbaran(entity.IdLineaAlbaran));

            // The first line in the collection with the same id is replaced by the entity being
            // saved, so the note carries the current values rather than the stored ones.
            if (albaran.LineaAlbaranCompraCollection != null && albaran.LineaAlbaranCompraCollection.Count > 0 && albaran.LineaAlbaranCompraCollection.Find(linea => linea.IdLineaAlbaran == entity.IdLineaAlbaran) != null)
                albaran.LineaAlbaranCompraCollection[albaran.LineaAlbaranCompraCollection.IndexOf(albaran.LineaAlbaranCompraCollection.Find(linea => linea.IdLineaAlbaran == entity.IdLineaAlbaran))] = entity;

            LineasPedidosCompra lineaPedido = null;

            if (entity.IdLineaPedido != null)
            {
                lineaPedido = LineasPedidosCompraService.Instance.GetByIdLineaPedido((long) entity.IdLineaPedido);
                if (lineaPedido != null)
                {
                    // The chained assignment copies the order line's order id to the note and to
                    // the line.
                    albaran.IdSysPedido = lac.IdSysPedido = entity.IdSysPedido = lineaPedido.IdSysPedido;
                    lac.IdLineaPedido = entity.IdLineaPedido;
                }
            }

            
            // The order header lookup uses the note's order id, whether it was just copied from
            // the order line or was already on the note.
            if (albaran.IdSysPedido != null)
            {
                PedidosCompra pedido = PedidosCompraService.Instance.GetByIdSysPedido((long) albaran.IdSysPedido);
                if (pedido != null)
                {
                    // Note and line both take the order number; only the note takes the order's
                    // fiscal year.
                    albaran.IdPedido = lac.IdPedido = pedido.IdPedido;
                    albaran.EjercicioPedido = pedido.EjercicioPedido;
                }
            }

            // The contract block runs when a new line has a contract line set or an existing
            // line's contract line changed.
            if ((entity.IsNew && entity.IdLineaContrato != null) || (!entity.IsNew && entity.IsPropertyChanged(LineaAlbaranCompraColumn.IdLineaContrato)))
            {
                LineasContratosCompra lineaContrato = null;
                if (entity.IdLineaContrato != null)
                    lineaContrato = LineasContratosCompraService.Instance.GetByIdLineaContrato((long)entity.IdLineaContrato);
                if (lineaContrato != null)
                {
                    // The contract's ids and terms are taken, as GPPesadaEntradaService does; the
                    // weighed line keeps its own article, units, warehouse and price.
                    EntityUtil.CopyEntityValues(lineaContrato, lac, "IdSysContrato", "IdContrato", "EjercicioContrato", "IdTipoIVA", "IVAIncluido", "DtoComprasLinea", "IdTarifa");
                    // After the copy above, entity.IdSysContrato equals the contract line's value,
                    // so the note takes the same contract.
                    albaran.IdSysContrato = entity.IdSysContrato;
                    albaran.IdContrato = lineaContrato.IdContrato;
                    albaran.EjercicioContrato = lineaContrato.EjercicioContrato;
                }
                else
                {
                    // When the contract line is cleared or cannot be found, the contract fields
                    // are cleared on the line and on the note together.
                    lac.IdLineaContrato = null;
                    lac.IdSysContrato = albaran.IdSysContrato = null;
                    lac.IdContrato = albaran.IdContrato = null;
                    lac.EjercicioContrato = albaran.EjercicioContrato = null;
                }
            }
            // Weighed lines are always kept in kg; the price unit falls back to "t" only when none
            // is set.
            lac.IdUnidadBase = "kg";
            lac.IdUnidadPrecio = entity.IdUnidadPrecio ?? "t";

            // noStock is read by property name; when present it is copied onto the note, and a
            // missing value counts as false.
            bool? noStock = (bool?)EntityUtil.GetAnyPropertyValue(entity, "noStock");
            if (noStock != null)
                EntityUtil.SetAnyPropertyValue(albaran, "noStock", noStock, true);
            else
                noStock = false;

            
            // Si estamos realizando pesadas en diferido con parte de tajea, no creamos movimiento de 
            // stock por cada linea de partea de tajea. Solo crearemos movimiento de restado por una única vez.
            Boolean usaParteTajea = false;
            // The parameter enables the behaviour only when its first value is exactly the
            // lowercase string "true"; "True" or an empty array leaves it off.
            String[] value = ParametroAplicacionService.Instance.GetValueByNombreParametro("USAPARTELINEAALBARAN");
            if (value != null && value.Length > 0 && !string.IsNullOrEmpty(value[0]) && value[0].Equals("true"))
                usaParteTajea = true;

            if (noStock == false)
            {
                if (entity.PesoNeto != null)
                {
                    // A movement is booked when the net weight differs from PesoOrigen (null
                    // counts as 0), or when the parameter is on and the line has parts; && binds
                    // tighter than ||. Example: PesoNeto 25000 and PesoOrigen 24000 give a
                    // movement of 1000; with PesoOrigen null it is 25000.
                    if (entity.PesoNeto.Value != (entity.PesoOrigen ?? 0) || usaParteTajea && entity.ParteLineaAlbaranCollection != null && entity.ParteLineaAlbaranCollection.Count > 0)
                    {
                        MovimientoStock mv = AppService.Create<MovimientoStock>();
                        if (usaParteTajea && entity.ParteLineaAlbaranCollection != null && entity.ParteLineaAlbaranCollection.Count > 0)
                        {
                            // With parts, the movement subtracts PesoOrigen, e.g. -24000, instead
                            // of booking the difference.
                            mv.Unidades = -(entity.PesoOrigen ?? 0);
                            /* Asignamos noStock a true porque la actualización de contrato y albarán verificarán si existe alguna línea de tipo parte de tajea.
                             * Si existen lineas de este tipo, no actualizaremos el valor del albarán y contrato. Lo realizaremos desde el movimiento de descuento. */
                            EntityUtil.SetAnyPropertyValue(albaran, "noStock", true, true);
                        }
                        else
                            mv.Unidades = entity.PesoNeto.Value - (entity.PesoOrigen ?? 0);
                        mv.IdSysAlmacen = entity.IdSysAlmacen;
                        mv.IdArticulo = entity.IdArticulo;
                        mv.IdLote = entity.IdLote;
                        mv.IdUnidadBase = "kg";
                        mv.IdSysFormula = entity.IdSysFormula;
                        mv.OrigenMovimiento = 1;
                        mv.IdTipoMovimientoStock = 6000;
                        // The movement date is the exit time, else the entry time; with neither,
                        // the value set by Create is kept.
                        if (entity.FechaHoraSalida != null)
                            mv.FechaMovimiento = entity.FechaHoraSalida.Value;
                        else if(entity.FechaHoraEntrada != null)
                            mv.FechaMovimiento = entity.FechaHoraEntrada.Value;
                        mv.TipoMovimiento = (int) TipoMovimientoStock.Entrada;
                        mv.IdDocumento = lac.IdDocument;
                        // The note's system id is preferred as the unique reference; the document
                        // id is used only when the line has no note id.
                        mv.IdUnico = lac.IdSysAlbaran != null ? lac.IdSysAlbaran.ToString() : lac.IdDocument;

                        mv.Precio = lac.Precio;
                        mv.IdUnidadPrecio = lac.IdUnidadPrecio;

                        IDocumentItem documentItem = lac;
                        if (documentItem != null) mv.IdTransaccion = documentItem.IdDocumentItem;
                        MovimientoStockService.Instance.Save(mv);

                        // The line's units are moved by the booked quantity: units 24000 plus a
                        // movement of 1000 become 25000, and a parts movement of -24000 brings
                        // them down by that amount.
                        lac.Unidades += mv.Unidades;
                    }
                }
            }

            // Adds the line when the collection does not already contain it, so the note is saved
            // with this line included.
            if (!albaran.LineaAlbaranCompraCollection.Contains(lac))
                albaran.LineaAlbaranCompraCollection.Add(lac);

            // The note is saved here, before Save stores the line.
            AlbaranCompraService.Instance.Save(albaran);
            return true;
        }

        /// <summary>
        ///     Delete entity of database witch currence connection.
        /// </summary>
        public override bool Delete(LineaAlbaranCompra entity)
        {
            // Order of steps: entry movements for this line, delegation items, then the line;
            // contract and order delivery data are recalculated only after the line is gone. The
            // method returns true whatever base.Delete reports.
            using (AxTransaction scope = new AxTransaction(entity))
            {
                MovimientoStockService.Instance.DeleteByDocumentItem((int) TipoMovimientoStock.Entrada, entity.IdDocument, entity.IdDocumentItem);
                ItemsDelegacionService.Instance.Delete(entity.IdTabla, entity.IdLineaAlbaran.ToString());
                base.Delete(entity);
                ContratosCompraService.Instance.UpdateContract(entity);
                PedidosCompraService.Instance.UpdateDeliveryOrderData(entity.IdSysPedido);
                scope.Complete();
            }

            return true;
        }

        /// <summary>
        ///     Update the delivery order data  
        /// </summary>
        public void UpdateOrder(LineaAlbaranCompra lineaAlbaran)
        {
            // Nothing is done for a null line or a line without an order line.
            if (lineaAlbaran == null || lineaAlbaran.IdLineaPedido == null)
                return;

            // Uses freshly created service objects instead of the shared instances.
            LineasPedidosCompra ped = new LineasPedidosCompraService().GetByIdLineaPedido((long) lineaAlbaran.IdLineaPedido);
            if (ped != null)
                new PedidosCompraService().UpdateDeliveryOrderData(ped.IdSysPedido);
        }


        /// <summary>
        /// With no property name, packages are derived from units.
        /// </summary>
        public void CalculaLinea(AlbaranCompra albaran, LineaAlbaranCompra linea)
        {
            CalculaLinea(albaran, linea, null);
        }

        /// <summary>
        /// Fills the line's bases, VAT, withholding and totals. The note's discount totals are
        /// increased with +=, so calling this twice for one line adds its discounts twice; callers
        /// must reset the note totals before running over all lines.
        /// </summary>
        public void CalculaLinea(AlbaranCompra albaran, LineaAlbaranCompra linea, string propertyName)
        {
            if (linea == null) return;

            // The article is loaded once and cached on the line for later calls.
            if (linea.IdArticuloSource == null) linea.IdArticuloSource = ArticulosService.Instance.GetByIdArticulo(linea.IdArticulo);

            if (string.IsNullOrEmpty(linea.IdUnidadPrecio))
                linea.IdUnidadPrecio = linea.IdArticuloSource.IdUnidadPrecio;

            // The note's loaded supplier is used when present; otherwise it is fetched by id.
            Proveedor proveedor = albaran.IdProveedorSource ?? 
                ProveedorService.Instance.GetByIdProveedor(albaran.IdProveedor);

            // Unless "bultos" was the edited property (case-insensitive), packages are rounded up:
            // 250 units at 24 per package gives 10.42, so 11. When packages were edited, units
            // become packages times units per package, converted to the line's base unit.
            if (linea.IdArticuloSource.UnidadesPorBulto > 0)
            {
                if (string.IsNullOrEmpty(propertyName) || propertyName.ToLower() != "bultos")
                {
                    linea.Bultos = (int) Math.Ceiling(ConversionUnidadesService.GetQuantity(linea.Unidades, linea.IdUnidadBase, 
                        linea.IdArticuloSource.IdUnidadBase) / linea.IdArticuloSource.UnidadesPorBulto.Value);
                }
                else
                    linea.Unidades = linea.Bultos * 
                        ConversionUnidadesService.GetQuantity(linea.IdArticuloSource.UnidadesPorBulto.Value, 
                            linea.IdArticuloSource.IdUnidadBase, linea.IdUnidadBase);
            }
            
            decimal impIVAEuro = 0, impIVA = 0;
            // Price decimals come from the PrecioCoste field definition, falling back to 2; units
            // fall back to 3 decimals.
            Campo campo = AltrixContext.Current.Repository.Fields["PrecioCoste"];
            int decimales = campo != null ? campo.Decimales : 2;
            decimal auxiliar = Math.Round(linea.PrecioCoste, decimales, MidpointRounding.AwayFromZero);
            // The euro price is the rounded price times the exchange factor, rounded again to the
            // same decimals.
            decimal auxiliarEuro = Math.Round(auxiliar * albaran.FactorCambioDivisas, decimales, MidpointRounding.AwayFromZero);

            // Prices are converted from the price unit to the line's base unit so they can be
            // multiplied by Unidades.
            decimal auxiliar2 = ConversionUnidadesService.GetPrice(auxiliar, linea.IdUnidadPrecio, linea.IdUnidadBase);
            decimal auxiliar2Euro = ConversionUnidadesService.GetPrice(auxiliarEuro, linea.IdUnidadPrecio, linea.IdUnidadBase);

            campo = AltrixContext.Current.Repository.Fields["Unidades"];
            linea.Unidades = Math.Round(linea.Unidades, campo != null ? campo.Decimales : 3, MidpointRounding.AwayFromZero);

            decimal importe = Math.Round((linea.Unidades * auxiliar2), 2, MidpointRounding.AwayFromZero);
            decimal importeEuro = Math.Round((linea.Unidades * auxiliar2Euro), 2, MidpointRounding.AwayFromZero);

            // Discounts cascade, each applied to what remains: an amount of 1000 with a 5% line
            // discount gives 50, a 2% note discount gives 19 on 950, and 1% prompt payment gives
            // 9.31 on 931. That leaves a base of 921.69.
            decimal impDtoComprasLinea = Math.Round((importe * linea.DtoComprasLinea / 100), 2, MidpointRounding.AwayFromZero);
            decimal impDtoComprasLineaEuro = Math.Round((importeEuro * linea.DtoComprasLinea / 100), 2, MidpointRounding.AwayFromZero);

            decimal impDtoCompras = Math.Round(((importe - impDtoComprasLinea) * albaran.DtoCompras / 100), 2, MidpointRounding.AwayFromZero);
            decimal impDtoComprasEuro = Math.Round(((importeEuro - impDtoComprasLineaEuro) * albaran.DtoCompras / 100), 2, MidpointRounding.AwayFromZero);

            decimal impDtoProntoPago = Math.Round(((importe - impDtoComprasLinea - impDtoCompras) * albaran.DtoProntoPago / 100), 2, MidpointRounding.AwayFromZero);
            decimal impDtoProntoPagoEuro = Math.Round(((importeEuro - impDtoComprasLineaEuro - impDtoComprasEuro) * albaran.DtoProntoPago / 100), 2, MidpointRounding.AwayFromZero);

            decimal baseImponible = importe - impDtoProntoPago - impDtoComprasLinea - impDtoCompras;
            decimal baseImponibleEuro = importeEuro - impDtoProntoPagoEuro - impDtoComprasLineaEuro - impDtoComprasEuro;

            // Accumulated into the note; VAT and totals are not.
            albaran.ImporteDtoComprasLinea += impDtoComprasLinea;
            albaran.ImporteDtoCompras += impDtoCompras;
            albaran.ImporteDtoProntoPago += impDtoProntoPago;

            // TratamientoIVA 0 leaves VAT at zero. Any other value computes it, and the surcharge
            // is zeroed unless the value is 2.
            if (albaran.TratamientoIVA != 0)
            {
                TipoIVA tipoIVA = TipoIVAService.Instance.GetByIdTipoIVA(linea.IdTipoIVA);

                if (tipoIVA != null)
                {
                    if (albaran.TratamientoIVA != 2)
                        tipoIVA.Recargo = 0;

                    impIVA = TipoIVAService.Instance.CalculaIVA(baseImponible, tipoIVA, linea.IVAIncluido);
                    impIVAEuro = TipoIVAService.Instance.CalculaIVA(baseImponibleEuro, tipoIVA, linea.IVAIncluido);
                }

                // With VAT included in the price, the VAT is taken out of the base; if no VAT type
                // was found, impIVA stays 0 and the base is unchanged.
                if (linea.IVAIncluido)
                {
                    baseImponible -= impIVA;
                    baseImponibleEuro -= impIVAEuro;
                }
            }

            linea.BaseImponible = baseImponible;
            linea.BaseImponibleEuro = baseImponibleEuro;
            linea.ImporteIVA = impIVA;
            linea.ImporteIVAEuro = impIVAEuro;

            if (linea.AplicaRetencion)
            {
                // The supplier's percentage is only a default; a percentage already on the line
                // wins.
                if (proveedor.PorcentajeRetencion != 0 && linea.PorcentajeRetencion == null)
                    linea.PorcentajeRetencion = proveedor.PorcentajeRetencion;

                if (linea.PorcentajeRetencion != null && linea.PorcentajeRetencion.Value != 0)
                {
                    linea.BaseRetencion = baseImponible;
                    linea.BaseRetencionEuro = baseImponibleEuro;

                    // For suppliers whose IdTipoTransaccion is 35, the withholding base also
                    // includes VAT.
                    if (proveedor.IdTipoTransaccion == 35)
                    {
                        linea.BaseRetencion += impIVA;
                        linea.BaseRetencionEuro += impIVAEuro;
                    }
                }
                else
                {
                    // A zero or missing percentage turns withholding off entirely.
                    linea.BaseRetencion = 0;
                    linea.BaseRetencionEuro = 0;
                    linea.PorcentajeRetencion = null;
                    linea.AplicaRetencion = false;
                }
            }
            else
            {
                linea.BaseRetencion = 0;
                linea.BaseRetencionEuro = 0;
                linea.PorcentajeRetencion = null;
            }

            // Total is base plus VAT minus withholding, with no further rounding: base 1000, VAT
            // 210 and 15% withholding on 1000 give 1060.
            linea.ImporteTotal = (linea.BaseImponible + linea.ImporteIVA) - (linea.PorcentajeRetencion != null ? linea.BaseRetencion * (decimal)linea.PorcentajeRetencion / 100 : 0);
            linea.ImporteTotalEuro = (linea.BaseImponibleEuro + linea.ImporteIVAEuro) - (linea.PorcentajeRetencion != null ? linea.BaseRetencionEuro * (decimal)linea.PorcentajeRetencion / 100 : 0);
        }

        /// <summary>
        /// An existing line's entry movements are deleted first so that regenerating does not
        /// double the stock; this runs outside any transaction scope.
        /// </summary>
        public void GeneraMovimientoStock(AlbaranCompra albaran, LineaAlbaranCompra linea)
        {
            MovimientoStockService msService = new MovimientoStockService();
            if (!linea.IsNew)
            {
                msService.DeleteByDocumentItem((int) TipoMovimientoStock.Entrada, linea.IdDocument, linea.IdDocumentItem);
            }

            MovimientoStock mv = CreaMovimientoStock(albaran, linea);
            msService.Save(mv);
        }

        /// <summary>
        /// Builds an entry movement dated with the note's date, carrying the line's units and the
        /// line id as transaction id.
        /// </summary>
        private MovimientoStock CreaMovimientoStock(AlbaranCompra albaran, LineaAlbaranCompra linea)
        {
            MovimientoStock mv = AppService.Create<MovimientoStock>();
            mv.IdDocumento = albaran.IdDocument;
            mv.FechaMovimiento = albaran.FechaAlbaran;
            mv.IdArticulo = linea.IdArticulo;
            mv.IdSysAlmacen = linea.IdSysAlmacen;
            mv.IdSysFormula = linea.IdSysFormula;
            mv.IdLote = linea.IdLote;
            mv.IdUnidadBase = linea.IdUnidadBase;
            mv.Unidades = linea.Unidades;
            mv.TipoMovimiento = (int)TipoMovimientoStock.Entrada;

            decimal auxiliarEuro = linea.PrecioCoste * albaran.FactorCambioDivisas;
            if (linea.DtoComprasLinea > 0)
            {
                // Only the line discount is taken off the price: 2.00 at factor 1 with 10% gives
                // 1.80; note and prompt payment discounts are ignored.
                mv.Precio = auxiliarEuro - (auxiliarEuro * linea.DtoComprasLinea / 100);
            }
            else
            {
                mv.Precio = auxiliarEuro;
            }

            mv.IdUnidadPrecio = linea.IdUnidadPrecio;
            mv.OrigenMovimiento = 1;
            mv.IdUnico = albaran.IdSysAlbaran.ToString();
            mv.IdTransaccion = linea.IdLineaAlbaran;

            // IdTipoMovimientoStock is set to 1 only for notes with an import id; otherwise the
            // value from Create stays.
            if (albaran.IdSysImportacion != null)
                mv.IdTipoMovimientoStock = 1;

            return mv;
        }

        /// <summary>
        /// Nothing changes without a tariff, an article or a tariff entry for both. Otherwise
        /// Precio is converted from the tariff's currency to the note's currency, and the tariff's
        /// price unit replaces the line's.
        /// </summary>
        public void CalculaPrecioTarifa(AlbaranCompra albaranCompra, LineaAlbaranCompra linea)
        {
            if (linea.IdTarifa == null || String.IsNullOrEmpty(linea.IdArticulo)) return;
            TarifaArticulo tarifaArticulo = TarifaArticuloService.Instance.GetByIdTarifaIdArticulo((long)linea.IdTarifa, linea.IdArticulo);
            if (tarifaArticulo == null) return;
            linea.Precio = MonedasService.Convert(tarifaArticulo.Precio, tarifaArticulo.IdMoneda, albaranCompra.IdMoneda, albaranCompra.FactorCambioDivisas);
            linea.IdUnidadPrecio = tarifaArticulo.IdUnidadPrecio;
        }

        /// <summary>
        /// A flat tariff sets PrecioCoste directly. A scaled one takes the first tier whose range
        /// holds the units, with both ends inclusive and a null Unidades2 meaning no upper bound.
        /// With tiers 0–1000 and 1000–5000, 1000 units fall in the first.
        /// </summary>
        public void CalculaPrecioTarifaOld(LineaAlbaranCompra linea)
        {
            if (!linea.IdTarifa.HasValue) return;
            Tarifa tarifa = new TarifaService().GetByIdTarifa((long)linea.IdTarifa);
            if (tarifa == null) return;
            if (!tarifa.Escalado.Value)
            {
                if (tarifa.Precio.HasValue) linea.PrecioCoste = (decimal)tarifa.Precio;
                return;
            }
            TList<LineaTarifa> lineasTarifa = new LineaTarifaService().GetByIdTarifa((long)linea.IdTarifa);
            foreach (LineaTarifa item in lineasTarifa)
            {
                if (linea.Unidades >= item.Unidades && (item.Unidades2 == null || linea.Unidades <= item.Unidades2))
                {
                    if (item.Precio != null)
                        linea.PrecioCoste = (decimal)item.Precio;
                    // A tier without a discount resets the line discount to 0.
                    linea.DtoComprasLinea = (decimal)(item.Descuento ?? 0);
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the lines stored for the note id, with no further filtering. On failure the
        /// transaction is rolled back and the exception is rethrown only when the layer's policy
        /// says so; otherwise null is returned.
        /// </summary>
        public virtual TList<LineaAlbaranCompra> GetLineasAlbaranSincontrato(long? _idSysAlbaran)
        {
            TList<LineaAlbaranCompra> list = null;
            TransactionManager txnManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                txnManager = HandleTransactionAndProviderSetup(txnManager, out provider);
                list = provider.LineaAlbaranCompraProvider.GetByIdSysAlbaran(txnManager, _idSysAlbaran);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(txnManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return list;
        }
        #endregion Customized methods

        public TList<ItemsDelegacion> GetItemsDelegacionCollectionGetByIdLineaAlbaran(Int64 IdLineaAlbaran)
        {
            // Filters the table-86 delegation items by the line id as a number.
            return ItemsDelegacionService.Instance.GetByIdTabla(86)
                .FindAll(ItemsDelegacionColumn.IdDocumento, IdLineaAlbaran);
        }

        public TList<SilosAlternativos> GetSilosAlternativosCollectionGetByIdLineaAlbaran(Int64 IdLineaAlbaran)
        {
            // Same filter for alternative silos, but the document id is compared as a string.
            return SilosAlternativosService.Instance.GetByIdTabla(86)
                .FindAll(SilosAlternativosColumn.IdDocumento, IdLineaAlbaran.ToString());
        }

        public List<ParteLineaAlbaran> GetParteLineaAlbaranByIdLineaAlbaran(Int64 IdLineaAlbaran)
        {
            // Delegates to the parts service.
            return ParteLineaAlbaranService.GetParteLineaAlbaranByIdLineaAbaran(IdLineaAlbaran);
        }

        #region Singlenton instance
        ///<summary>
        ///  Gets the single instance for the <see cref="LineaAlbaranCompraService"/> class.
        ///</summary>
        public static LineaAlbaranCompraService Instance
        {
            get
            {
                // The instance is created on the first read and reused afterwards.
                if (instance == null) instance = new LineaAlbaranCompraService();
                return instance;
            }
        }
        #endregion
	}
}
