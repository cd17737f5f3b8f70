/*
 * Turns production-report lines into stock movements and removes those movements again, and looks
 * up the units and gross amount recorded for a generated batch. Delete clears a line's movements
 * before the line itself, inside one AxTransaction. The GeneraMovimientoStock overloads all end in
 * the DateTime overload. It saves one movement per line, or one per new or changed pallet entry
 * when the line moves by pallet. A single shared instance is created lazily through Instance.
 */
using System;
using System.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{		
    [CLSCompliant(true)]
	public class LineaParteOFService : LineaParteOFServiceBase
	{	
        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        private static LineaParteOFService instance = null;
		public LineaParteOFService()
		{			
		}

        public override bool Delete(LineaParteOF entity)
        {
            // Movement removal and the base delete share this transaction; if either throws,
            // Complete is never reached.
            using (AxTransaction transaction = new AxTransaction(entity))
            {
                // Movements are found by origin ParteOF, the line's document id and its line id,
                // and are removed before the line row goes.
                EliminaMovimientosStock(entity);
                bool result = base.Delete(entity);
                transaction.Complete();
                return result;
            }
        }

        public void EliminaMovimientosStock(LineaParteOF entity)
        {
            // A null or unsaved line has no stored movements, so there is nothing to delete.
            if (entity == null || entity.IsNew) return;
            MovimientoStockService.Instance.DeleteByDocumentItem((int)OrigenMovimientoStock.ParteOF, entity.IdDocument, entity.IdLineaParteOF);
        }

        public void GeneraMovimientoStock(ParteOF parte, LineaParteOF linea)
        {
            GeneraMovimientoStock(parte, linea, false);
        }

        public void GeneraMovimientoStock(ParteOF parte, LineaParteOF linea, bool medicado, DateTime? stockMovementDate = null, decimal? units = null)
        {
            // The end-of-operation date is used when set; otherwise the start date is used.
            GeneraMovimientoStock(parte.FechaFinOperacion ?? parte.FechaInicioOperacion, linea, medicado, stockMovementDate, units);
        }

        public void GeneraMovimientoStock(DateTime fechaMovimiento, LineaParteOF linea)
        {
            GeneraMovimientoStock(fechaMovimiento, linea, false);
        }
        /// <summary>
        /// The optional stockMovementDate and units override the date and quantity only in the
        /// single-movement branch; pallet movements always take fechaMovimiento and each pallet
        /// entry's own units.
        /// </summary>
        public void GeneraMovimientoStock(DateTime fechaMovimiento, LineaParteOF linea, bool medicado, DateTime? stockMovementDate = null, decimal? units = null)
        {
            if (!linea.MovimientoPorPalet)
            {
                MovimientoStock ms = AppService.Create<MovimientoStock>();
                ms.IdDocumento = linea.IdDocument;
                // IdUnico carries the parent report id as text, while IdTransaccion below carries
                // the line id.
                ms.IdUnico = linea.IdParteOF.ToString();
                ms.FechaMovimiento = stockMovementDate.HasValue ? stockMovementDate.Value : fechaMovimiento;
                ms.IdArticulo = linea.IdArticulo;
                ms.IdSysAlmacen = linea.IdSysAlmacen;
                ms.IdUnidadBase = linea.IdUnidadBase;
                ms.IdLote = linea.IdLote;
                ms.Unidades = units.HasValue ? units.Value : linea.Unidades;
                // A consumed article (TipoArticuloParte 0) leaves the stock; any other one enters it.
                ms.TipoMovimiento = (linea.TipoArticuloParte == 0) ? (int)TipoMovimiento.Salida : (int)TipoMovimiento.Entrada;
                ms.Precio = linea.PrecioCoste;
                ms.IdUnidadPrecio = linea.IdUnidadPrecio;
                ms.OrigenMovimiento = (int)OrigenMovimientoStock.ParteOF;
                ms.IdTransaccion = linea.IdLineaParteOF;
                ms.IdTipoMovimientoStock = linea.IdTipoMovimientoStock;
                ms.IdSysFormula = linea.IdSysFormulaArticulo;
                // A line flagged Medicado always yields a medicated movement; otherwise the
                // medicado argument counts only for Generado lines. For example, a consumed line
                // with Medicado false and medicado true gives false.
                ms.Medicado = linea.Medicado || (linea.TipoArticuloParte == (int)TipoArticuloParte.Generado ? medicado : false);
                ms.Observaciones = linea.ObservacionesLinea;
                MovimientoStockService.Instance.Save(ms);
            }
            else
            {
                // The collection is read from storage only when not yet loaded, so pallet entries
                // already held in memory are kept as they are.
                if (!linea.PaletLineaOFCollection.IsLoaded)
                    linea.PaletLineaOFCollection = PaletLineaOFService.Instance.GetByIdLineaParteOF(linea.IdLineaParteOF);
                foreach (PaletLineaOF paletlinea in linea.PaletLineaOFCollection)
                {
                    // Only new or modified pallet entries produce a movement; unchanged entries
                    // are skipped.
                    if (paletlinea.IsNew || paletlinea.IsDirty)
                    {
                        Palet palet = PaletService.Instance.GetByIdSysPalet(paletlinea.IdSysPalet);
                        MovimientoStock ms = AppService.Create<MovimientoStock>();
                        ms.IdDocumento = linea.IdDocument;
                        ms.IdUnico = linea.IdParteOF.ToString();
                        ms.FechaMovimiento = fechaMovimiento;
                        ms.IdArticulo = linea.IdArticulo;
                        ms.IdSysAlmacen = linea.IdSysAlmacen;
                        // The base unit comes from the pallet entry, not from the line.
                        ms.IdUnidadBase = paletlinea.IdUnidadBase;
                        ms.IdLote = linea.IdLote;
                        ms.Unidades = paletlinea.Unidades;
                        ms.TipoMovimiento = (linea.TipoArticuloParte == 0) ? (int)TipoMovimiento.Salida : (int)TipoMovimiento.Entrada;
                        ms.Precio = linea.PrecioCoste;
                        ms.IdUnidadPrecio = linea.IdUnidadPrecio;
                        ms.OrigenMovimiento = (int)OrigenMovimientoStock.ParteOF;
                        ms.IdTransaccion = linea.IdLineaParteOF;
                        ms.IdTipoMovimientoStock = linea.IdTipoMovimientoStock;
                        ms.IdSysFormula = linea.IdSysFormulaArticulo;
                        ms.Medicado = linea.Medicado || (linea.TipoArticuloParte == (int)TipoArticuloParte.Generado ? medicado : false);
                        ms.IdSysPalet = paletlinea.IdSysPalet;
                        ms.Observaciones = linea.ObservacionesLinea;
                        MovimientoStockService.Instance.Save(ms);
                    }
                }
            }
        }

        public Stock GetGeneratedBatch(string idLote,string idArticulo)
        {
            try
            { 
                // Results are cached under "lote|articulo", so lote L1 with article A7 uses key
                // "L1|A7".
                return AxCache.Get<Stock>(string.Format("{0}|{1}", idLote, idArticulo), delegate(object info)
                {
                    // Only lines with TipoArticuloParte 1 that match both batch and article are
                    // read, and only the first returned row is used.
                    DataTable dt = QueryService.ExecuteQuery(string.Format("SELECT Unidades,ImporteBruto from LineaParteOF where IdLote='{0}' and TipoArticuloParte=1 and IdArticulo='{1}'", EscapeSqlLiteral(idLote), EscapeSqlLiteral(idArticulo))).Tables[0];
                    Stock b = null;
                    if (dt.Rows.Count > 0)
                    {
                        b = new Stock();
                        b.IdArticulo = idArticulo;
                        b.IdLote = idLote;
                        b.Unidades = Convert.ToDecimal(dt.Rows[0]["Unidades"].ToString());
                        // The stock price is taken from the ImporteBruto column.
                        b.Precio = Convert.ToDecimal(dt.Rows[0]["ImporteBruto"].ToString());
                        return b;
                    }									
					// With no matching rows the delegate returns null.
					return b;
				});
            }
            catch (Exception)
            {
                // Any failure in the query, the conversion or the cache is logged at debug level,
                // and the caller gets null.
                AltrixApp.Logger.Debug("Error al obtener un lote en GetGeneratedBatch de LineaParteOFService");
                return null;
            }			
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Each single quote is doubled, so a'b becomes a''b; a null input is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        public TList<LineaParteOF> GetByIdParteOFIdArticulo(long idParteOF, string idArticulo)
        {
            LineaParteOFQuery query = new LineaParteOFQuery();
            query.AppendEquals(LineaParteOFColumn.IdParteOF, idParteOF.ToString());
            query.AppendEquals(LineaParteOFColumn.IdArticulo, idArticulo);
            // Returns the lines that match both the report id and the article.
            return Find(query);
        }

        public static LineaParteOFService Instance
        {
            get
            {
                // Instance is created on first access and reused on every later read.
                if (instance == null)
                {
                    instance = new LineaParteOFService();
                }
                return instance;
            }
        }
	}	
}
