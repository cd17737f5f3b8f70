/*
 * Manages inventory counts: it builds an Inventario with its LineaInventario children from article
 * or stock rows, appends stock lines to an existing count, deletes a count with its lines, and
 * closes a count by turning each line's difference from recorded stock into MovimientoStock
 * records. GeneraInventario and ModificaInventario build SQL text and run it through QueryService.
 * Save and DeepLoad always include the line collection. RegularizaInventario sends each line
 * either to the general path or to the pallet-by-pallet path for family "PV-REC". It collects
 * every movement first, then saves them and marks the inventory Cerrado inside one AxTransaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Services.Properties;
using System.Data;

namespace Obvobex.Altrix.Services
{
    [System.CLSCompliant(true)]
    public class InventarioService : InventarioServiceBase
    {
        #region Singleton
        /// <summary>
        /// Created on the first read of Instance and reused after that; the constructor stays
        /// public, so callers may also create separate instances.
        /// </summary>
        private static InventarioService instance;
        public InventarioService()
        {
        }

        public static InventarioService Instance
        {
            get
            {

                if (instance == null)
                    instance = new InventarioService();
                return instance;
            }
        }

        #endregion

        /// <summary>
        /// Always deep-saves the header together with its LineaInventario collection, so lines
        /// added to LineaInventarioCollection in memory are persisted with it; the same object is
        /// returned.
        /// </summary>
        public override Inventario Save(Inventario entity)
        {
            this.DeepSave(entity, DeepSaveType.IncludeChildren, typeof(TList<LineaInventario>));
            return entity;
        }

        /// <summary>
        /// Returns false for null, and throws for an inventory in the Cerrado state
        /// (RegularizaInventario sets that state). Otherwise it removes the lines and then the
        /// header; trans.Complete is reached only when both deletes return without throwing.
        /// </summary>
        public override bool Delete(Inventario entity)
        {
            if (entity == null)
            {
                return false;
            }

            if (entity.EstadoInventario == (int)EstadoInventario.Cerrado)
            {
                throw new Exception(Resources.exc_CantRemoveRegularizedInventory);
            }

            using (AxTransaction trans = new AxTransaction())
            {
                // Lines are fetched by IdInventario from storage rather than taken from the
                // in-memory collection, so lines that were never loaded are deleted as well.
                TList<LineaInventario> lines = LineaInventarioService.Instance.GetByIdInventario(entity.IdInventario);
                LineaInventarioService.Instance.Delete(lines);

                base.Delete(entity);

                trans.Complete();
            }

            return true;
        }

        /// <summary>
        /// With OrigenArticulo true, it creates one line per article row with ControlStock = 1, and
        /// warehouse, lot and units are left unset. Otherwise it creates one line per Stock row
        /// joined to its article, with Unidades and Stock both set to the recorded quantity.
        /// FiltroArticulos is appended verbatim as an SQL condition, so it must use column names
        /// visible in the chosen query.
        /// </summary>
        public void GeneraInventario(CreateInventoryInfo info)
        {
            if (info == null)
            {
                return;
            }
            
            Inventario inv = AppService.Create<Inventario>();
            inv.Inventario = info.Inventario;
            inv.FechaInventario = info.Fecha;

            //recorremos los artículos para generar las líneas de inventario
            
            string query = "";
            string filtro = "";
            if (info.OrigenArticulo == true)
            {
                query = @"SELECT IdArticulo, IdUnidadBase, IdUnidadPrecio 
                    FROM Articulos ";

                filtro = " ControlStock = 1 ";
            }
            else // origen Stock
            {
                query = @"SELECT * 
                    FROM Stock
                    LEFT JOIN Articulos ON Articulos.IdArticulo = Stock.IdArticulo ";

                // Builds a comma-separated id list; with warehouses 3 and 7 the filter becomes
                // "Stock.IdSysAlmacen IN ( 3, 7 ) ". An empty list adds no warehouse restriction
                // at all.
                foreach (Almacen alm in info.Almacenes)
                {
                    if (filtro != String.Empty)
                    {
                        filtro += ", ";
                    }
                    filtro += alm.IdSysAlmacen.ToString();
                }

                if (filtro != String.Empty)
                {
                    filtro = "Stock.IdSysAlmacen IN ( " + filtro + " ) ";
                }
            }
            
            // ANDs the caller's article filter onto any warehouse filter, or uses it alone; with
            // no filter of either kind the query runs without a WHERE clause.
            if (!String.IsNullOrEmpty(info.FiltroArticulos))
            {
                if (filtro != String.Empty)
                {
                    filtro = filtro + " AND " + info.FiltroArticulos;
                }
                else
                {
                    filtro = info.FiltroArticulos;
                }
            }

            if (filtro != String.Empty)
            {
                query = query + " WHERE " + filtro;
            }

            DataSet ds = QueryService.ExecuteQuery(query);

            // Only the first result table is read; each row becomes one line added to the
            // in-memory collection, and nothing is written until Save at the end.
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                LineaInventario linea = AppService.Create<LineaInventario>();
                linea.IdInventario = inv.IdInventario;
                linea.IdArticulo = dr["IdArticulo"].ToString();

                if (info.OrigenArticulo == false)
                {
                    // The unboxing cast to int? requires the column to be stored as an integer
                    // type; lot and warehouse stay unset when the stock row has NULL there.
                    if (dr["IdSysAlmacen"] != DBNull.Value) linea.IdSysAlmacen = (int?)dr["IdSysAlmacen"];                    
                    if (dr["IdLote"] != DBNull.Value) linea.IdLote = dr["IdLote"].ToString();                    
                    
                    linea.Unidades = Convert.ToDecimal(dr["Stock"]);
                    linea.Stock = linea.Unidades;
                }

                // A NULL price unit leaves IdUnidadPrecio untouched, while the base unit is always
                // assigned from the column's string form.
                linea.IdUnidadBase = dr["IdUnidadBase"].ToString();                
                if (dr["IdUnidadPrecio"] != DBNull.Value)
                {
                    linea.IdUnidadPrecio = dr["IdUnidadPrecio"].ToString();                    
                }

                inv.LineaInventarioCollection.Add(linea);
            }

            // The single deep save writes the header and every collected line together.
            Save(inv);
        }

        /// <summary>
        /// Appends lines directly in the database, then reloads them into info.InventarioInfo so
        /// the in-memory collection matches. Articles with ControlStock = 1 are left-joined to
        /// Stock, so an article with no stock row still gets a line with zero units, and each
        /// column prefers the Stock value and falls back to the article's own. Example: article A
        /// with stock 5 in warehouse 1 and 0 in warehouse 2, plus article B with no stock row,
        /// yields lines A/1 with 5 and B with B's warehouse and 0; A/2 is skipped because its stock
        /// is exactly zero.
        /// </summary>
        public void ModificaInventario(CreateInventoryInfo info)
        {
            if (info == null)
            {
                return;
            }

            if (info.InventarioInfo == null)
            {
                return;
            }

            // {0} is the inventory id, {1} is " AND " plus the caller's filter or nothing, and {2}
            // is the current user id quoted with single quotes doubled, or the literal null.
            string sqlb = String.Format(@"
                INSERT INTO LineaInventario ( IdInventario, IdArticulo, IdSysAlmacen, IdLote,
                Unidades, IdUnidadBase, IdUnidadPrecio, Precio, Stock, IdSysFormula, IdUsuario, FechaAlta )
                SELECT {0}, Articulos.IdArticulo, 
                COALESCE(Stock.IdSysAlmacen, Articulos.IdSysAlmacen) as IdSysAlmacen,
                Stock.IdLote, COALESCE( Stock.Stock, 0 ) as Unidades, COALESCE(Stock.IdUnidadBase, Articulos.IdUnidadBase) as IdUnidadBase,
                COALESCE(Stock.IdUnidadPrecio, Articulos.IdUnidadPrecio) as IdUnidadPrecio,
                COALESCE(Stock.Precio, Articulos.PrecioCoste) as Precio, COALESCE( Stock.Stock, 0 ) as Stock,
                Stock.IdSysFormula, {2} IdUsuario, GETDATE()
                FROM Articulos
                LEFT JOIN Stock ON Stock.IdArticulo = Articulos.IdArticulo
                WHERE Articulos.ControlStock = 1 {1} AND ( Stock.Stock IS NULL OR Stock.Stock <> 0 ) ", info.InventarioInfo.IdInventario, (!String.IsNullOrEmpty(info.FiltroArticulos) ? " AND " + info.FiltroArticulos : ""),
                                                  AltrixContext.Current.IdUsuario != null ? "'" + AltrixContext.Current.IdUsuario.ToString().Replace("'", "''") + "'" : "null");
            
            QueryService.ExecuteNonQuery(sqlb);

            // The false flag and the line type are passed straight to the base DeepLoad, which
            // refreshes the children after the INSERT.
            DeepLoad(info.InventarioInfo, false, DeepLoadType.IncludeChildren, typeof(TList<LineaInventario>));            
        }

        /// <summary>
        /// Regularizes with no explicit movement type and default remarks.
        /// </summary>
        public void RegularizaInventario(Inventario inventario)
        {
            RegularizaInventario(inventario, (int?)null);
        }

        /// <summary>
        /// Adds the movement type; remarks default to the per-line text built in
        /// CreateGenericMovStock.
        /// </summary>
        public void RegularizaInventario(Inventario inventario, int? idTipoMovimientoStock)
        {
            RegularizaInventario(inventario, idTipoMovimientoStock, null);
        }

        /// <summary>
        /// Returns quietly on null. If no lines are in memory, they are loaded first. A missing
        /// FechaRegularizacion is set to now; that date is stamped on every movement and decides
        /// which stock query the general path uses.
        /// </summary>
        public void RegularizaInventario(Inventario inventario, int? idTipoMovimientoStock, string observaciones)
        {
            if (inventario == null)
            {
                return;
            }

            if (inventario.LineaInventarioCollection.Count == 0)
            {
                DeepLoad(inventario, false, DeepLoadType.IncludeChildren, typeof(TList<LineaInventario>));
            }

            if (inventario.FechaRegularizacion == null)
            {
                inventario.FechaRegularizacion = DateTime.Now;
            }


            using (AxTransaction trans = new AxTransaction())
            {
                TList<MovimientoStock> movimientosregularziacion = new TList<MovimientoStock>();
                
                // Lines without a pallet are all kept, while pallet lines are passed through
                // FindAllDistinct on IdSysPalet before being merged. The pallet paths then read
                // stock by IdSysPalet rather than only by article.
                TList<LineaInventario> lines = inventario.LineaInventarioCollection.FindAll("IdSysPalet", null);
                TList<LineaInventario> lines1 = inventario.LineaInventarioCollection.FindAll(match => match.IdSysPalet != null).FindAllDistinct("IdSysPalet");
                TList<LineaInventario> linesToRegualrize = new TList<LineaInventario>();

                foreach (LineaInventario linea in lines)
                {
                    linesToRegualrize.Add(linea);
                }

                foreach (LineaInventario linea in lines1)
                {
                    linesToRegualrize.Add(linea);
                }

             
                foreach (LineaInventario linea in linesToRegualrize)
                {
                    TList<MovimientoStock> m;
                    
                    Articulos a = ArticulosService.Instance.GetByIdArticulo(linea.IdArticulo);
                    // The recycling path is taken only for a line on a pallet whose article has a
                    // family whose Familia text is exactly "PV-REC" (case-sensitive); every other
                    // line uses the general path. The article and family are fetched once per
                    // line.
                    if (linea.IdSysPalet != null && !String.IsNullOrEmpty(a.IdFamilia) && FamiliasService.Instance.GetByIdFamilia(a.IdFamilia).Familia.Equals("PV-REC"))
                    {
                        m = RegularizaLineaInventarioReciclaje(inventario, linea, idTipoMovimientoStock, observaciones);
                    }
                    else
                    {
                        m = RegularizaLineaInventario(inventario, linea, idTipoMovimientoStock, observaciones);
                    }
                  
                    // The general path may return null when a line has no difference, so both null
                    // and empty results are skipped.
                    if (m != null && m.Count > 0)
                    {
                        movimientosregularziacion.AddRange(m);
                    }
                }

                // Movements are saved only after every line has been computed, so an exception
                // during computation skips all saving and leaves trans.Complete unreached; the
                // inventory is then marked Cerrado, which makes Delete refuse it.
                foreach (MovimientoStock m in movimientosregularziacion)
                {
                    MovimientoStockService.Instance.Save(m);
                }

                inventario.EstadoInventario = (int)EstadoInventario.Cerrado;
                Save(inventario);

                trans.Complete();
            }
        }
        
        /// <summary>
        /// The difference is recorded stock minus counted Unidades. A positive difference becomes a
        /// Salida and a negative one becomes an Entrada, always with the absolute value. Example:
        /// recorded 10 and counted 7 gives a Salida of 3; recorded 4 and counted 6 gives an Entrada
        /// of 2. Without a pallet, a zero difference returns null; the pallet branches return an
        /// empty list instead.
        /// </summary>
        private TList<MovimientoStock> RegularizaLineaInventario(Inventario inventario, LineaInventario linea, int? idTipoMovimientoStock, string observaciones)
        {
            TList<MovimientoStock> movimientosregularziacion = new TList<MovimientoStock>();
            
            MovimientoStock mvto; 
            
            Palet pallet = null;

            decimal stockLinea = linea.Unidades;

            decimal? stock = 0;

            // An empty lot is turned into null, so the stock queries and the String.Equals lot
            // match below treat it like a line with no lot.
            if (linea.IdLote == "")
            {
                linea.IdLote = null;
            }

            if (linea.IdSysPalet != null)
            {
                // Looks for the pallet line with the same article and lot; when there is none, or
                // the pallet has no lines, the pallet is loaded by the inventory line's
                // IdSysPalet.
                TList<LineaPalet> palletLines = LineaPaletService.Instance.GetByIdSysPalet((long)linea.IdSysPalet);

                if (palletLines == null || palletLines.Count == 0)
                {
                    pallet = PaletService.Instance.GetByIdSysPalet((long)linea.IdSysPalet);
                }
                else
                {
                    var palletLine = palletLines.Find(match => match.IdArticulo.Equals(linea.IdArticulo) && String.Equals(match.IdLote, linea.IdLote));
                    pallet = PaletService.Instance.GetByIdSysPalet(palletLine != null ? palletLine.IdSysPalet : (long)linea.IdSysPalet);
                }

                // When the pallet sits in the counted warehouse, only the difference is posted,
                // measured with pallet-level stock at the regularization date.
                if (pallet.IdSysAlmacen == linea.IdSysAlmacen)
                {
                    StockService.Instance.GetStockAt(linea.IdArticulo, linea.IdSysAlmacen, linea.IdLote, inventario.FechaRegularizacion, ref stock, linea.IdSysPalet);             
                    decimal unidSalida = stock.GetValueOrDefault() - stockLinea;
                    if (unidSalida != decimal.Zero)
                    {
                        TipoMovimiento sentido = (unidSalida < decimal.Zero) ? TipoMovimiento.Entrada : TipoMovimiento.Salida;
                        unidSalida = Math.Abs(unidSalida);
                        
                        mvto =
                            CreateGenericMovStock(inventario, linea, idTipoMovimientoStock, observaciones); 
                        mvto.IdSysAlmacen = linea.IdSysAlmacen;
                        mvto.Unidades = unidSalida;
                        mvto.TipoMovimiento = (int) sentido;
                        mvto.IdSysPalet = linea.IdSysPalet;
                        movimientosregularziacion.Add(mvto);
                    }
                }
                else
                {
                    // The pallet was counted in another warehouse. Its full recorded Unidades
                    // leave the old warehouse and the counted units enter the new one. Example: a
                    // pallet of 20 in warehouse 1 counted as 18 in warehouse 2 gives a Salida of
                    // 20 from 1 and an Entrada of 18 into 2.
                    mvto = CreateGenericMovStock(inventario, linea, idTipoMovimientoStock, observaciones);
                    mvto.IdSysAlmacen = pallet.IdSysAlmacen;
                    mvto.Unidades = pallet.Unidades;
                    mvto.TipoMovimiento = (int)TipoMovimiento.Salida;
                    mvto.IdSysPalet = linea.IdSysPalet;
                    movimientosregularziacion.Add(mvto);

                    mvto = CreateGenericMovStock(inventario, linea, idTipoMovimientoStock, observaciones);
                    mvto.IdSysAlmacen = linea.IdSysAlmacen;
                    mvto.Unidades = stockLinea;
                    mvto.TipoMovimiento = (int)TipoMovimiento.Entrada;
                    mvto.IdSysPalet = linea.IdSysPalet;
                    movimientosregularziacion.Add(mvto);

                    // Records the new warehouse on the loaded Palet object; this method does not
                    // save it.
                    pallet.IdSysAlmacen = linea.IdSysAlmacen;
                }
            }
            else
            {
                // For a regularization dated today, the current stock is used; for any other date,
                // the stock at that moment is used, with no pallet filter.
                if (inventario.FechaRegularizacion.Value.Date == DateTime.Now.Date)
                {
                    StockService.Instance.GetStockActual(linea.IdArticulo, linea.IdSysAlmacen, linea.IdLote,
                                                     ref stock);
                }
                else
                {
                    StockService.Instance.GetStockAt(linea.IdArticulo, linea.IdSysAlmacen, linea.IdLote,
                                                     inventario.FechaRegularizacion, ref stock, null);
                }

                decimal unidSalida = stock.GetValueOrDefault() - stockLinea;
                if (unidSalida == decimal.Zero)
                {
                    return null;
                }

                TipoMovimiento sentido = (unidSalida < decimal.Zero) ? TipoMovimiento.Entrada : TipoMovimiento.Salida;
                unidSalida = Math.Abs(unidSalida);

                mvto = CreateGenericMovStock(inventario, linea, idTipoMovimientoStock, observaciones);
                mvto.IdSysAlmacen = linea.IdSysAlmacen;
                mvto.Unidades = unidSalida;
                mvto.TipoMovimiento = (int)sentido;
                movimientosregularziacion.Add(mvto);
            }

            return movimientosregularziacion;
        }

       
        /// <summary>
        /// Pallet stock is read with article and lot null, so the difference covers the whole
        /// pallet, and it is then split across the pallet's lines. Each movement takes its article,
        /// lot and base unit from the pallet line it is created for.
        /// </summary>
        private TList<MovimientoStock> RegularizaLineaInventarioReciclaje(Inventario inventario, LineaInventario linea, int? idTipoMovimientoStock, string observaciones)
        {
            TList<MovimientoStock> movimientosregularziacion = new TList<MovimientoStock>();

            MovimientoStock mvto;

            Palet pallet = null;

            decimal stockLinea = linea.Unidades;

            decimal? stock = 0;

            if (linea.IdLote == "")
            {
                linea.IdLote = null;
            }

            pallet = PaletService.Instance.GetByIdSysPalet((long)linea.IdSysPalet);

            if (pallet.IdSysAlmacen == linea.IdSysAlmacen)
            {
                StockService.Instance.GetStockAt(null, linea.IdSysAlmacen, null, inventario.FechaRegularizacion, ref stock, linea.IdSysPalet);

                decimal unidSalida = stock.GetValueOrDefault() - stockLinea;

                if (unidSalida != decimal.Zero)
                {
                    if (!pallet.LineaPaletCollection.IsLoaded)
                    {
                        pallet.LineaPaletCollection = LineaPaletService.Instance.GetByIdSysPalet(pallet.IdSysPalet);
                    }

                    // Newest pallet lines come first. An Entrada puts the whole difference on the
                    // newest line and stops. A Salida takes up to each line's units in turn.
                    // Example: a Salida of 7 with lines of 5 and 4 produces movements of 5 and 2,
                    // and later lines are skipped once the remainder hits 0.
                    pallet.LineaPaletCollection.Sort("FechaAlta DESC");

                    TipoMovimiento sentido = (unidSalida < decimal.Zero) ? TipoMovimiento.Entrada : TipoMovimiento.Salida;
                    unidSalida = Math.Abs(unidSalida);

                    foreach (LineaPalet lineaPalet in pallet.LineaPaletCollection)
                    {
                        if (unidSalida > 0)
                        {
                            mvto = CreateGenericMovStock(inventario, linea, idTipoMovimientoStock, observaciones, lineaPalet);
                            mvto.IdSysAlmacen = linea.IdSysAlmacen;
                            mvto.TipoMovimiento = (int)sentido;
                            mvto.IdSysPalet = linea.IdSysPalet;
                            if (sentido == TipoMovimiento.Entrada)
                            {
                                mvto.Unidades = unidSalida;
                                movimientosregularziacion.Add(mvto);
                                break;
                            }
                            else
                            {
                                mvto.Unidades = unidSalida >= lineaPalet.Unidades ? lineaPalet.Unidades : unidSalida;
                                movimientosregularziacion.Add(mvto);
                                unidSalida = Math.Max(0, unidSalida - lineaPalet.Unidades);
                            }
                        }
                    }
                }
            }
            else
            {
                // The pallet moved warehouse: oldest lines come first, and every pallet line
                // leaves the old warehouse in full.
                if (!pallet.LineaPaletCollection.IsLoaded)
                {
                    pallet.LineaPaletCollection = LineaPaletService.Instance.GetByIdSysPalet(pallet.IdSysPalet);
                }

                pallet.LineaPaletCollection.Sort("FechaAlta");

                foreach (LineaPalet lineaPalet in pallet.LineaPaletCollection)
                {
                    mvto = CreateGenericMovStock(inventario, linea, idTipoMovimientoStock, observaciones, lineaPalet);
                    mvto.IdSysAlmacen = pallet.IdSysAlmacen;
                    mvto.Unidades = lineaPalet.Unidades;
                    mvto.TipoMovimiento = (int)TipoMovimiento.Salida;
                    mvto.IdSysPalet = linea.IdSysPalet;
                    movimientosregularziacion.Add(mvto);

                    // Counted units are shared out as they re-enter: each line gets the smaller of
                    // the remaining count and its own units, and the last line takes whatever
                    // remains. Example: 10 counted over lines of 4 and 3 gives 4 and 6; 5 counted
                    // gives 4 and 1.
                    if (stockLinea > 0)
                    {
                        mvto = CreateGenericMovStock(inventario, linea, idTipoMovimientoStock, observaciones, lineaPalet);
                        mvto.IdSysAlmacen = linea.IdSysAlmacen;
                        mvto.Unidades = pallet.LineaPaletCollection.IndexOf(lineaPalet) == pallet.LineaPaletCollection.Count - 1 ? stockLinea : Math.Min(stockLinea, lineaPalet.Unidades);
                        mvto.TipoMovimiento = (int)TipoMovimiento.Entrada;
                        mvto.IdSysPalet = linea.IdSysPalet;
                        movimientosregularziacion.Add(mvto);
                        stockLinea = Math.Max(0, stockLinea - mvto.Unidades);
                    }
                }
            }


            return movimientosregularziacion;
        }




        /// <summary>
        /// Fills the fields shared by every regularization movement; callers set warehouse, units,
        /// direction and pallet. With a pallet line, article, lot and base unit come from it;
        /// price, price unit and formula always come from the inventory line. FechaRegularizacion
        /// must already be set, which RegularizaInventario guarantees. IdUnico and IdDocumento both
        /// carry the inventory id, and the movement type is assigned only when one was passed.
        /// </summary>
        private MovimientoStock CreateGenericMovStock(Inventario inventario, LineaInventario linea, int? idTipoMovimientoStock, string observaciones, LineaPalet palletLine = null)
        {
            MovimientoStock mvto = AppService.Create<MovimientoStock>();
            mvto.IdArticulo = palletLine != null ? palletLine.IdArticulo : linea.IdArticulo;
            mvto.IdLote = palletLine != null ? palletLine.IdLote : linea.IdLote;

            mvto.IdUnidadBase = palletLine != null ? palletLine.IdUnidadBase : linea.IdUnidadBase;
            mvto.Precio = linea.Precio;
            mvto.Observaciones = !String.IsNullOrEmpty(observaciones) ? observaciones : "Línea inventario: " + linea.IdLineaInventario;
            mvto.OrigenMovimiento = (int)OrigenMovimientoStock.RegularizaInventario;
            mvto.IdUnico = inventario.IdInventario.ToString();
            mvto.IdDocumento = inventario.IdInventario.ToString();

            mvto.FechaMovimiento = inventario.FechaRegularizacion.Value;
            mvto.IdUnidadPrecio = linea.IdUnidadPrecio;

            mvto.IdSysFormula = linea.IdSysFormula;

            if (idTipoMovimientoStock.HasValue)
            {
                mvto.IdTipoMovimientoStock = idTipoMovimientoStock;
            }
            return mvto;
        }
    }
}
