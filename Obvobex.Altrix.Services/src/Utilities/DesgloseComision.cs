/*
 * Computes sales-commission amounts for a whole document or for single lines, taking the rate type
 * and factor either from the document itself or from a Comisionista. The document-level instance
 * methods walk the lines, skip those whose article does not apply commission, and sum the static
 * per-line results; the Total type instead takes the factor unchanged without visiting lines. Each
 * calculation fires an event through EventManager carrying the amount in
 * DesgloseComisionEventArgs, and the value returned is whatever ImporteComision holds after the
 * event, so handlers can adjust it.
 */
using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;
using Obvobex.Altrix.Core.Events;

namespace Obvobex.Altrix.Services.Utilities
{
	public class DesgloseComision
	{
		/// <summary>
		/// Event names passed to EventManager.Fire: the item event is raised by the static per-line
		/// methods with a null sender, and the document event by the instance methods with this as
		/// sender.
		/// </summary>
		public const string ItemComissionCalculationEvent = "ItemComissionCalculation";
		public const string DocumentComissionCalculationEvent = "DocumentComissionCalculation";

		/// <summary>
		/// Returns zero for a null document or the NoComisiona type, and the event still fires in
		/// those cases with an amount of zero.
		/// </summary>
		public decimal CalculaComision(IComisionDocument document)
		{
			decimal importe = 0;
			if (document != null && document.TipoComision != (int)ComisionDocumentTraits.Types.NoComisiona)
			{
				// Total takes the factor as the whole commission for the document, so no line is
				// examined.
				if (document.TipoComision == (int)ComisionDocumentTraits.Types.Total)
					importe = document.FactorComision;
				else
				{
					if (document.Items.Count > 0)
					{
						foreach (IValuedDocumentItem item in document.Items)
						{
                            // Uses an article already attached to the line when there is one, and
                            // only loads it by IdArticulo otherwise; lines with no article found,
                            // or whose article does not apply commission, add nothing.
                            Articulos articulo = EntityUtil.GetPropertyValue(item, "IdArticuloSource") as Articulos;
                            if (articulo == null)
                                articulo = ArticulosService.Instance.GetByIdArticulo(item.IdArticulo);

							if (articulo != null && articulo.AplicaComision)
							{
								importe += CalculaComision(document, item);
							}
						}
					}
				}
			}
            DesgloseComisionEventArgs args = new DesgloseComisionEventArgs(document);
            args.ImporteComision = importe;
            EventManager.Fire(this, DocumentComissionCalculationEvent, args);
            return args.ImporteComision;
		}

		/// <summary>
		/// Per-line commission from the document's own type and factor. ImporteNeto gives the
		/// factor times the base units. For PorcentajeNeto, a price of 20, a factor of 5 and 3 base
		/// units give 20 * 5 / 100 * 3 = 3. Any type not listed leaves zero.
		/// </summary>
		public static decimal CalculaComision(IComisionDocument document, IValuedDocumentItem item)
		{
			decimal importe = 0;

			decimal factorComision = document.FactorComision;
			// The factor is expressed in the commission currency, so it is converted to the
			// document currency with the document's exchange factor before use; a null commission
			// currency means no conversion.
			if (document.IdMonedaComision != null && document.IdMonedaComision != document.IdMoneda)
			{
				factorComision = MonedasService.Convert(factorComision, document.IdMonedaComision, document.IdMoneda, document.FactorCambioDivisas);
			}
			switch (document.TipoComision)
			{
				case (int)ComisionDocumentTraits.Types.ImporteNeto:
                    {
                        importe = factorComision * ConversionUnidadesService.GetBaseQuantity(item.Unidades, item.IdUnidadBase ?? string.Empty);
                        break;
                    }
				case (int)ComisionDocumentTraits.Types.PorcentajeNeto:
					{
						importe = item.Precio * factorComision / 100 * ConversionUnidadesService.GetBaseQuantity(item.Unidades, item.IdUnidadBase);
						break;
					}
				case (int)ComisionDocumentTraits.Types.Total:
					{
						decimal totalUnidades = 0;
						foreach(IValuedDocumentItem oneItem in document.Items)
						{
                            totalUnidades += ConversionUnidadesService.GetBaseQuantity(oneItem.Unidades, oneItem.IdUnidadBase);
						}
						// Total spreads the factor over the base units of every line in the
						// document: a factor of 100 over lines of 3 and 7 units gives 10. Zero
						// units yields zero instead of dividing by zero.
						importe = totalUnidades == decimal.Zero ? 0 : factorComision / totalUnidades;
						break;
					}
			}

            DesgloseComisionEventArgs args = new DesgloseComisionEventArgs(document,item);
            args.ImporteComision = importe;
		    EventManager.Fire(null, ItemComissionCalculationEvent, args);
            return args.ImporteComision;
		}

        /// <summary>
        /// Same flow as the document overload, but the type and factor come from the Comisionista,
        /// and a null Comisionista returns zero without firing the event. Entities that are
        /// IComisionable but have no lines are computed from their commissionable amount, and any
        /// other entity adds nothing.
        /// </summary>
        public decimal CalculaComision(Comisionista comision, IEntity documento)
        {
            if (comision == null)
                return decimal.Zero;

            decimal importe = 0;
            if (comision.TipoComision != (int)ComisionDocumentTraits.Types.NoComisiona)
            {
                if (comision.TipoComision == (int)ComisionDocumentTraits.Types.Total)
                    importe = comision.FactorComision;
                else
                {
                    if (documento is IComisionDocument)
                    {
                        IComisionDocument document = documento as IComisionDocument;
                        if (document.Items.Count > 0)
                        {
                            foreach (IValuedDocumentItem item in document.Items)
                            {
                                Articulos articulo = EntityUtil.GetPropertyValue(item, "IdArticuloSource") as Articulos;
                                if (articulo == null)
                                    articulo = ArticulosService.Instance.GetByIdArticulo(item.IdArticulo);

                                if (articulo != null && articulo.AplicaComision)
                                {
                                    importe += CalculaComision(comision,document, item);
                                }
                            }
                        }
                    } 
                    else if (documento is IComisionable)
                    {
                        importe = InternalCalculaComision(comision,documento as IComisionable);
                    }
                }
            }
            DesgloseComisionEventArgs args = new DesgloseComisionEventArgs(comision, documento); 
            args.ImporteComision = importe;
            EventManager.Fire(this, DocumentComissionCalculationEvent, args);
            return args.ImporteComision;
        }

        public static decimal CalculaComision(Comisionista comision, IComisionDocument document, IValuedDocumentItem item)
        {
            decimal importe = 0;

            // Without a document, the target currency is the commission's own and the exchange
            // factor is one, so the check below skips conversion.
            decimal factorComision = comision.FactorComision;
            decimal factorDivisa = decimal.One;
            string idMoneda = comision.IdMonedaComision;
            if (document != null)
            {
                factorDivisa = document.FactorCambioDivisas;
                idMoneda = document.IdMoneda;
            }

            if (comision.IdMonedaComision != null && comision.IdMonedaComision != idMoneda)
            {
                factorComision = MonedasService.Convert(factorComision, comision.IdMonedaComision, idMoneda, factorDivisa);
            }
            switch (comision.TipoComision)
            {
                case (int)ComisionDocumentTraits.Types.ImporteNeto:
                    {
                        importe = factorComision * ConversionUnidadesService.GetBaseQuantity(item.Unidades, item.IdUnidadBase ?? string.Empty);
                        break;
                    }
                case (int)ComisionDocumentTraits.Types.PorcentajeNeto:
                    {
                        importe = item.Precio * factorComision / 100 * ConversionUnidadesService.GetBaseQuantity(item.Unidades, item.IdUnidadBase);
                        break;
                    }
                case (int)ComisionDocumentTraits.Types.Total:
                    {
                        decimal totalUnidades = 0;
                        foreach (IValuedDocumentItem oneItem in document.Items)
                        {
                            totalUnidades += ConversionUnidadesService.GetBaseQuantity(oneItem.Unidades, oneItem.IdUnidadBase);
                        }
                        importe = totalUnidades == decimal.Zero ? 0 : factorComision / totalUnidades;
                        break;
                    }
            }

            DesgloseComisionEventArgs args = new DesgloseComisionEventArgs(comision,document, item);
            args.ImporteComision = importe;
            EventManager.Fire(null, ItemComissionCalculationEvent, args);
            return args.ImporteComision;
        }

        /// <summary>
        /// Computes directly from the commissionable amount without walking any lines, then fires
        /// the document event with the document cast to IEntity.
        /// </summary>
        public decimal CalculaComision(Comisionista comision, IComisionable document)
        {
            decimal importe = 0;
            importe = InternalCalculaComision(comision, document);
            DesgloseComisionEventArgs args = new DesgloseComisionEventArgs(comision, document as IEntity);
            args.ImporteComision = importe;
            EventManager.Fire(this, DocumentComissionCalculationEvent, args);
            return args.ImporteComision;
        }

        /// <summary>
        /// Only PorcentajeNeto yields an amount here: an ImporteComisionable of 200 with a factor
        /// of 10 gives 20, and every other type returns zero. No event is fired; that is left to
        /// the callers.
        /// </summary>
        private static decimal InternalCalculaComision(Comisionista comision, IComisionable document)
        {
            decimal importe = 0;
            decimal factorComision = comision.FactorComision;
            decimal factorDivisa = decimal.One;
            string idMoneda = comision.IdMonedaComision;
            if (document != null)
            {
                factorDivisa = document.FactorCambioDivisas;
                idMoneda = document.IdMoneda;
            }

            if (comision.IdMonedaComision != null && comision.IdMonedaComision != idMoneda)
            {
                factorComision = MonedasService.Convert(factorComision, comision.IdMonedaComision, idMoneda, factorDivisa);
            }

            switch (comision.TipoComision)
            {
                case (int)ComisionDocumentTraits.Types.PorcentajeNeto:
                    importe = document.ImporteComisionable * factorComision / 100;
                    break;
            }
            return importe;
        }
    }
}
