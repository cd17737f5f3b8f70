/*
 * Manages purchase order lines through a lazily created shared instance. Delete removes a line,
 * its delegation items and its contract effect inside one AxTransaction. CalculaLinea rounds the
 * units and derives the pending quantity. It then applies the line, order and prompt-payment
 * discounts in sequence, works out VAT and the line status, and adds the discount amounts onto the
 * order's running totals. The two tariff methods fill a line's price from tariff data:
 * CalculaPrecioTarifa sets Precio and CalculaPrecioTarifaOld sets PrecioCoste.
 */
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Controlador negocio para BusinessJalriTia: LineasPedidosCompraService
	/// Extienda para cambiar los comportamientos o reglas de negocio.
	/// </summary>	

    [System.CLSCompliant(true)]
	public class LineasPedidosCompraService : LineasPedidosCompraServiceBase
	{
        #region Singleton Pattern members

        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        static LineasPedidosCompraService instance;

        public LineasPedidosCompraService()
        {
        }

        public static LineasPedidosCompraService Instance
        {
            get
            {
                // The first read creates the service, and every later read returns that same
                // object.
                if (instance == null)
                    instance = new LineasPedidosCompraService();

                return instance;
            }
        }
        #endregion
        #region Define Extienda los métodos para añadir reglas de negocio en la capa de BusinessJalriTia
        /// <summary>
        /// Returns false for a null entity without opening a transaction; otherwise the result is
        /// what Complete reports.
        /// </summary>
        public override bool Delete(LineasPedidosCompra entity)
        {
            if (entity == null)
                return false;

            bool result = false;

            using (AxTransaction t = new AxTransaction(entity))
            {
                base.Delete(entity);
                // Delegation items are keyed by the line's table id and its line id converted to
                // text.
                ItemsDelegacionService.Instance.Delete(entity.IdTabla, entity.IdLineaPedido.ToString());
                ContratosCompraService.Instance.UpdateContract(entity);
                // Complete is reached only when the delete, the item removal and the contract
                // update all return without throwing.
                result = t.Complete();
            }
            return result;

        }

        #region CalculaLinea

        /// <summary>
        /// Recalculates one line against its order; pedido is dereferenced for discounts and VAT
        /// treatment, so it must not be null.
        /// </summary>
        public void CalculaLinea(PedidosCompra pedido, LineasPedidosCompra linea)
        {
            if (linea == null)
                return;

            //Comprueba si los decimales del campo son superiores a los se la variable y la redondea
            Obvobex.Altrix.Model.Campo campo = AltrixContext.Current.Repository.Fields["Unidades"];
            // Uses the field's configured decimals, or 3 when the field is not defined; for
            // example 2.0005 with 3 decimals becomes 2.001.
            linea.Unidades = Math.Round(linea.Unidades, campo != null ? campo.Decimales : 3, MidpointRounding.AwayFromZero);
            #region Cálculo de las unidades a entregar
            if (linea.IsNew)
            {
                linea.CantidadPendienteEntregar = linea.Unidades;
            }
            else
            {
                // Only a non-negative unit count below the delivered quantity is rejected. For
                // example, 10 units with 4 delivered leaves 6 pending, while negative units pass
                // through.
                if (linea.Unidades >= 0 && linea.Unidades < linea.CantidadEntregada)
                {
                    throw new Exception("Unidades debe ser igual o superior a las unidades entregadas.");
                }
                linea.CantidadPendienteEntregar = linea.Unidades - linea.CantidadEntregada;
            }

            #endregion Cálculo de las unidades a entregar
            // The article is loaded here because the next step reads its default price unit from
            // it.
            if (linea.IdArticuloSource == null)
                linea.IdArticuloSource = new ArticulosService().GetByIdArticulo(linea.IdArticulo);

            if (string.IsNullOrEmpty(linea.IdUnidadPrecio))
                linea.IdUnidadPrecio = linea.IdArticuloSource.IdUnidadPrecio;

            #region IVA, descuentos e importe

            decimal sIVA = 0;
            //Comprueba si los decimales del campo son superiores a los se la variable y la redondea
            campo = AltrixContext.Current.Repository.Fields["PrecioCoste"];
            int decimales = campo != null ? campo.Decimales : 2;
            decimal redondeado = Math.Round(linea.PrecioCoste, decimales, MidpointRounding.AwayFromZero);
            // Converts the rounded cost from the price unit to the base unit, multiplies it by the
            // units and rounds the amount to cents.
            decimal importe = Math.Round((linea.Unidades * ConversionUnidadesService.GetPrice(redondeado, linea.IdUnidadPrecio, linea.IdUnidadBase)), 2, MidpointRounding.AwayFromZero);
            decimal importeDtoCompraLinea = Math.Round(importe * linea.DtoComprasLinea / 100, 2, MidpointRounding.AwayFromZero);
            importe -= importeDtoCompraLinea; //resta el dto de la línea
            // Each discount applies to what the previous one left. For example, 100 with a 10%
            // line discount gives 90, a 5% order discount then gives 85.50, and a 2%
            // prompt-payment discount takes 1.71, leaving 83.79.
            decimal porcDtoCompras = Math.Round(importe * pedido.DtoCompras / 100, 2, MidpointRounding.AwayFromZero);//calcula el dto de compras del pedido:
            importe -= porcDtoCompras;
            decimal porcDtoProntoPago = Math.Round(importe * pedido.DtoProntoPago / 100, 2, MidpointRounding.AwayFromZero);
            decimal impPreIva = importe - porcDtoProntoPago;

            #region Calcula el IVA

            // Without a VAT type, or for a not-subject order, sIVA stays 0 and the base equals the
            // discounted amount.
            if (pedido.TratamientoIVA != (int)TratamientoIVA.NoSujeto && !string.IsNullOrEmpty(linea.IdTipoIVA))
            {
                TipoIVA tiva = TipoIVAService.Instance.GetByIdTipoIVA(linea.IdTipoIVA);
                if (tiva != null)
                {
                    // Any treatment other than Normal computes VAT with Recargo set to zero.
                    if (pedido.TratamientoIVA != (int)TratamientoIVA.Normal)
                        tiva.Recargo = 0;
                    sIVA = TipoIVAService.Instance.CalculaIVA(impPreIva, tiva, linea.IVAIncluido);
                }
                // With VAT included, the VAT is taken out of the base so that the total adds it
                // back once.
                if (linea.IVAIncluido)
                    impPreIva -= sIVA;
            }
            linea.BaseImponible = impPreIva;
            linea.ImporteIVA = sIVA;

            #endregion Fin Calcula el IVA

            linea.ImporteTotal = linea.BaseImponible + linea.ImporteIVA;

            #endregion Fin IVA, descuentos e importe

            #region Actualiza acumulados pedido

            // The totals are added to rather than assigned, so recalculating the same line twice
            // counts its discounts twice.
            pedido.ImporteDtoComprasLinea += importeDtoCompraLinea;
            pedido.ImporteDtoCompras += porcDtoCompras;
            pedido.ImporteDtoProntoPago += porcDtoProntoPago;

            #endregion Fin Actualiza acumulados pedido

            #region Estado de la línea de pedido

            int estadoLineaPedido = 0; //EstadoLineaPedido.NoEntregada
            // For example, with 10 units and 4 delivered the status is 1, and with all 10
            // delivered it is 2.
            if (linea.CantidadEntregada != 0)
            {
                estadoLineaPedido = (linea.CantidadPendienteEntregar != 0) ? 1 : 2; //EstadoLineaPedido.EntregaParcial : EstadoLineaPedido.EntregaCompleta
            }
            linea.EstadoLineaPedido = estadoLineaPedido;

            #endregion Estado de la línea de pedido

        }

        #endregion CalculaLinea

        #region CalculaPrecioTarifa

        /// <summary>
        /// Does nothing without a tariff, an article or a matching tariff record; otherwise it
        /// converts the price into the order currency using the order's exchange factor.
        /// </summary>
        public void CalculaPrecioTarifa(PedidosCompra pedidoCompra, LineasPedidosCompra linea)
        {
            if (!linea.IdTarifa.HasValue || string.IsNullOrEmpty(linea.IdArticulo))
                return;

            TarifaArticulo tarifaArticulo = TarifaArticuloService.Instance.GetByIdTarifaIdArticulo(linea.IdTarifa.Value, linea.IdArticulo);
            if (tarifaArticulo == null)
                return;

            linea.Precio = MonedasService.Convert(tarifaArticulo.Precio, tarifaArticulo.IdMoneda, pedidoCompra.IdMoneda, pedidoCompra.FactorCambioDivisas);
            linea.IdUnidadPrecio = tarifaArticulo.IdUnidadPrecio;
        }

        /// <summary>
        /// Flat tariffs copy their price into PrecioCoste, while scaled tariffs choose a price by
        /// the quantity range.
        /// </summary>
        public void CalculaPrecioTarifaOld(LineasPedidosCompra linea)//antigua
        {
            if (linea.IdTarifa == null) return;

            Tarifa tarifa = new TarifaService().GetByIdTarifa(linea.IdTarifa.Value);
            if (tarifa == null) return;

            if (tarifa.Escalado.Value == false)
            {
                if (tarifa.Precio != null)
                    linea.PrecioCoste = tarifa.Precio.Value;
                return;
            }
            else
            {
                TList<LineaTarifa> lt = new LineaTarifaService().GetByIdTarifa(linea.IdTarifa.Value);

                foreach (LineaTarifa l in lt)
                {
                    // The first range containing the units wins, and a null upper bound is
                    // open-ended, so 15 units matches a range from 10 up. When no range matches,
                    // the line is left unchanged.
                    if (linea.Unidades >= l.Unidades && (linea.Unidades <= l.Unidades2 || l.Unidades2 == null))
                    {
                        if (l.Precio != null) linea.PrecioCoste = l.Precio.Value;
                        linea.DtoComprasLinea = l.Descuento.GetValueOrDefault();
                        return;
                    }
                }
            }
        }

        #endregion CalculaPrecioTarifa

        #region ItemsDelegacion

        /// <summary>
        /// Filters the table's delegation items to those whose document id equals the given line
        /// id.
        /// </summary>
        public TList<ItemsDelegacion> GetItemsDelegacionCollectionGetByIdLineaPedido(long IdLineaPedido)
        {
            return ItemsDelegacionService.Instance.GetByIdTabla(84).FindAll(ItemsDelegacionColumn.IdDocumento, IdLineaPedido);
        }
        
        #endregion ItemsDelegacion
        #endregion
    }
}
