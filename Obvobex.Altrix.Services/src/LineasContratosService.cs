/*
 * Works out the quantities, prices, discounts and VAT of contract lines, sets a line's price from
 * a tariff or from a ratio formula, measures a line's delay against its estimates, and deletes
 * lines together with their delegation items. CalculaLinea is the core: CalcularLineaRatio sets
 * the price and then calls it, while CalculaPrecioTarifa only sets the price and leaves the
 * amounts for a later CalculaLinea call. CalculaLinea writes its results onto the line and also
 * adds the line's discount amounts to running totals on the contract. Helper services and the
 * shared Instance are created on first use and then reused.
 */
using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///Represents the service class for the <see cref="Obvobex.Altrix.Model.LineasContratos"/> domain model class.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LineasContratosService : LineasContratosServiceBase
	{
        #region svc Propertys
        /// <summary>
        /// Created on first access through LineaEstimacionSvc and kept for the life of this service
        /// object.
        /// </summary>
        LineaEstimacionService lineaEstimacionSvc;
        private LineaEstimacionService LineaEstimacionSvc
        {
            get
            {
                if (lineaEstimacionSvc == null)
                {
                    lineaEstimacionSvc = new LineaEstimacionService();
                }
                return lineaEstimacionSvc;
            }
        }

        EstimacionService estimacionSvc;
        private EstimacionService EstimacionSvc
        {
            get
            {
                if (estimacionSvc == null)
                {
                    estimacionSvc = new EstimacionService();
                }
                return estimacionSvc;
            }
        }
        #endregion

        #region Constructor
        public LineasContratosService() 
		{
		}
        #endregion

        #region Methods

        /// <summary>
        /// Calcula los importes y estados de una línea en función de los descuentos comerciales, descuento de pronto pago 
        /// y cantidades pedidas
        /// </summary>
        /// <param name="linea"></param>
        public void CalculaLinea(Contratos contrato, LineasContratos linea)
        {
            // A null line returns at once, so the contract's discount totals are left unchanged.
            if (linea == null) return;

            // The article is loaded only when not already attached; it is needed below as the
            // fallback for the price unit.
            if (linea.IdArticuloSource == null)
                linea.IdArticuloSource = new ArticulosService().GetByIdArticulo(linea.IdArticulo);

            //Cantidades
            Campo campo = AltrixContext.Current.Repository.Fields["Unidades"];
            // Units are rounded to the decimals configured for the "Unidades" field, or 3 if that
            // field is absent; for example 2.0005 becomes 2.001 because midpoints round away from
            // zero.
            linea.Unidades =
                Math.Round(linea.Unidades, campo != null ? campo.Decimales : 3, MidpointRounding.AwayFromZero);

            //Unidades pendientes
            if (linea.IsNew) linea.CantidadPendientePedir = linea.Unidades;
            else
            {
                // An edited line shifts its pending quantity by the change in units: originally 10
                // units with 4 pending, now 12, gives 4 + 2 = 6 pending, keeping what was already
                // ordered.
                var diferencia = linea.Unidades - linea.OriginalData.Unidades;
                linea.CantidadPendientePedir = linea.OriginalData.CantidadPendientePedir + diferencia;
            }
            if (linea.IsNew) linea.CantidadPendienteEntregar = linea.Unidades;
            else
            {
                var diferencia = linea.Unidades - linea.OriginalData.Unidades;
                linea.CantidadPendienteEntregar = linea.OriginalData.CantidadPendienteEntregar + diferencia;
            }

            // The price unit falls back to the article's.
            if (String.IsNullOrEmpty(linea.IdUnidadPrecio))
                linea.IdUnidadPrecio = linea.IdArticuloSource.IdUnidadPrecio;

            //Importes
            decimal importeIVA = 0;

            //Precio del contrato se calcula siempre porque la unidad de precio puede cambiar
            var campo2 = AltrixContext.Current.Repository.Fields["PrecioVenta"];
            // The price is rounded to the decimals of the "PrecioVenta" field, or 2 if that field
            // is absent, before it is converted from the price unit to the base unit.
            int priceDecimals = campo2 != null ? campo2.Decimales : 2;

            var precioVenta =
                ConversionUnidadesService.GetPrice(Math.Round(linea.PrecioVenta, priceDecimals, MidpointRounding.AwayFromZero), linea.IdUnidadPrecio, linea.IdUnidadBase);

            // Each amount is rounded to 2 decimals. For example, 10 units at 12.50 gives 125.00; a
            // 10% sales discount gives 12.50, leaving 112.50; a 2% prompt-payment discount on that
            // gives 2.25, so the base is 110.25.
            decimal importeTotal = Math.Round(linea.Unidades * precioVenta, 2, MidpointRounding.AwayFromZero);
            decimal dtoVentas = Math.Round(importeTotal * contrato.DtoVentas / 100, 2, MidpointRounding.AwayFromZero);

            importeTotal -= dtoVentas;
            decimal importeDto = Math.Round(importeTotal * contrato.DtoProntoPago / 100, 2, MidpointRounding.AwayFromZero);
            decimal baseImponible = importeTotal - importeDto;

            // These are added onto the contract rather than assigned, so running this method twice
            // for the same line counts its discounts twice.
            contrato.ImporteDtoProntoPago += importeDto;

            contrato.ImporteDtoVentas += dtoVentas;
            

            // VAT is computed only when the contract's treatment is not SinIVA, and in that case a
            // line without a valid VAT type throws.
            if (contrato.TratamientoIVA != (int)TratamientoIVA.SinIVA)
            {
                TipoIVA tipoIVA = TipoIVAService.Instance.GetByIdTipoIVA(linea.IdTipoIVA);
                if (tipoIVA == null) throw new Exception("Debe indicar el tipo de IVA de la línea");
                // The surcharge is kept only for the ConREyIVA treatment.
                if (contrato.TratamientoIVA != (int)TratamientoIVA.ConREyIVA) tipoIVA.Recargo = 0;

                importeIVA = TipoIVAService.Instance.CalculaIVA(baseImponible, tipoIVA, linea.IVAIncluido);
                // When the price already includes VAT, the computed VAT is taken out of the base
                // so that base plus VAT equals the discounted amount.
                if (linea.IVAIncluido) baseImponible -= importeIVA ;
            }

            linea.BaseImponible = baseImponible;            
            linea.ImporteIVA = importeIVA;            
            linea.ImporteTotal = linea.BaseImponible + linea.ImporteIVA;
        }

        /// <summary>
        /// Returns 1 minus the units estimated for the current period divided by the quantity still
        /// to deliver. For example, 30 estimated against 40 pending gives 0.25. The result is
        /// negative when estimates exceed the pending quantity.
        /// </summary>
        public decimal CalculaRetraso(LineasContratos entity)
        {
            // A null line or a line with no estimation counts as no delay.
            if (entity == null)
                return 0;

            decimal retraso;
            decimal estimado = 0;
            
            var estimacion = EstimacionSvc.GetByTipoDocumentoIdDocumentoItem(entity.DocType, entity.IdDocument, entity.IdDocumentItem);
            if (estimacion == null) return 0;

            // The period date is taken from today's period under the estimation's recurrence, so
            // only the estimate lines of that period are summed.
            var col = LineaEstimacionSvc.GetAllByTipoDocumentoIdDocumentoItem(entity.DocType, entity.IdDocument, entity.IdDocumentItem, Periodicity.GetPeriodoDate(estimacion.PeriodoRecurrencia, Periodicity.GetPeriodoFormat(estimacion.PeriodoRecurrencia, DateTime.Today)));
            foreach (LineaEstimacion linEst in col)
                estimado += linEst.UnidadesEstimadas;

            // A pending quantity of zero is treated as 1 to avoid dividing by zero.
            retraso = (1 - estimado / (entity.CantidadPendienteEntregar == 0 ? 1 : entity.CantidadPendienteEntregar));

            return retraso;
        }

        public void CalculaPrecioTarifa(LineasContratos linea)
        {
            // With no tariff, or a tariff that is not found, the price is left as it is.
            if (!linea.IdTarifa.HasValue)
                return;

            Tarifa tarifa = new TarifaService().GetByIdTarifa((long)linea.IdTarifa);
            if (tarifa == null)
                return;

            if (!tarifa.Escalado.Value)
            {
                if (tarifa.Precio != null)
                    linea.PrecioVenta = (decimal)tarifa.Precio;
            }
            else
            {
                TList<LineaTarifa> col = new LineaTarifaService().GetByIdTarifa((long)linea.IdTarifa);
                foreach (LineaTarifa _LineaTarifa in col)
                {
                    // The first tier whose lower bound is at or below the units and whose upper
                    // bound is at or above them, or is empty, is used. For 15 units with tiers
                    // 1–10, 11–50 and 51–open, the 11–50 tier applies.
                    if (linea.Unidades >= _LineaTarifa.Unidades &&
                        (linea.Unidades <= _LineaTarifa.Unidades2 || _LineaTarifa.Unidades2 == null))
                    {
                        if (_LineaTarifa.Precio != null)
                            linea.PrecioVenta = (decimal)_LineaTarifa.Precio;
                        // The search stops at the first matching tier even when that tier has no
                        // price, and then the line keeps its current price.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Calcula los importes de un contrato con líneas definidas por una tarifa referenciada a una cotización
        /// </summary>
        /// <param name="contrato">Contrato al que se le aplica las tarifas</param>
        /// <param name="linea">Línea a calcular</param>
        public void CalcularLineaRatio(Contratos contrato, LineasContratos linea)
        {
            // All three values are required; if any is missing, nothing is recalculated, not even
            // the amounts.
            if (!linea.ValorRatio.HasValue || !linea.ValorPosicionActual.HasValue || !linea.TipoCambioActual.HasValue)
                return;

            // For example, a ratio of 0.5, a position of 200 and an exchange rate of 1.1 give 110.
            // A positive premium of 5 then raises this to 115.
            linea.PrecioVenta = 
                linea.ValorRatio.Value *
                linea.ValorPosicionActual.Value *
                linea.TipoCambioActual.Value;

            linea.PrecioVenta = linea.Prima.HasValue && linea.Prima.Value > 0 ? linea.PrecioVenta + linea.Prima.Value : linea.PrecioVenta;

            this.CalculaLinea(contrato, linea);
        } //CalcularLineaRatio

        public TList<ItemsDelegacion> GetItemsDelegacionCollectionGetByIdLineaContrato(System.Int64 IdLineaContrato)
        {
            // Loads the delegation items of the contract-lines table and keeps those whose
            // document id equals the line id.
            return ItemsDelegacionService.Instance.GetByIdTabla(DataBaseTables.ContratosLineas).FindAll(ItemsDelegacionColumn.IdDocumento, IdLineaContrato);
        }
        
        /// <summary>
        /// 	<para>Deletes a row in the 'dbo.LineasContratos' table.</para>
        /// </summary>
        /// <param name="entity"><see cref="Obvobex.Altrix.Model.LineasContratos"/> instance.</param>
        /// <returns>Returns true if operation suceeded</returns>
        /// <remarks>
        ///		Deletes a row in the 'dbo.LineasContratos' table.
        /// 	<para>
        ///			<see cref="LineasContratos"/> 
        /// 	</para>
        ///</remarks>
        public override bool Delete(LineasContratos entity)
        {
            bool rtn = false;
            // The delegation items and the line are deleted in a single transaction, which is
            // completed only after both calls return.
            using (AxTransaction _transaction = new AxTransaction(entity))
            {
                // Delegation items are keyed by the line's table id and by its line id converted
                // to text.
                ItemsDelegacionService.Instance.Delete(entity.IdTabla, entity.IdLineaContrato.ToString());

                base.Delete(entity);
                
                _transaction.Complete();
                rtn = true;

            }
            return rtn;
        }

        #endregion Methods

        #region Static
        private static LineasContratosService instance;
        
        /// <summary>
        /// Devuelve una instancia única de la clase.
        /// </summary>
        public static LineasContratosService Instance
        {
            get
            {
                // The shared instance is created on first access and then reused.
                if (instance == null)
                    instance = new LineasContratosService();
                return instance;
            }
        }
        #endregion

    }

}
