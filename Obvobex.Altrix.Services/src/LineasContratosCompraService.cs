/*
 * Computes the amounts of a purchase-contract line. It rounds the units, keeps the quantities
 * still to order and to deliver in step with unit changes, and chains line, contract and
 * prompt-payment discounts into a taxable base, VAT and total. CalculaPrecioTarifa and
 * CalcularLineaRatio set PrecioCoste beforehand, and the latter calls CalculaLinea itself.
 * CalculaLinea adds each line's discount amounts onto the contract's running totals, so calling it
 * twice for one line counts its discounts twice. Delete removes linked delegation items and the
 * line inside one transaction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	[CLSCompliant(true)]
	public class LineasContratosCompraService : LineasContratosCompraServiceBase
	{
		private static LineasContratosCompraService instance;

		public LineasContratosCompraService()
			: base()
		{
		}

        public void CalculaLinea(ContratosCompra contrato, LineasContratosCompra linea)
        {
            if (linea == null)
                return;

            if (linea.IdArticuloSource == null)
                linea.IdArticuloSource = new ArticulosService().GetByIdArticulo(linea.IdArticulo);

            var fUnidades = AltrixContext.Current.Repository.Fields["Unidades"];

            // Units are rounded to the decimals configured for the Unidades field, or 3 when the
            // field is absent, so 2.3456 becomes 2.346.
            linea.Unidades = Math.Round(linea.Unidades, (fUnidades != null ? fUnidades.Decimales : 3), MidpointRounding.AwayFromZero);
            
            if (linea.IsNew)
            {
                linea.CantidadPendientePedir = linea.Unidades;
                linea.CantidadPendienteEntregar = linea.Unidades;
            }
            else
            {
                // Pending quantities shift by the change in units rather than being reset, which
                // keeps what was already ordered or delivered: original 10 units with 4 pending,
                // edited to 12, gives delta 2 and 6 pending.
                var deltaUnidades = linea.Unidades - linea.OriginalData.Unidades;

                linea.CantidadPendientePedir = linea.OriginalData.CantidadPendientePedir + deltaUnidades;
                linea.CantidadPendienteEntregar = linea.OriginalData.CantidadPendienteEntregar + deltaUnidades;
            }

            if (string.IsNullOrEmpty(linea.IdUnidadPrecio) && linea.IdArticuloSource != null)
            {
                linea.IdUnidadPrecio = linea.IdArticuloSource.IdUnidadPrecio;
            }

            var iVA = 0m;

            var fPrecioCoste = AltrixContext.Current.Repository.Fields["PrecioCoste"];

            var precioDecimales = (fPrecioCoste != null ? fPrecioCoste.Decimales : 2);

            var precioCoste = Math.Round(linea.PrecioCoste, precioDecimales, MidpointRounding.AwayFromZero);

            // The rounded cost is passed with the price and base unit ids to
            // ConversionUnidadesService.GetPrice before multiplying by units, and the gross amount
            // is rounded to cents.
            var importe = Math.Round(linea.Unidades * ConversionUnidadesService.GetPrice(precioCoste, linea.IdUnidadPrecio, linea.IdUnidadBase), 2, MidpointRounding.AwayFromZero);

            // Discounts cascade, each taken on the amount left by the previous one: 100 with 10%
            // line, 5% contract and 2% prompt-payment gives 10, then 4.50, then 1.71, for a base
            // of 83.79.
            var importeDtoLinea = Math.Round(importe * linea.DtoComprasLinea / 100, 2, MidpointRounding.AwayFromZero);

            importe = importe - importeDtoLinea;

            var importeDtoCompras = Math.Round(importe * contrato.DtoCompras / 100, 2, MidpointRounding.AwayFromZero);

            importe = importe - importeDtoCompras;

            var importeDtoProntoPago = Math.Round(importe * contrato.DtoProntoPago / 100, 2, MidpointRounding.AwayFromZero);

            var importeBase = importe - importeDtoProntoPago;

            if (contrato.TratamientoIVA != (int)TratamientoIVA.SinIVA)
            {
                var tipoIVA = TipoIVAService.Instance.GetByIdTipoIVA(linea.IdTipoIVA);

                if (tipoIVA == null)
                    throw new Exception("Debe indicar el tipo de IVA de la línea");


                // The surcharge rate is zeroed on the fetched tax type unless the contract uses
                // the Recargo treatment.
                if (contrato.TratamientoIVA != (int)TratamientoIVA.Recargo)
                    tipoIVA.Recargo = 0m;

                iVA = TipoIVAService.Instance.CalculaIVA(importeBase, tipoIVA, linea.IVAIncluido);

                // With VAT included the base so far is a gross figure, so the computed VAT is
                // taken out of it.
                if (linea.IVAIncluido)
                    importeBase = importeBase - iVA;
            }

            linea.BaseImponible = importeBase;
            linea.ImporteIVA = iVA;
            linea.ImporteTotal = linea.BaseImponible + linea.ImporteIVA;

            // These are sums across lines, not assignments.
            contrato.ImporteDtoComprasLinea += importeDtoLinea;
            contrato.ImporteDtoCompras += importeDtoCompras;
            contrato.ImporteDtoProntoPago += importeDtoProntoPago;
        }

        public void CalculaPrecioTarifa(LineasContratosCompra linea)
        {
            if (linea.IdTarifa == null)
                return;

            var t = new TarifaService().GetByIdTarifa(linea.IdTarifa.Value);
            if (t == null)
                return;


            // A tariff that is not scaled applies one flat price and leaves the discount
            // untouched.
            if (!t.Escalado.Value)
            {
                if (t.Precio != null)
                    linea.PrecioCoste = t.Precio.Value;
                return;
            }

            var lineas = new LineaTarifaService().GetByIdTarifa(linea.IdTarifa.Value);

            // The first tier whose range holds the units wins; a null upper bound makes the tier
            // open-ended. The tier's discount is applied even when its price is null.
            foreach (var lt in lineas)
            {
                if (linea.Unidades >= lt.Unidades && (lt.Unidades2 == null || linea.Unidades <= lt.Unidades2))
                {
                    if (lt.Precio != null)
                        linea.PrecioCoste = lt.Precio.Value;

                    linea.DtoComprasLinea = Convert.ToDecimal(lt.Descuento);
                    return;
                }
            }

        }

        public void CalcularLineaRatio(ContratosCompra contrato, LineasContratosCompra linea)
        {
            if (linea.ValorRatio == null || linea.ValorPosicionActual == null || linea.TipoCambioActual == null)
                return;

            // Cost is ratio times current position times exchange rate, plus any positive premium:
            // 0.5 × 200 × 1.1 = 110, with premium 5 giving 115.
            linea.PrecioCoste = linea.ValorRatio.Value
                    * linea.ValorPosicionActual.Value
                    * linea.TipoCambioActual.Value;

            linea.PrecioCoste = linea.Prima != null && linea.Prima.Value > 0 ?
                        linea.PrecioCoste + linea.Prima.Value
                        :
                        linea.PrecioCoste
                    ;

            CalculaLinea(contrato, linea);
        }

        public TList<ItemsDelegacion> GetItemsDelegacionCollectionGetByIdLineaContrato(long IdLineaContrato)
        {
            var l = ItemsDelegacionService.Instance.GetByIdTabla(82).FindAll(ItemsDelegacionColumn.IdDocumento, IdLineaContrato);
            
            return l;
        }

		public override bool Delete(Obvobex.Altrix.Model.LineasContratosCompra entity)
		{
            bool resultado = false;
            // Complete is reached only after both deletes succeed; an exception skips it and
            // leaves the result unset.
            using (var trans = new AxTransaction(entity))
            {
                ItemsDelegacionService.Instance.Delete(entity.IdTabla, entity.IdLineaContrato.ToString());

                base.Delete(entity);
                
                trans.Complete();
                resultado = true;
            }
            return resultado;
		}
        
        public static LineasContratosCompraService Instance
        {
            get
            {
                // The shared instance is created on first access and reused afterwards.
                if (instance == null)
                    instance = new LineasContratosCompraService();
                
                return instance;
            }
        }
	}
		
}
