/*
 * Recalculates and maintains sales order lines. Deleting a line also removes its delegation items
 * and updates its contract, all inside one transaction. CalculaLinea is the central path: it
 * compares the line with its stored copy, works out units, packages and pending quantity, then
 * price, discounts, VAT and status. It also adds each line's discounts to running totals on the
 * order. Other members look up tariff prices and query the database for medicated article codes
 * tied to a line, and the class is mostly reached through the lazily created Instance.
 */
namespace Obvobex.Altrix.Services
{
    using Obvobex.Altrix.Core;
    using Obvobex.Altrix.Data;
    using Obvobex.Altrix.Model;
    using Obvobex.Altrix.Services.Utilities;
    using System;
    using System.Collections.Generic;
    using System.Data;

    /// <summary>
    /// This class contains specialized methods for the 'LineasPedidos' entity.
    /// </summary>
    [CLSCompliant(true)]
    public class LineasPedidosService : LineasPedidosServiceBase
    {
        /// <summary>
        /// Set the first time CalculaLinea widens the pending quantity of a partially served line;
        /// once true, that adjustment is skipped for later lines on this instance, and nothing in
        /// this class sets it back to false.
        /// </summary>
        private bool esModifcado = false;

        public LineasPedidosService()
        {
        }

        /// <summary>
        /// Returns false for a null entity. Otherwise the base delete, the removal of delegation
        /// items keyed by table id and line id text, and the contract update run inside one
        /// AxTransaction, and the result is whatever Complete reports.
        /// </summary>
        public override bool Delete(LineasPedidos entity)
        {
            if (entity == null)
            { return false; }
            bool result = false;
            using (AxTransaction trans = new AxTransaction(entity))
            {
                base.Delete(entity);
                ItemsDelegacionService.Instance.Delete(entity.IdTabla, entity.IdLineaPedido.ToString());
                UpdateContract(entity);
                result = trans.Complete();
            }
            return result;
        }

        /// <summary>
        /// Only lines linked to a contract line reach ContratosService; a null line or a null
        /// IdLineaContrato does nothing.
        /// </summary>
        public void UpdateContract(LineasPedidos lineaPedido)
        {
            if (lineaPedido == null || lineaPedido.IdLineaContrato == null)
            {
                return;
            }

            ContratosService.Instance.UpdateContract(lineaPedido);
        }

        public void CalculaLinea(Pedidos pedido, LineasPedidos linea)
        {
            CalculaLinea(pedido, linea, null);
        }

        /// <summary>
        /// propertyName names the edited field: only "bultos", in any case, makes packages drive
        /// units, and anything else, including null, makes units drive packages. pedido must not be
        /// null, because its discounts are read and its discount totals are incremented.
        /// </summary>
        public void CalculaLinea(Pedidos pedido, LineasPedidos linea, string propertyName)
        {
            if (linea == null)
            { return; }
            // The stored units, or 0 for an unsaved line, are kept in qty to detect a change of
            // units further down.
            LineasPedidos actual = Instance.GetByIdLineaPedido(linea.IdLineaPedido);
            decimal qty = actual != null ? actual.Unidades : 0.0M;

            if (linea.IdArticuloSource == null)
            {
                // The article is loaded once and cached on the line, so later calls reuse it.
                linea.IdArticuloSource = new ArticulosService().GetByIdArticulo(linea.IdArticulo);
            }

            if (linea.IdArticuloSource.UnidadesPorBulto.HasValue
                && linea.IdArticuloSource.UnidadesPorBulto.GetValueOrDefault() > 0)
            {
                // If units were edited, packages are rounded up: 25 units at 12 per package give
                // 3. If packages were edited, units are set to packages times the package size in
                // the line's unit, before pending, price and totals are worked out from them.
                if (String.IsNullOrEmpty(propertyName) || propertyName.ToLower() != "bultos")
                {
                    linea.Bultos = (int)Math.Ceiling(ConversionUnidadesService.GetQuantity(linea.Unidades, linea.IdUnidadBase, linea.IdArticuloSource.IdUnidadBase) / linea.IdArticuloSource.UnidadesPorBulto.Value);
                }
                else
                {
                    linea.Unidades = linea.Bultos.GetValueOrDefault(0) * ConversionUnidadesService.GetQuantity(linea.IdArticuloSource.UnidadesPorBulto.Value, linea.IdArticuloSource.IdUnidadBase, linea.IdUnidadBase);
                }
            }

            // Units are rounded to the decimals set for the Unidades field, or 3 if the field is
            // missing, away from zero, so 2.0005 becomes 2.001.
            Campo field = AltrixContext.Current.Repository.Fields[LineasPedidosColumn.Unidades.ToString()];
            linea.Unidades = Math.Round(linea.Unidades, field != null ? field.Decimales : 3, MidpointRounding.AwayFromZero);
            // A new line, or a saved line with nothing delivered, has all its units pending;
            // otherwise pending is kept unless the adjustment below applies.
            if (linea.IsNew)
            {
                linea.CantidadPendienteEntregar = linea.Unidades;
            }
            else
            {
                if (linea.CantidadEntregada == 0.0M)
                {
                    linea.CantidadPendienteEntregar = linea.Unidades;
                }
            }
            // For a saved, partially served line whose units changed, the difference is added to
            // pending: stored 10, new 12 and pending 4 give qty 2 and pending 6.
            if (linea.EstadoLineaPedido == (int)EstadoLineaPedido.ParcialmenteServido && !qty.Equals(linea.Unidades) && !linea.IsNew && !this.esModifcado)
            {
                qty = linea.Unidades - qty;
                linea.CantidadPendienteEntregar = linea.CantidadPendienteEntregar + qty;
                this.esModifcado = true;
            }

            new LoteLineaPedidoService().ValidaLotes(linea.LoteLineaPedidoCollection, linea);

            // When no price unit is set, the article's price unit is used.
            if (String.IsNullOrEmpty(linea.IdUnidadPrecio))
            {
                linea.IdUnidadPrecio = linea.IdArticuloSource.IdUnidadPrecio;
            }

            decimal iva = 0.0M;

            field = AltrixContext.Current.Repository.Fields[LineasPedidosColumn.PrecioVenta.ToString()];
            int precision = field != null ? field.Decimales : 2;
            // The sale price is rounded to the PrecioVenta field's decimals, or 2, then converted
            // from the price unit to the line's base unit so it can be multiplied by units.
            decimal price = ConversionUnidadesService.GetPrice(Math.Round(linea.PrecioVenta, precision, MidpointRounding.AwayFromZero), linea.IdUnidadPrecio, linea.IdUnidadBase);

            // The prompt-payment discount applies to the amount already reduced by the sales
            // discount: 10 units at 3.456 give 34.56, 10% removes 3.46 leaving 31.10, then 2%
            // removes 0.62, so the subtotal is 30.48.
            decimal total = Math.Round((linea.Unidades * price), 2, MidpointRounding.AwayFromZero);
            decimal dtoVentas = Math.Round(total * pedido.DtoVentas / 100, 2, MidpointRounding.AwayFromZero);
            total -= dtoVentas;
            decimal dtoPP = Math.Round(total * pedido.DtoProntoPago / 100, 2, MidpointRounding.AwayFromZero);
            decimal subtotal = total - dtoPP;

            // These amounts are added, not assigned, so recalculating the same line again counts
            // its discounts twice unless the order's totals are reset first.
            pedido.ImporteDtoProntoPago += dtoPP;
            pedido.ImporteDtoVentas += dtoVentas;

            // Exempt orders keep VAT at 0. Otherwise the surcharge on the fetched VAT type is
            // zeroed unless the order is subject to surcharge.
            if (pedido.TratamientoIVA != (int)TratamientoIVA.Exento)
            {
                TipoIVA _tipoIVA = TipoIVAService.Instance.GetByIdTipoIVA(linea.IdTipoIVA);
                if (_tipoIVA != null)
                {
                    if (pedido.TratamientoIVA != (int)TratamientoIVA.SujetoConRecargo)
                    {
                        _tipoIVA.Recargo = 0.0M;
                    }

                    iva = TipoIVAService.Instance.CalculaIVA(subtotal, _tipoIVA, linea.IVAIncluido);
                }
                // With VAT included in the price, the computed VAT is taken out of the subtotal so
                // the taxable base is net; if the VAT type is not found, iva stays 0.
                if (linea.IVAIncluido)
                {
                    subtotal = subtotal - iva;
                }
            }

            // No hay conversion de moneda
            linea.BaseImponible = subtotal;
            linea.ImporteIVA = iva;
            linea.ImporteTotal = linea.BaseImponible + linea.ImporteIVA;

            // Status is 0 while nothing is delivered. Once something is delivered, it is partially
            // served while any quantity is pending, else served.
            int estado = 0;

            if (linea.CantidadEntregada != 0)
            {
                estado = linea.CantidadPendienteEntregar != 0 ? (int)EstadoLineaPedido.ParcialmenteServido : (int)EstadoLineaPedido.Servido;
            }

            linea.EstadoLineaPedido = estado;

            // Everything below runs only when TOLERANCIA_PEDIDO is set; a missing or empty value
            // returns here, so the final pending check is skipped too.
            String result = "";
            decimal tolerancia = 0.0M;
            AltrixApp.Variables.TryGetValue("TOLERANCIA_PEDIDO", out result);
            if (String.IsNullOrEmpty(result)) { return; }
            // An unparsable value leaves tolerancia at 0, which disables the tolerance rule.
            Decimal.TryParse(result, out tolerancia);
            if (tolerancia > 0.0M)
            {
                if (linea.CantidadPendienteEntregar > 0.0M)
                {
                    // The line counts as served when the delivered amount (units minus pending)
                    // lies within units plus or minus the percentage: 100 units at 5% accept 95 to
                    // 105, so pending 5 gives delivered 95 and the line is served.
                    decimal add = linea.Unidades * (tolerancia / 100);
                    if ((((linea.Unidades - add) <= (linea.Unidades - linea.CantidadPendienteEntregar)) && (((add + linea.Unidades) >= linea.Unidades - linea.CantidadPendienteEntregar))))
                    {
                        linea.EstadoLineaPedido = (int)EstadoLineaPedido.Servido;
                    }
                }
            }

            // Nothing pending, or a negative pending after over-delivery, means served.
            if (linea.CantidadPendienteEntregar <= 0.0M)
            {
                linea.EstadoLineaPedido = (int)EstadoLineaPedido.Servido;
            }
        }

        /// <summary>
        /// Needs both a tariff and an article. The tariff-article price is converted to the order's
        /// currency with the order's exchange factor, and the tariff's price unit replaces the
        /// line's; with no tariff-article row the line is left unchanged.
        /// </summary>
        public void CalculaPrecioTarifa(Pedidos pedido, LineasPedidos linea)
        {
            if (!linea.IdTarifa.HasValue || String.IsNullOrEmpty(linea.IdArticulo))
            { return; }
            TarifaArticulo entity = TarifaArticuloService.Instance.GetByIdTarifaIdArticulo(linea.IdTarifa.Value, linea.IdArticulo);
            if (entity == null)
            { return; }

            linea.Precio = MonedasService.Convert(entity.Precio, entity.IdMoneda, pedido.IdMoneda, pedido.FactorCambioDivisas);
            linea.IdUnidadPrecio = entity.IdUnidadPrecio;
        }

        /// <summary>
        /// A flat tariff sets PrecioVenta from its own price. A scaled tariff uses the first tariff
        /// line whose range from Unidades to Unidades2 contains the line's units, treating an empty
        /// Unidades2 as open-ended: ranges 1–9 and 10–open with 12 units pick the second.
        /// </summary>
        public void CalculaPrecioTarifaOld(LineasPedidos linea)
        {
            if (!linea.IdTarifa.HasValue)
            { return; }
            Tarifa tarifa = new TarifaService().GetByIdTarifa(linea.IdTarifa.Value);

            if (tarifa == null)
            { return; }

            if (!tarifa.Escalado.Value)
            {
                if (tarifa.Precio != null) { linea.PrecioVenta = tarifa.Precio.Value; }
            }
            else
            {
                TList<LineaTarifa> tlist = new LineaTarifaService().GetByIdTarifa(linea.IdTarifa.Value);
                foreach (LineaTarifa lt in tlist)
                {
                    if (linea.Unidades >= lt.Unidades && (!lt.Unidades2.HasValue || linea.Unidades <= lt.Unidades2))
                    {
                        if (lt.Precio != null)
                        {
                            linea.PrecioVenta = lt.Precio.Value;
                        }
                        // The search stops at the first matching range even if it has no price, so
                        // later ranges are never tried.
                        break;
                    }
                }

                return;
            }

            return;
        }

        /// <summary>
        /// Returns the codes joined by commas with no trailing comma, such as A,B,C, or null when
        /// no rows come back. pack reads the medicated-pack table; otherwise codes come from
        /// medicated articles in the line's production orders.
        /// </summary>
        public string GetMedicatedCodes(long idLineaPedido,bool pack)
        {
            string structure = null;
            DataRowCollection _medicado;

            if (pack) {

                _medicado = QueryService.ExecuteQuery(
                string.Format(@"select r.Codigo
                                                      from PackMedicadoLineasPedidos pcklp
                                                      INNER JOIN GPReceta r on r.IdReceta=pcklp.IdReceta
                                                      where pcklp.IdLineaPedido={0}",
                idLineaPedido)).Tables[0].Rows;

            } 
            else {
                _medicado = QueryService.ExecuteQuery(
                string.Format(@"select distinct a.codigo from GPOrdenProduccion op
                                                                INNER JOIN GPComposicionOP cop on cop.idop=op.idop
                                                                INNER JOIN GPArticulo a on a.IdSysArticulo=cop.IdSysArticulo
                                                                where a.Medicado=1 AND op.IdLineaPedido={0}",
                idLineaPedido)).Tables[0].Rows;
            }
            

            int count = _medicado.Count;
            string _coma = ",";
            foreach (DataRow dr in _medicado)
            {
                structure += dr["Codigo"].ToString();
                // count is the number of rows left including this one, so a comma follows every
                // code but the last.
                if (count > 1)
                {
                    structure += _coma;
                }

                count--;
            }
            
            return structure;
        }


        /// <summary>
        /// Counts rows from the same tables GetMedicatedCodes reads, for the pack or
        /// production-order source, and reports whether there is at least one.
        /// </summary>
        public bool IsAMedicatedOrder(long idLineaPedido, bool pack)
        {

            string _consulta;

            if (pack)
            {
                _consulta = string.Format(@"Select COUNT(IdLineaPedido) from PackMedicadoLineasPedidos where IdLineaPedido={0}",
               idLineaPedido);
            }
            else {
                _consulta = string.Format(@"select count(a.codigo) from GPOrdenProduccion op
                                                INNER JOIN GPComposicionOP cop on cop.idop=op.idop
                                                INNER JOIN GPArticulo a on a.IdSysArticulo=cop.IdSysArticulo
                                                where a.Medicado=1 AND op.IdLineaPedido={0}",
               idLineaPedido);
            }

            if (Obvobex.Altrix.Services.Utilities.QueryService.ExecuteScalar<int>(_consulta) != 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public TList<ItemsDelegacion> GetItemsDelegacionCollectionGetByIdLineaPedido(long IdLineaPedido)
        {
            // Loads the delegation items for table 47 and keeps those whose document id equals the
            // line id.
            return ItemsDelegacionService.Instance.GetByIdTabla(47).FindAll(ItemsDelegacionColumn.IdDocumento, IdLineaPedido);
        }

        /// <summary>
        /// Created on first access and reused afterwards, so its esModifcado flag is shared by
        /// every caller of Instance.
        /// </summary>
        public static LineasPedidosService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new LineasPedidosService();
                }
                return instance;
            }
        }

        private static LineasPedidosService instance;
    }
}
