/*
 * Prices offer lines and deletes them along with their delegation items. CalculaPrecioTarifa takes
 * a line's price and price unit from its tariff, converted into the offer's currency. CalculaLinea
 * rounds units and price, applies the offer's prompt-payment discount, adds that discount to the
 * offer's running total, and derives IVA and the line total. A shared instance is created on first
 * use.
 */
using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;


using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	[CLSCompliant(true)]
	public class LineasOfertasService : LineasOfertasServiceBase
	{
		public LineasOfertasService() : base() { }

		public void CalculaPrecioTarifa(Ofertas oferta, LineasOfertas linea)
		{
			// A line without a tariff or article keeps its current price.
			if (linea.IdTarifa == null || string.IsNullOrEmpty(linea.IdArticulo)) return;

			TarifaArticulo tarifaArticulo = TarifaArticuloService.Instance.GetByIdTarifaIdArticulo(linea.IdTarifa.Value, linea.IdArticulo);
			// A tariff with no entry for this article also leaves the line unchanged.
			if (tarifaArticulo == null) return;

			linea.Precio = MonedasService.Convert(tarifaArticulo.Precio, tarifaArticulo.IdMoneda, oferta.IdMoneda, oferta.FactorCambioDivisas);
			linea.IdUnidadPrecio = tarifaArticulo.IdUnidadPrecio;
		}

		public void CalculaLinea(Ofertas oferta, LineasOfertas linea)
		{
			if(linea == null) return;
			// The article is loaded only when missing, so its price unit can be used as a
			// fallback.
			if(linea.IdArticuloSource == null) linea.IdArticuloSource = new ArticulosService().GetByIdArticulo(linea.IdArticulo);
			if(string.IsNullOrEmpty(linea.IdUnidadPrecio)) linea.IdUnidadPrecio = linea.IdArticuloSource.IdUnidadPrecio;

			Campo campo;
			int decimalesPrecio;

			linea.ImporteIVA = 0;

			campo = AltrixContext.Current.Repository.Fields["PrecioVenta"];
			decimalesPrecio = campo != null ? campo.Decimales : 2;

			// The sale price is rounded to the PrecioVenta field's decimals, or 2 if that field is
			// undefined, before conversion to the base unit.
			decimal precio = ConversionUnidadesService.GetPrice(Math.Round(linea.PrecioVenta, decimalesPrecio, MidpointRounding.AwayFromZero), linea.IdUnidadPrecio, linea.IdUnidadBase);

			campo = AltrixContext.Current.Repository.Fields["Unidades"];
			linea.Unidades = Math.Round(linea.Unidades, campo != null ? campo.Decimales : 3, MidpointRounding.AwayFromZero);

			// Example: 3 units at 1.255 gives 3.765, which rounds to 3.77; a 2% discount is
			// 0.0754, which rounds to 0.08, leaving a base of 3.69.
			decimal importe = Math.Round(linea.Unidades * precio, 2, MidpointRounding.AwayFromZero); 
			decimal importeDtoProntoPago = Math.Round(importe * oferta.DtoProntoPago / 100, 2, MidpointRounding.AwayFromZero); 

			linea.BaseImponible = importe - importeDtoProntoPago; 
			// This adds to the offer's total instead of setting it, so calculating the same line
			// twice counts its discount twice.
			oferta.ImporteDtoProntoPago += importeDtoProntoPago;

			if(oferta.TratamientoIVA != (int)TratamientoIVA.SinIVA)
			{
				TipoIVA tipoIVA = TipoIVAService.Instance.GetByIdTipoIVA(linea.IdTipoIVA);
				// The surcharge is zeroed unless TratamientoIVA is ConREyIVA.
				if(oferta.TratamientoIVA != (int)TratamientoIVA.ConREyIVA)
					tipoIVA.Recargo = 0;
				
				linea.ImporteIVA = TipoIVAService.Instance.CalculaIVA(linea.BaseImponible, tipoIVA, linea.IVAIncluido);

				// With IVA included, the IVA is taken out of the base, so the line total equals
				// the discounted amount.
				if(linea.IVAIncluido)
					linea.BaseImponible -= linea.ImporteIVA;
			}

			linea.ImporteTotal = linea.BaseImponible + linea.ImporteIVA;
		}

		public TList<ItemsDelegacion> GetItemsDelegacionCollectionGetByIdLineaOferta(long IdLineaOferta)
		{
			TList<ItemsDelegacion> items = ItemsDelegacionService.Instance.GetByIdTabla((int)TablasMaestras.LineasOfertas);
			// All delegation items of the LineasOfertas table are fetched, then filtered by
			// IdDocumento in memory.
			return items.FindAll(ItemsDelegacionColumn.IdDocumento, IdLineaOferta);
		}

		public override bool Delete(LineasOfertas entity)
		{
            bool result = false;
            using (AxTransaction transaction = new AxTransaction(entity))
            {
                // Delegation items are removed before the line, inside the same transaction.
                ItemsDelegacionService.Instance.Delete(entity.IdTabla, entity.IdLineaOferta.ToString());

                base.Delete(entity);

                transaction.Complete();
                result = true;
            }

            return result;
		}

		#region StaticMethods

		/// <summary>
		/// Singleton instance.
		/// </summary>
		private static LineasOfertasService instance;

        public static LineasOfertasService Instance
        {
            get 
			{
                // Created on first access and reused afterwards.
                if(instance == null)
					instance = new LineasOfertasService();
                return instance; 
			}
        }

		#endregion
	}
}
