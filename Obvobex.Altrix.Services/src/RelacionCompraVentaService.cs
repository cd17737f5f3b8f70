/*
 * Settles the commission or transport charge on a sales delivery note by creating or reusing a
 * linked purchase delivery note and, if asked, attaching it to a purchase invoice. The public
 * LiquidaComisiones and LiquidaTransporteVentas overloads fill in defaults and pass everything to
 * LiquidacionVentas. Those defaults are the reception date, relation type "R" or "T", the
 * configured article, the observation word and the invoice flag. LiquidacionVentas does all its
 * saves inside one AxTransaction. ObtieneAlbaranCompra finds the purchase note through a
 * RelacionCompraVenta row for the sale and type, or builds a new one when a supplier is given. A
 * new note gets its relation row saved right after it, so later calls reuse that note.
 */
using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{ 
	/// <summary>
	/// Servicio para el CRUD de objetos de tipo <see cref="RelacionCompraVenta"/>. 	
	///</summary>
	[CLSCompliant(true)]
	public class RelacionCompraVentaService : RelacionCompraVentaServiceBase
	{
		/// <summary>
		/// Relation type stored for commission settlements; together with the sale id it is the
		/// lookup key in ObtieneAlbaranCompra.
		/// </summary>
		public const string Representante = "R";
		/// <summary>
		/// Relation type for transport settlements; because lookups also filter by type, one sale
		/// can have its own commission note and its own transport note.
		/// </summary>
		public const string Transporte = "T";
		#region Contructores
        public RelacionCompraVentaService() : base() { }
		#endregion

        #region Metodos para la liquidación de los albaranes

		/// <summary>
		/// Passes a null reception date to the next overload, which always generates the invoice.
		/// </summary>
		public FacturaCompra LiquidaComisiones(long idSysAlbaranVenta, string idProveedor, DateTime fecha,
											   string serieProveedor, 
											   string idFacturaProveedor, decimal precio, string idMoneda, decimal? factorCambioDivisas)
        {
			return this.LiquidaComisiones(idSysAlbaranVenta, idProveedor, fecha, null, serieProveedor, idFacturaProveedor, precio, idMoneda, factorCambioDivisas);
        }
		/// <summary>
		/// Always generates the invoice; uses the configured commission article and "comisiones" as
		/// the word placed in the line observation.
		/// </summary>
		public FacturaCompra LiquidaComisiones(long idSysAlbaranVenta, string idProveedor, DateTime fecha,
        									   DateTime? fechaRecepcion, string serieProveedor,
            								   string idFacturaProveedor, decimal precio, string idMoneda, decimal? factorCambioDivisas)
		{
			return this.LiquidacionVentas(idSysAlbaranVenta, idProveedor, fecha, fechaRecepcion, serieProveedor, idFacturaProveedor, null, null, precio, 
                                          RelacionCompraVentaService.Representante, AltrixApp.Context.Config.IdArticuloComision, "comisiones", true, idMoneda, factorCambioDivisas);
		}

		/// <summary>
		/// Same as the previous overload, except the caller chooses; with generarFactura false the
		/// result is null and only the purchase note is saved.
		/// </summary>
		public FacturaCompra LiquidaComisiones(long idSysAlbaranVenta, string idProveedor, DateTime fecha,
                                               DateTime? fechaRecepcion, string serieProveedor,
                                               string idFacturaProveedor, decimal precio, string idMoneda, decimal? factorCambioDivisas, bool generarFactura)
        {
            return this.LiquidacionVentas(idSysAlbaranVenta, idProveedor, fecha, fechaRecepcion, serieProveedor, idFacturaProveedor, null, null, precio,
                                          RelacionCompraVentaService.Representante, AltrixApp.Context.Config.IdArticuloComision, "comisiones", generarFactura, idMoneda, factorCambioDivisas);
        }
		
		/// <summary>
		/// Passes a null reception date to the next overload.
		/// </summary>
		public FacturaCompra LiquidaTransporteVentas(long idSysAlbaranVenta, string idProveedor, DateTime fecha, 
        											 string serieProveedor,
													 string idFacturaProveedor, string numEntrada, string idPaisEnvio, decimal precio)
        {
			return this.LiquidaTransporteVentas(idSysAlbaranVenta, idProveedor, fecha, null, serieProveedor, idFacturaProveedor, numEntrada, idPaisEnvio, precio);
        }
        /// <summary>
        /// Transport takes no currency or exchange factor, so LiquidacionVentas gets its null
        /// defaults for both; the invoice is always generated.
        /// </summary>
        public FacturaCompra LiquidaTransporteVentas(long idSysAlbaranVenta, string idProveedor, DateTime fecha,
                                                     DateTime? fechaRecepcion, string serieProveedor,
            									     string idFacturaProveedor, string numEntrada, string idPaisEnvio, decimal precio)
		{
			return this.LiquidacionVentas(idSysAlbaranVenta, idProveedor, fecha, fechaRecepcion, serieProveedor, idFacturaProveedor, numEntrada, idPaisEnvio, precio, 
										  RelacionCompraVentaService.Transporte, AltrixApp.Context.Config.IdArticuloTransporte, "transportista", true);
		}

        /// <summary>
        /// Transport settlement where the caller decides whether the note is attached to an
        /// invoice.
        /// </summary>
        public FacturaCompra LiquidaTransporteVentas(long idSysAlbaranVenta, string idProveedor, DateTime fecha,
                                                     DateTime? fechaRecepcion, string serieProveedor,
                                                     string idFacturaProveedor, string numEntrada, string idPaisEnvio, decimal precio, bool generarFactura)
        {
            return this.LiquidacionVentas(idSysAlbaranVenta, idProveedor, fecha, fechaRecepcion, serieProveedor, idFacturaProveedor, numEntrada, idPaisEnvio, precio,
                                          RelacionCompraVentaService.Transporte, AltrixApp.Context.Config.IdArticuloTransporte, "transportista", generarFactura);
        }

		/// <summary>
		/// Finds or creates the purchase note and throws if it is already invoiced. It then writes
		/// the line observation and copies the sale's production centre into a new note. Next it
		/// saves a new note with its relation row. Finally it either attaches the note to an
		/// existing or new invoice or just recalculates and saves the note. Returns the invoice, or
		/// null when generarFactura is false.
		/// </summary>
		private FacturaCompra LiquidacionVentas(long idSysAlbaranVenta, string idProveedor, DateTime fecha,
                                                DateTime? fechaRecepcion,
    											string serieProveedor,
            									string idFacturaProveedor, string numEntrada, string idPaisEnvio, decimal precio, string tipoRelacion,
                								string idArticulo, string obsObject, bool generarFactura, string idMoneda = null, decimal? factorCambioDivisas = null)
		{
			FacturaCompra rv = null;
			
			// tr.Complete at the end is reached only when no exception was thrown before it.
			using (AxTransaction tr = new AxTransaction())
			{
				// Buscamos si ya hay un albarán previo, o a partir de este momento empezaría a generarse duplicidad de comisiones (y de recargos de comisiones)
				AlbaranCompra albaranCompra = ObtieneAlbaranCompra(tipoRelacion, idSysAlbaranVenta, idArticulo, precio, idProveedor, idMoneda);
                if (albaranCompra != null)
                {
                    // A reused note with an invoice id is rejected; the message names the invoice
                    // when it can still be loaded and is generic otherwise.
                    if (albaranCompra.IdSysFactura.HasValue)
                    {
                        rv = FacturaCompraService.Instance.GetByIdSysFactura(albaranCompra.IdSysFactura.Value);
                        if (rv != null)
                        {
                            throw new Exception(string.Format("El albaran ya está relacionado con la factura {0}, referencia {1}", rv.IdFactura, rv.IdFacturaProveedor));
                        }
                        else
                        {
                            throw new Exception("El albaran consta como facturado");
                        }
                    }
                }
				// Guardamos el albarán de venta para luego añadir la obs en la línea del albarán
				Albaranes avent = AlbaranesService.Instance.GetByIdSysAlbaran(idSysAlbaranVenta);
                // The sale's invoice id is read straight from the Albaranes table, so the
                // observation cites the invoice number when one exists and the sale note number
                // otherwise.
                Facturas fact = FacturasService.Instance.GetByIdSysFactura(QueryService.ExecuteScalar<long>("Albaranes", "IdSysFactura", idSysAlbaranVenta));
                if (fact != null)
                {
                    // Only the first line gets the observation, so the line collection must not be
                    // empty here.
                    albaranCompra.LineaAlbaranCompraCollection[0].ObservacionesLinea = string.Format(@"Liquidación de {0} según factura {1}", obsObject, fact.IdDocument);
                }
                else
                {
                    albaranCompra.LineaAlbaranCompraCollection[0].ObservacionesLinea = string.Format(@"Liquidación de {0} según albaran {1}", obsObject, avent.IdDocument);
                }
                // Datos a copiar del centro productivo de la venta
                if (albaranCompra.IsNew && avent != null)
                {
                    albaranCompra.IdSysCentroProductivo = avent.IdSysCentroProductivo;
                }
                // Reused notes keep their stored exchange factor; only new notes take the one
                // passed in.
                if (albaranCompra.IsNew && factorCambioDivisas.HasValue)
                    albaranCompra.FactorCambioDivisas = factorCambioDivisas.Value;

                // Only a new note is saved at this point; a reused note is saved later, either
                // through the invoice or in the branch without an invoice.
                if (albaranCompra.IsNew)
				{
                    foreach (LineaAlbaranCompra linea in albaranCompra.LineaAlbaranCompraCollection)
                    {
                        // Sets the line's CentroProductivoLineaValidado flag to true through
                        // EntityUtil.
                        EntityUtil.SetAnyPropertyValue(linea, "CentroProductivoLineaValidado", true, true);
                        if (albaranCompra.IdSysCentroProductivo != null)
                        {
                            // Built as text. String values go through EscapeSqlLiteral, which
                            // turns O'Neil into O''Neil, and numeric values are inserted unquoted.
                            // The statement runs once per line, and only when the note has a
                            // production centre.
                            QueryService.ExecuteNonQuery(String.Format(@"EXEC dbo.ItemsDelegacionUpdateItems '{0}', {1}, {2}, '{3}'", EscapeSqlLiteral(linea.IdArticulo), albaranCompra.IdSysCentroProductivo, linea.IdTabla.ToString(), EscapeSqlLiteral(linea.IdItemDelegacionDocument)));
                        }
                    }
					AlbaranCompraService.Instance.Save(albaranCompra);

					// Created after the save so that IdSysAlbaran already holds the new note's id;
					// ObtieneAlbaranCompra finds this row on the next call, which keeps the charge
					// from being duplicated.
					RelacionCompraVenta relacionCompraVenta = (RelacionCompraVenta)this.Add();
					relacionCompraVenta.IdSysAlbaranVenta = idSysAlbaranVenta;
					relacionCompraVenta.IdSysAlbaranCompra = albaranCompra.IdSysAlbaran;
					relacionCompraVenta.TipoRelacionCompraVenta = tipoRelacion;
                    this.Save(relacionCompraVenta);
				}
                if (generarFactura)
                {
					// Returns the invoice that matches these supplier data, either an existing one
					// or a new one (IsNew is checked below).
					rv = FacturaCompraService.Instance.ObtieneFacturaCompra(idProveedor, fecha, fechaRecepcion,
					                                                        serieProveedor, idFacturaProveedor, numEntrada, idMoneda);
					// An invoice in state 1 is rejected with the "already posted" message before
					// anything is attached to it.
					if (rv.EstadoFactura == 1)
					{
					    throw new Exception(string.Format("La factura {0} con referencia de proveedor {1} ya está contabilizada.", rv.IdFactura, rv.IdFacturaProveedor));
					}

                    // Centro productivo propio de la factura
					if (rv.IsNew)
					{
						// A new invoice takes the note's production centre and exchange factor and
						// is saved before the note is added to it.
						rv.IdSysCentroProductivo = albaranCompra.IdSysCentroProductivo;
						if (factorCambioDivisas.HasValue)
							rv.FactorCambioDivisas = factorCambioDivisas.Value;
						FacturaCompraService.Instance.Save(rv);
					}

                    // El albarán de compra de comisión o de transporte tiene que coincidir CON LA FACTURA DE COMPRA en campos importantes
                    // para que no la emparejen por la pantalla de compras posterior
                    EntityUtil.CopyEntityValues(rv, albaranCompra);

                    // El centro productivo del albaran de compra no puede cambiar respecto del original del albarán de venta
                    if (albaranCompra.OriginalData.IdSysCentroProductivo != null)
                    {
                        if (albaranCompra.IdSysCentroProductivo != null)
                        {
                            // CopyEntityValues may overwrite the production centre; it is restored
                            // from OriginalData, and only when both the original and the current
                            // value are non-null.
                            if (albaranCompra.OriginalData.IdSysCentroProductivo.Value != albaranCompra.IdSysCentroProductivo.Value)
                            {
                                albaranCompra.IdSysCentroProductivo = albaranCompra.OriginalData.IdSysCentroProductivo.Value;
                            }
                        }
                    }

					// The note's date follows the invoice date, not the fecha parameter.
					albaranCompra.FechaAlbaran = rv.FechaFactura;
					// The country is only overwritten when one is given; commission calls always
					// pass null.
					if (!string.IsNullOrEmpty(idPaisEnvio))
					{
						albaranCompra.IdPaisEnvio = idPaisEnvio;
					}
					// Totals are recalculated before the note joins the invoice, and the invoice
					// save then stores the note along with it.
					AlbaranCompraService.Instance.CalculaAlbaran(albaranCompra);
					
					rv.AlbaranCompraCollection.Add(albaranCompra);
					FacturaCompraService.Instance.Save(rv);
                }
                else
                {
                    foreach (LineaAlbaranCompra linea in albaranCompra.LineaAlbaranCompraCollection)
                    {
                        // Without an invoice the flag is set again on every line, including lines
                        // of a reused note.
                        EntityUtil.SetAnyPropertyValue(linea, "CentroProductivoLineaValidado", true, true);
                    }
                    // Here the note's date is the fecha parameter, because there is no invoice
                    // date to follow.
                    albaranCompra.FechaAlbaran = fecha;
					if (!string.IsNullOrEmpty(idPaisEnvio))
					{
						albaranCompra.IdPaisEnvio = idPaisEnvio;
					}
					AlbaranCompraService.Instance.CalculaAlbaran(albaranCompra);
					// Saved directly, since no invoice save carries the note in this branch.
					AlbaranCompraService.Instance.Save(albaranCompra);
                }
                tr.Complete();
			}	
            
            // Null when no invoice was requested.
            return rv;
		}

		/// <summary>
		/// Doubles each single quote; null stays null, which String.Format prints as empty text
		/// between the quotes.
		/// </summary>
		private static string EscapeSqlLiteral(object value)
		{
			return value == null ? null : value.ToString().Replace("'", "''");
		}

		/// <summary>
		/// With no supplier this overload never creates a note: it returns the linked note or null.
		/// </summary>
		public AlbaranCompra ObtieneAlbaranCompra(string tipoRelacion, long idSysAlbaranVenta)
		{
			return this.ObtieneAlbaranCompra(tipoRelacion, idSysAlbaranVenta, null, null, null);
		}

		/// <summary>
		/// Without a supplier nothing is created, so idArticulo and precio have no effect here.
		/// </summary>
		public AlbaranCompra ObtieneAlbaranCompra(string tipoRelacion, long idSysAlbaranVenta, string idArticulo, decimal? precio)
		{
			return this.ObtieneAlbaranCompra(tipoRelacion, idSysAlbaranVenta, idArticulo, precio, null, null);
		}

		/// <summary>
		/// Returns the linked purchase note with its lines loaded, or a new unsaved note when none
		/// is linked and idProveedor is not empty, or null otherwise.
		/// </summary>
		public AlbaranCompra ObtieneAlbaranCompra(string tipoRelacion, long idSysAlbaranVenta, string idArticulo, decimal? precio, string idProveedor, string idMoneda = null)
		{
			RelacionCompraVentaQuery filtro = new RelacionCompraVentaQuery();
			// The id is compared as text; if several rows match, only the first is used.
			filtro.AppendEquals(RelacionCompraVentaColumn.IdSysAlbaranVenta, idSysAlbaranVenta.ToString());
			filtro.AppendEquals(RelacionCompraVentaColumn.TipoRelacionCompraVenta, tipoRelacion);
			AlbaranCompra rv = null;
			
			//Entencamos si existe en la base de datos la relación entre el albarán de venta y el de compra
			TList<RelacionCompraVenta> rc = this.Find(filtro);
			if (rc.Count > 0)
			{
				//Existe el albarán de compra lo buscamos y lo retornamos al método llamante
				rv = AlbaranCompraService.Instance.GetByIdSysAlbaran(rc[0].IdSysAlbaranCompra);
				// Lines are loaded and assigned separately so that callers such as
				// LiquidacionVentas can index LineaAlbaranCompraCollection.
				rv.LineaAlbaranCompraCollection = LineaAlbaranCompraService.Instance.GetByIdSysAlbaran(rc[0].IdSysAlbaranCompra);
			}
			else if (!string.IsNullOrEmpty(idProveedor))
			{
                // El albarán no existe de antemano, se crea uno nuevo
                rv = AlbaranCompraService.Instance.CreaNuevoAlbaranCompra(idProveedor, idArticulo, precio, idMoneda);
			}
			// Null when there is no relation and no supplier to build a note for.
			return rv;
		}

		#endregion Metodos para la liquidación de los albaranes

        #region Singelton para el servicio
        private static RelacionCompraVentaService instance;
        /// <summary>
        /// Created on the first read and reused by every later caller.
        /// </summary>
        public static RelacionCompraVentaService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new RelacionCompraVentaService();
                }
                return instance;
            }
        } 
        #endregion
	}
}
