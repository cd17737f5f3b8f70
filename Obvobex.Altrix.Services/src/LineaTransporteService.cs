/*
 * Manages transport order lines and the stock movements recorded for them. Delete clears a line's
 * movements before removing the line, inside one AxTransaction. GeneraMovimientoStock rebuilds a
 * line's outgoing and incoming movements from the transport's state, dates and DUA.
 * GetByIdTransporte loads the lines of several transports in one query. A shared instance is
 * exposed through Instance.
 */
using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Properties;
using System.Linq;

namespace Obvobex.Altrix.Services
{
	[CLSCompliant(true)]
	public class LineaTransporteService : LineaTransporteServiceBase
	{
		/// <summary>
		/// Backing field for Instance, set on first access and reused afterwards.
		/// </summary>
		private static LineaTransporteService instance;

		public LineaTransporteService()
		{
		}		
		
		/// <summary>
  		///	Deletes a row from the DataSource.
 		/// </summary>
		/// <param name="entity">Original <see cref="Obvobex.Altrix.Model.LineaTransporte"/> object. Cannot be null.</param>
		/// <exception cref="ArgumentNullException"> if the <paramref name="entity"/> parameter is null.</exception>
		/// <exception cref="DataAccessException"> If the entity does not have a valid KeyProperty value.</exception>
		public override bool Delete(LineaTransporte entity)
		{
			bool bCorrecto = false;

			// Both deletions run inside one transaction, and Complete is reached only after both
			// calls have returned.
			using (AxTransaction t = new AxTransaction(entity))
			{
				// The line's stock movements are removed first, matched by origin, transport id
				// and line id, so none are left pointing at a deleted line.
				new MovimientoStockService().DeleteByDocumentItem((int)OrigenMovimiento.OrdenTransporte, entity.IdTransporte, entity.IdLineaTransporte);

				bCorrecto = base.Delete(entity);

				t.Complete();
			}

			return bCorrecto;
		}

        public void GeneraMovimientoStock(Transporte transporte, LineaTransporte linea)
        {
            // A saved line may already have movements from an earlier run, so they are deleted
            // before new ones are built to avoid duplicates.
            if (!linea.IsNew)
            {
                MovimientoStockService.Instance.DeleteByDocumentItem((int)OrigenMovimiento.OrdenTransporte, transporte.IdTransporte, linea.IdLineaTransporte);
            }

            // The current stock of the article, warehouse and lot supplies the price for both
            // movements; without it the price is 0 and the price unit is null.
            var stock = Obvobex.Altrix.Services.StockService.Instance.GetStockActual(linea.IdArticulo, linea.IdSysAlmacen, linea.IdLote);
            DUA dua = transporte.IdSysDUA.HasValue ? DUAService.Instance.GetByIdSysDUA(transporte.IdSysDUA.Value) : null;

            //Si es un livraison, no genera stock de salida
            if (transporte.EstadoTransporte == (int)EstadoTransporte.Livraison && AltrixContext.Current.Config.IdSysAlmacenTransito == null)
                return;

            // Reforwarding transports get no movements at all, although any earlier ones were
            // already deleted above.
            if (transporte.EstadoTransporte != (int)EstadoTransporte.Reforwarding)
            {
                var movimientoSalir = AppService.Create<MovimientoStock>();
                // The date falls back from load time to unload time to vehicle arrival; if none is
                // set, reading HoraLlegadaVehiculo.Value throws InvalidOperationException.
                movimientoSalir.FechaMovimiento = transporte.FechaHoraCarga.HasValue ? transporte.FechaHoraCarga.Value : (transporte.FechaHoraDescarga.HasValue ? transporte.FechaHoraDescarga.Value : transporte.HoraLlegadaVehiculo.Value);
                movimientoSalir.IdArticulo = linea.IdArticulo;
                movimientoSalir.IdSysAlmacen = linea.IdSysAlmacen;
                movimientoSalir.Unidades = linea.Unidades;
                movimientoSalir.IdUnidadBase = linea.IdUnidadBase;
                movimientoSalir.IdLote = linea.IdLote;
                movimientoSalir.TipoMovimiento = (byte)TipoMovimientoStock.Salir;
                movimientoSalir.OrigenMovimiento = (byte)OrigenMovimiento.OrdenTransporte;
                movimientoSalir.IdDocumento = transporte.IdDocument;
                movimientoSalir.IdUnico = transporte.IdTransporte;
                movimientoSalir.IdTransaccion = linea.IdLineaTransporte;
                movimientoSalir.Observaciones = Resources.msg_s_WarehouseOutcoming_OT;
                movimientoSalir.Precio = stock != null ? stock.Precio : 0;
                movimientoSalir.IdUnidadPrecio = stock != null ? stock.IdUnidadPrecio : null;
                // Only a DUA flagged EsDVDA gives the movement a DVDA type; otherwise the type
                // stays null.
                movimientoSalir.IdTipoMovimientoStock = dua != null && dua.EsDVDA ? (int)TipoMovimientoStockDVDA.IncorporacionEchanges : null as int?;
                MovimientoStockService.Instance.Save(movimientoSalir);

                //Si en el parámetro de transporte hemos puesto que no queremos que genere entrada, no la genera.
                if (EntityUtil.GetAnyPropertyValue(transporte, "NoIncomingStock") as bool? != true)
                {
                    var movimientoEntrar = AppService.Create<MovimientoStock>();
                    // A Livraison reuses the outgoing date; otherwise the date falls back from
                    // unload time to vehicle arrival, then to the outgoing date.
                    movimientoEntrar.FechaMovimiento = transporte.EstadoTransporte == (int)EstadoTransporte.Livraison ? movimientoSalir.FechaMovimiento : (transporte.FechaHoraDescarga.HasValue ? transporte.FechaHoraDescarga.Value : (transporte.HoraLlegadaVehiculo.HasValue ? transporte.HoraLlegadaVehiculo.Value : movimientoSalir.FechaMovimiento));
                    movimientoEntrar.IdArticulo = linea.IdArticulo;
                    // A Livraison moves stock into the configured transit warehouse, which the
                    // earlier return guarantees is set; other states use the line's destination
                    // warehouse.
                    movimientoEntrar.IdSysAlmacen = transporte.EstadoTransporte == (int)EstadoTransporte.Livraison ? AltrixContext.Current.Config.IdSysAlmacenTransito : linea.IdSysAlmacenDestino;
                    // Incoming quantity is UnidadesReal, so it can differ from the outgoing
                    // Unidades.
                    movimientoEntrar.Unidades = linea.UnidadesReal;
                    movimientoEntrar.IdUnidadBase = linea.IdUnidadBase;
                    // An empty or null destination lot keeps the source lot.
                    movimientoEntrar.IdLote = String.IsNullOrEmpty(linea.IdLoteDestino) ? linea.IdLote : linea.IdLoteDestino;
                    movimientoEntrar.TipoMovimiento = (byte)TipoMovimientoStock.Entrar;
                    movimientoEntrar.OrigenMovimiento = (byte)OrigenMovimiento.OrdenTransporte;
                    movimientoEntrar.IdDocumento = transporte.IdDocument;
                    movimientoEntrar.IdUnico = transporte.IdTransporte;
                    movimientoEntrar.IdTransaccion = linea.IdLineaTransporte;
                    movimientoEntrar.Observaciones = Resources.msg_s_WarehouseIncoming_OT;
                    movimientoEntrar.Precio = stock != null ? stock.Precio : 0;
                    movimientoEntrar.IdUnidadPrecio = stock != null ? stock.IdUnidadPrecio : null;
                    movimientoEntrar.IdTipoMovimientoStock = dua != null && dua.EsDVDA ? (int)TipoMovimientoStockDVDA.IncorporacionNS : null as int?;
                    MovimientoStockService.Instance.Save(movimientoEntrar);
                }
            }
        }

        /// <summary>
        /// Joins the transport ids into a comma list for an IN filter; for ids 5 and 7 the loop
        /// builds "5,7".
        /// </summary>
        public TList<LineaTransporte> GetByIdTransporte(TList<Transporte> transportes)
        {
            string id = null;

            foreach (Transporte t in transportes)
            {
                if (id != null)
                    id += ",";

                id += t.IdTransporte;
            }

            // An empty collection leaves id null, so an empty list is returned and no query runs.
            if (id == null)
                return new TList<LineaTransporte>();

            LineaTransporteQuery filtro = new LineaTransporteQuery();
            filtro.AppendIn(LineaTransporteColumn.IdTransporte, id);

            return Find(filtro);
        }

        #region Singleton

        /// <summary>
        /// Creates the shared instance on first read and returns the same one on every later read.
        /// </summary>
        public static LineaTransporteService Instance
        {
            get
            {
                if (instance == null)
                    instance = new LineaTransporteService();

                return instance;
            }
        }

        #endregion
    }
}
