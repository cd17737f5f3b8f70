/*
 * Keeps silo records, their matching Almacen rows and the stock held in each silo in step. Saving
 * or deleting a silo also saves or deletes the Almacen that shares its id, inside one
 * AxTransaction, and then reports the silo to ERPIntegration, logging that step's errors without
 * rethrowing. Stock operations (manual entries and exits, transfers, emptying, regularizations)
 * build MovimientoStock or StockTransferInfo records, hand them to MovimientoStockService, and
 * then call UpdateArticulo to retag the silo's IdSysArticulo and IdSysFormulaArticulo columns.
 * Lookup methods pick silos by the lowest positive Prioridad, optionally narrowed by dosificador
 * or node. The static instance field is set only by the Instance getter, and VaciarSilo and the
 * per-node lookups read that field directly, so Instance must have been read once before they run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Factory.Utilities;
using Obvobex.Altrix.Services.Utilities;


namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Overrides the base Save and Delete overloads so that each silo change also reaches its
	/// Almacen row. The other members add stock handling and priority queries on top of the
	/// inherited Find and GetByIdSysSilo.
	/// </summary>
	[CLSCompliant(true)]
	public class GPSiloService : GPSiloServiceBase
	{
        /// <summary>
        /// Holds the shared object that the Instance getter creates on its first read. VaciarSilo
        /// and the GetSilosPrioritarios…PorNodo methods call through this field rather than through
        /// Instance, so it must already be set when they run.
        /// </summary>
        private static GPSiloService instance;
        /// <summary>
        /// Public, so callers can create their own objects besides the shared one. Those objects
        /// still reach the static field in the methods named above.
        /// </summary>
        public GPSiloService()
		{
		}
        /// <summary>
        /// Each element goes through the single-entity override below, so every silo gets its own
        /// Almacen sync, its own transaction and its own ERP report. The same list object is
        /// returned.
        /// </summary>
        public override TList<GPSilo> Save(TList<GPSilo> entityCollection)
        {
            foreach (var entity in entityCollection)
            {
                this.Save(entity);
            }
            return entityCollection;
        }
        public override GPSilo Save(GPSilo entity)
        {
            // On a new silo, IdSilo is made equal to IdSysSilo. This step, the Almacen lookup and
            // the Almacen creation all read IdSysSilo before base.Save runs, so IdSysSilo must
            // already be assigned at that point.
            if (entity.IsNew)
            {
                entity.IdSilo = entity.IdSysSilo;
            }
            // A silo and its Almacen share one key. An Almacen already loaded on the entity is
            // reused; otherwise it is fetched by the silo's IdSysSilo.
            Almacen almacen = entity.IdSysSiloSource ?? AlmacenService.Instance.GetByIdSysAlmacen(entity.IdSysSilo);
            if (almacen == null)
            {
                // With no Almacen yet, a Silo-type Almacen is built with the same id and a
                // NodePath made of that id between backslashes. For example, silo 42 gives the
                // NodePath \42\.
                almacen = AppService.Create<Almacen>(new Dictionary<string, string>
                {
                    { "IdSysAlmacen", entity.IdSysSilo.ToString() },
                    { "IdTipoAlmacen", ((int)OptionsFromUIListsEnum.TipoAlmacen.Silo).ToString() },
                    { "NodePath", string.Format(@"\{0}\", entity.IdSysSilo.ToString()) }
                });
            }
            // Name and capacity are copied on every save, not only on creation, so edits to the
            // silo always reach its Almacen.
            almacen.Almacen = entity.Silo;
            almacen.Capacidad = entity.Capacidad;
            // The Almacen is saved first, then the silo, then the nodes of a preloaded Almacen.
            // Complete is reached only after all three have succeeded, so an exception in any of
            // them skips it.
            using (AxTransaction transaction = new AxTransaction())
            {
                AlmacenService.Instance.Save(almacen);
                base.Save(entity);
                if (entity.IdSysSiloSource != null)
                {
                    // Runs only when the caller came in with IdSysSiloSource already loaded. An
                    // Almacen found or created above has no node collection to save here.
                    SiloNodoService.Instance.Save(entity.IdSysSiloSource.SiloNodoCollection);
                }
                transaction.Complete();
                // After completion the entity carries the saved Almacen, and that Almacen's node
                // list is reloaded from storage, so the returned entity reflects what was
                // persisted.
                entity.IdSysSiloSource = almacen;
                almacen.SiloNodoCollection = SiloNodoService.Instance.GetByIdSysAlmacen(entity.IdSysSilo);
            }
            // The ERP report runs after the transaction block, so a failure here cannot undo the
            // save. It is only logged.
            try
            {
                ERPIntegration.InformaAlmacen(entity);
            }
            catch (Exception ex)
            {
                // The log text carries the exception message plus the inner exception's message on
                // a new line when there is one. The inner exception, if present, is the one
                // attached to the log entry.
                AltrixApp.Logger.Error("Error informando conductor para INTEGRACION ERP:" +
                                            ex.Message +
                                            (ex.InnerException != null
                                                 ? Environment.NewLine + ex.InnerException.Message
                                                 : string.Empty),
                                        (ex.InnerException != null ? ex.InnerException : ex));
            }
            return entity;
        }

        /// <summary>
        /// The silo's name is matched against OrganizacionActivo.NodeTag, and that node's parent is
        /// matched to TMP_PermisoTunelCarga.IdTunel. Every join is a LEFT JOIN, so a silo with no
        /// matching node or tunnel yields a null IdTunel. A null IdTunel and a missing silo both
        /// come back as -1.
        /// </summary>
        public int GetIdTunelByIdSysSilo(int IdSysSilo)
        {
            return QueryService.ExecuteScalar<int?>(string.Format(@"SELECT tc.IdTunel FROM GPSilo s
                                                                  LEFT JOIN OrganizacionActivo oa on s.Silo=oa.NodeTag  
                                                                  LEFT JOIN TMP_PermisoTunelCarga tc on tc.IdTunel=oa.IdParentNode                                                                  
                                                                  WHERE s.IdSysSilo={0}", IdSysSilo)) ?? -1;
        }

        /// <summary>
        /// Each element is deleted by its IdSysSilo through the id overload, so the Almacen row
        /// goes too. The input list is returned unchanged.
        /// </summary>
        public override TList<GPSilo> Delete(TList<GPSilo> entityCollection)
        {
            foreach (var entity in entityCollection)
            {
                this.Delete(entity.IdSysSilo);
            }
            return entityCollection;
        }
        public override bool Delete(GPSilo entity)
        {
            return this.Delete(entity.IdSysSilo);
        }
        /// <summary>
        /// Deletes the silo and then the Almacen with the same id, inside one transaction. The
        /// boolean returned is the base silo delete's result.
        /// </summary>
        public override bool Delete(int _idSysSilo)
        {
            bool result;
            using (AxTransaction transaction = new AxTransaction())
            {
                result = base.Delete(_idSysSilo);
                AlmacenService.Instance.Delete(_idSysSilo);
                transaction.Complete();
            }
            return result;
        }
        /// <summary>
        /// Lists the silos that hold stock of the given article (matched through
        /// Articulos.IdSysObject) plus every silo with no stock rows at all. Silos holding only
        /// other articles are excluded, because their joined rows fail the IN test and NOT EXISTS
        /// is false. Silos with any stock get a '*' before their name, so a stocked silo S1 shows
        /// as *S1. Stock is summed after conversion to kilograms, and empty silos get a null sum.
        /// </summary>
        public DataSet GetUsedByIdSysArticuloOrEmpty(long idSysArticulo)
        {
            string SQL = string.Format(@"
select IdSysSilo, case WHEN max(IdStock) IS NOT NULL THEN '*' ELSE '' END + Silo Silo, sum(dbo.getquantity(stock, idunidadbase, '{1}')) Stock
from gpsilo left join stock on stock.idsysalmacen = gpsilo.idsyssilo
where IdArticulo IN (SELECT IdArticulo FROM Articulos WHERE IdSysObject={0})
 OR not exists
(select idstock from stock where idsysalmacen=idsyssilo)
GROUP BY IdSysSilo, Silo", idSysArticulo, ConversionUnidadesService.KILOGRAMO);
            return QueryService.ExecuteQuery(SQL);
        }

        /// <summary>
        /// Tells whether the silo, found by IdSilo rather than IdSysSilo, has a dosificador whose
        /// tratamiento is named 'Melazado'. The query counts the matching rows, and any count above
        /// zero returns true.
        /// </summary>
        public bool EnMelazadoraByIdSilo(int _idSilo)
        {
            bool Melazadora = false;

            string SQL = "select coalesce(COUNT(idsilo),0) as res from gpsilo s" +
            @"
inner join GPDosificador d on s.IdDosificador = d.IdDosificador
inner join GPTratamiento t on d.IdTratamiento = t.IdTratamiento
where t.Tratamiento = 'Melazado'
and s.idsilo = " + _idSilo + @" ;";



            int? idResultMelazadora = QueryService.ExecuteScalar<int?>(SQL);

            // A null scalar is treated as a count of zero, so the method returns false.
            int? result = idResultMelazadora ?? 0;

            if (result != null)
            {
                //Si es mayor de 0 estara melazando
                if (result > 0)
                {


                    Melazadora = true;
                }
            }

            return Melazadora;
        }
		
		/// <summary>
		/// Only silos with Prioridad above zero are candidates; a priority of 0 takes a silo out of
		/// every lookup like this one. Sorting by Prioridad makes the first row the lowest positive
		/// value. For example, priorities 0, 2 and 1 return the silo with 1. With no candidate the
		/// method returns null.
		/// </summary>
		public GPSilo GetPrioritarioByIdSysArticulo(long idSysArticulo)
		{
			GPSiloQuery where = new GPSiloQuery();
			where.AppendGreaterThan(GPSiloColumn.Prioridad, "0");
			where.AppendEquals(GPSiloColumn.IdSysArticulo, idSysArticulo.ToString());
			TList<GPSilo> result = this.Find(where, "Prioridad");
			if (result.Count == 0)
			{
				return null;
			}
			return result[0];
		}
		
		/// <summary>
		/// Works the same way as GetPrioritarioByIdSysArticulo, but matches IdSysFormulaArticulo
		/// instead of the article.
		/// </summary>
		public GPSilo GetPrioritarioByIdSysFormula(long idSysFormula)
		{
			GPSiloQuery where = new GPSiloQuery();
			where.AppendGreaterThan(GPSiloColumn.Prioridad, "0");
			where.AppendEquals(GPSiloColumn.IdSysFormulaArticulo, idSysFormula.ToString());
			TList<GPSilo> result = this.Find(where, "Prioridad");
			if (result.Count == 0)
			{
				return null;
			}
			return result[0];
		}
		
		/// <summary>
		/// With neither dosificador nor node given, the method falls back to the article-only
		/// lookup, and any IdSysFormula passed in is not applied. Otherwise the article and
		/// optional formula filters are combined with a restriction on IdSysSilo to the ids
		/// returned by a GPSiloNodoView subquery.
		/// </summary>
		public GPSilo GetPrioritario(long idSysArticulo, int? idDosificador, int? idNode, long? IdSysFormula=null)
		{
			if (!idDosificador.HasValue && !idNode.HasValue)
			{
				return this.GetPrioritarioByIdSysArticulo(idSysArticulo);
			}
			GPSiloQuery where = new GPSiloQuery();
			where.AppendGreaterThan(GPSiloColumn.Prioridad, "0");
			where.AppendEquals(GPSiloColumn.IdSysArticulo, idSysArticulo.ToString());
			if(IdSysFormula != null)
			where.AppendEquals(GPSiloColumn.IdSysFormulaArticulo, IdSysFormula.ToString());
			// The subquery keeps its own Prioridad > 0 test, so the view's priority has to be
			// positive as well as the silo's.
			string sql = "select IdSysSilo from GPSiloNodoView WHERE Prioridad > 0 ";
			// The dosificador wins when both it and a node are given; the node is then not applied
			// at all.
			if (idDosificador.HasValue)
			{
				sql += " AND IdDosificador=" + idDosificador.Value;
			}
			else if (idNode.HasValue)
			{
				// COALESCE(IdNode,n)=n accepts rows on node n and rows with no node. For example,
				// idNode 3 matches IdNode 3 and IdNode null, but not IdNode 5.
				sql += string.Format(" AND COALESCE(IdNode,{0})={0}", idNode.Value);
			}
			where.AppendInQuery(GPSiloColumn.IdSysSilo, sql);
			TList<GPSilo> result = this.Find(where, "Prioridad");
			if (result.Count == 0)
			{
				return null;
			}
			return result[0];
		}
		
		/// <summary>
		/// Formula-based twin of GetPrioritario. It has the same fallback when no dosificador or
		/// node is given, the same preference for the dosificador, and the same node-or-null match.
		/// </summary>
		public GPSilo GetPrioritarioOnIdSysFormula(long idSysFormula, int? idDosificador, int? idNode)
		{
			if (!idDosificador.HasValue && !idNode.HasValue)
			{
				return this.GetPrioritarioByIdSysFormula(idSysFormula);
			}
			GPSiloQuery where = new GPSiloQuery();
			where.AppendGreaterThan(GPSiloColumn.Prioridad, "0");
			where.AppendEquals(GPSiloColumn.IdSysFormulaArticulo, idSysFormula.ToString());
			string sql = "select IdSysSilo from GPSiloNodoView WHERE Prioridad > 0 ";
			if (idDosificador.HasValue)
			{
				sql += " AND IdDosificador=" + idDosificador.Value;
			}
			else if (idNode.HasValue)
			{
                sql += string.Format(" AND COALESCE(IdNode,{0})={0}", idNode.Value) ;
			}
			where.AppendInQuery(GPSiloColumn.IdSysSilo, sql);
			TList<GPSilo> result = this.Find(where, "Prioridad");
			if (result.Count == 0)
			{
				return null;
			}
			return result[0];
		}

        /// <summary>
        /// Takes the formula and the article from the movement itself, then goes through
        /// EntradaManualFormulaArticulo.
        /// </summary>
        public bool EntradaManual(MovimientoStock movimiento)
        {
            return EntradaManualFormulaArticulo(movimiento, movimiento.IdSysFormula);
        }

        /// <summary>
        /// Passing no formula here still lets the worker fall back to movimiento.IdSysFormula.
        /// </summary>
        public bool EntradaManual(MovimientoStock movimiento, long idSysArticulo)
        {
            return EntradaManual(movimiento, idSysArticulo, null);
        }

        public bool EntradaManualFormulaArticulo(MovimientoStock movimiento, long? idSysFormula)
        {
            return EntradaManual(movimiento, movimiento.IdArticulo, idSysFormula);
        }

        /// <summary>
        /// Performs every manual entry. It overwrites any direction, origin or type the caller set
        /// with entrada, manual and ENTRADA_MANUAL.
        /// </summary>
        public bool EntradaManual(MovimientoStock movimiento, long idSysArticulo, long? idSysFormula)
        {
            movimiento.TipoMovimiento = MovimientoStock.ENTRADA_TIPOMOVIMIENTOSTOCK;
            movimiento.OrigenMovimiento = MovimientoStock.ORIGEN_MANUAL;
            movimiento.IdTipoMovimientoStock = MovimientoStock.ENTRADA_MANUAL;
            // An empty price unit defaults to TONELADA; a unit the caller already set is kept.
            if (string.IsNullOrEmpty(movimiento.IdUnidadPrecio))
            {
                movimiento.IdUnidadPrecio = ConversionUnidadesService.TONELADA;
            }

            // An explicit formula wins over the movement's own. SaveMovimientoStock throws when
            // the movement has no IdSysAlmacen, which happens before any ERP report.
            bool result = SaveMovimientoStock(movimiento, idSysArticulo, idSysFormula ?? movimiento.IdSysFormula);

            // The ERP report follows the save. Its errors are only logged, so the method still
            // returns the save result.
            try
            {
                ERPIntegration.InformaStock(movimiento);
            }
            catch (Exception ex)
            {
                AltrixApp.Logger.Error("Error informando entrada manual para INTEGRACION ERP:" +
                                            ex.Message +
                                            (ex.InnerException != null
                                                 ? Environment.NewLine + ex.InnerException.Message
                                                 : string.Empty),
                                        (ex.InnerException != null ? ex.InnerException : ex));
            }
            return result;
        }

        public bool EntradaManual(MovimientoStock movimiento, string idArticulo)
        {
            return EntradaManual(movimiento, idArticulo, null);
        }

        /// <summary>
        /// Converts the article code to its numeric id through ArticulosService before delegating.
        /// </summary>
        public bool EntradaManual(MovimientoStock movimiento, string idArticulo, long? idSysFormula)
        {
            return EntradaManual(movimiento, ArticulosService.Instance.GetIdSysArticulo(idArticulo), idSysFormula);
        }

        /// <summary>
        /// Defaults the formula to null and the movement type to SALIDA_MANUAL.
        /// </summary>
        public bool SalidaManual(TList<Model.Stock> stockList, long? idSysArticulo, decimal total, bool seleccionManual)
        {
            return SalidaManual(stockList, idSysArticulo, null, total, seleccionManual);
        }

        public bool SalidaManual(TList<Model.Stock> stockList, long? idSysArticulo, long? idSysFormula, decimal total, bool seleccionManual)
        {
            return SalidaManual(stockList, idSysArticulo, idSysFormula, total, seleccionManual, 
                                MovimientoStock.SALIDA_MANUAL);
        }

        public bool SalidaManual(TList<Model.Stock> stockList, long? idSysArticulo, decimal total, bool seleccionManual, int idTipoMovimiento)
        {
            return SalidaManual(stockList, idSysArticulo, null, total, seleccionManual, idTipoMovimiento);
        }

        /// <summary>
        /// Walks stockList in order inside one transaction, posting an exit per item until the
        /// requested kilograms are used up. Quantities are compared in kilograms whatever unit each
        /// item is stored in. The method returns true whenever no exception is thrown.
        /// </summary>
        public bool SalidaManual(TList<Model.Stock> stockList, long? idSysArticulo, long? idSysFormula, decimal total, bool seleccionManual, int idTipoMovimiento, string observaciones = null)
        {
            using (AxTransaction transaction = new AxTransaction())
            {
                foreach (Model.Stock item in stockList)
                {
                    // When ExpedicionesStock is VarianteFormula and both the item and the request
                    // carry a formula, items of another formula are skipped and the amount is not
                    // reduced for them.
                    if (GPConfiguracionService.Current.ExpedicionesStock == (int)GPConfiguracionBase.StockPorFormula.VarianteFormula &&
                        item.IdSysFormula.HasValue && idSysFormula.HasValue && item.IdSysFormula != idSysFormula)
                    {
                        // Si expediciones estan configuradas por Formula, no mezclar distintas formulas en la misma salida
                        continue;
                    }
                    // Without manual selection, an item larger than what is left is cut down to
                    // the remainder and restated in kilograms. This change is made on the caller's
                    // own Stock object. For example, a total of 1500 with items of 1000 kg and 800
                    // kg posts 1000, leaving 500, then turns the 800 kg item into 500 kg.
                    if (!seleccionManual && (total < ConversionUnidadesService.GetQuantity(item.Stock, item.IdUnidadBase, ConversionUnidadesService.KILOGRAMO)))
                    {
                        item.Stock = total;
                        item.IdUnidadBase = ConversionUnidadesService.KILOGRAMO;
                    }
                    // In VarianteFormula mode the movement gets the requested formula; otherwise
                    // each item keeps its own IdSysFormula.
                    SalidaManualInternal(item, idSysArticulo, GPConfiguracionService.Current.ExpedicionesStock == (int)GPConfiguracionBase.StockPorFormula.VarianteFormula ? idSysFormula : item.IdSysFormula, idTipoMovimiento, observaciones);
                    // With manual selection items are never trimmed, so the total can go below
                    // zero. In the example above it would reach -300 and every remaining item
                    // would still be posted in full.
                    total -= ConversionUnidadesService.GetQuantity(item.Stock, item.IdUnidadBase, ConversionUnidadesService.KILOGRAMO);
                    // The loop stops only when the remainder hits exactly zero, which is what ends
                    // the trimmed case.
                    if(total == decimal.Zero)
                    {
                        break;
                    }
                }
                transaction.Complete();
            }
            return true;
        }

        /// <summary>
        /// Posts every item in full inside one transaction. The article id is resolved from each
        /// item's code, and each item keeps its own formula.
        /// </summary>
        public bool SalidaManual(TList<Model.Stock> stockList, int idTipoMovimientoStock)
        {
            using (AxTransaction transaction = new AxTransaction())
            {
                foreach (Model.Stock stock in stockList)
                {
                    this.SalidaManualInternal(stock, ArticulosService.Instance.GetIdSysArticulo(stock.IdArticulo), stock.IdSysFormula, idTipoMovimientoStock);
                }
                transaction.Complete();
            }
            return true;
        }

        /// <summary>
        /// The transfer overloads fill defaults and end in one of two private workers. Those
        /// workers choose the source lots, and the lot-list overload then posts the movements.
        /// </summary>
        public void TraspasoStock(long idSysArticulo, int siloOrigen, string idLote, decimal unidades, int siloDestino, string observaciones = null)
        {
            this.TraspasoStock(idSysArticulo, null, siloOrigen, idLote, unidades, siloDestino, 
                               MovimientoStock.TRANSFERENCIA_AUTO, observaciones);
        }

        /// <summary>
        /// When not given, siloAgrupado comes from the configuration's EsSiloUnico flag, and it is
        /// passed on to the FIFO stock lookup.
        /// </summary>
        public void TraspasoStock(long idSysArticulo, long? idSysFormula, int siloOrigen, string idLote, decimal unidades, int siloDestino, int idTipoMovimiento = MovimientoStock.TRANSFERENCIA_AUTO, string observaciones = null)
        {
            this.TraspasoStock(idSysArticulo, idSysFormula, siloOrigen, idLote, unidades, siloDestino, GPConfiguracionService.Current.EsSiloUnico, idTipoMovimiento, observaciones);
        }

        public void TraspasoStock(long idSysArticulo, int siloOrigen, string idLote, decimal unidades, int siloDestino, bool siloAgrupado)
        {
            this.TraspasoStock(idSysArticulo, null, siloOrigen, idLote, unidades, siloDestino, siloAgrupado);
        }

        /// <summary>
        /// Turns the numeric article id into its code through GPArticuloService, then joins the
        /// string-based chain.
        /// </summary>
        public void TraspasoStock(long idSysArticulo, long? idSysFormula, int siloOrigen, string idLote, decimal unidades, int siloDestino, bool siloAgrupado, int idTipoMovimiento = MovimientoStock.TRANSFERENCIA_AUTO, string observaciones = null)
        {
            this.TraspasoStock(GPArticuloService.Instance.GetIdArticulo(idSysArticulo), idSysFormula, 
                siloOrigen, idLote, unidades, siloDestino, siloAgrupado, idTipoMovimiento, observaciones);
        }

        /// <summary>
        /// Este método recupera el stock por lote en base al siguiente criterio:
        /// si en el origen hay lote, recuperamos ese stock, de lo contrario recuperamos el stock
        /// aplicando el criterio FIFO
        /// </summary>
        public void TraspasoStock(string idArticulo, int siloOrigen, string idLote, decimal unidades, int siloDestino)
        {
            this.TraspasoStock(idArticulo, null, siloOrigen, idLote, unidades, siloDestino, MovimientoStock.TRANSFERENCIA_AUTO, null);
        }

        public void TraspasoStock(string idArticulo, long? idSysFormula, int siloOrigen, string idLote, decimal unidades, int siloDestino, int idTipoMovimiento = MovimientoStock.TRANSFERENCIA_AUTO, string observaciones = null)
        {
            // The siloAgrupado default comes from EsSiloUnico here as well.
            this.TraspasoStock(idArticulo, idSysFormula, siloOrigen, idLote, unidades, siloDestino, GPConfiguracionService.Current.EsSiloUnico, idTipoMovimiento, observaciones);
        }

        public void TraspasoStock(string idArticulo, int siloOrigen, string idLote, decimal unidades, int siloDestino, bool siloAgrupado)
        {
            this.TraspasoStock(idArticulo, null, siloOrigen, idLote, unidades, siloDestino, siloAgrupado, MovimientoStock.TRANSFERENCIA_AUTO);
        }

        public void TraspasoStock(string idArticulo, long? idSysFormula, int siloOrigen, string idLote, decimal unidades, int siloDestino, bool siloAgrupado, int idTipoMovimiento = MovimientoStock.TRANSFERENCIA_AUTO, string observaciones = null)
        {
            // Resolves the numeric id back from the code, because the worker needs both forms: the
            // code for lot lookups and transfers, the id for FIFO.
            this.TraspasoStock(idArticulo, ArticulosService.Instance.GetIdSysArticulo(idArticulo), 
                idSysFormula, siloOrigen, idLote, unidades, siloDestino, siloAgrupado, idTipoMovimiento, observaciones);
        }

        public void TraspasoStock(string idArticulo, int siloOrigen, int siloDestino, TList<Model.Stock> lotes)
        {
            this.TraspasoStock(idArticulo, null, siloOrigen, siloDestino, lotes, MovimientoStock.TRANSFERENCIA_AUTO, null);
        }

        /// <summary>
        /// Passes null for the destination article and formula, so stock stays the same article and
        /// each lot keeps its own formula.
        /// </summary>
        public void TraspasoStock(string idArticulo, long? idSysFormula, int siloOrigen, int siloDestino, TList<Model.Stock> lotes, int idTipoMovimiento = MovimientoStock.TRANSFERENCIA_AUTO, string observaciones = null)
        {
            this.TraspasoStock(idArticulo, idSysFormula, siloOrigen, siloDestino, lotes, null, null, null, idTipoMovimiento, observaciones);
        }

        /// <summary>
        /// Overloads for moving stock into a different article. The source lots are always chosen
        /// by FIFO, because no lot is passed.
        /// </summary>
        public void TraspasoStock(long idSysArticulo, long idSysArticuloDestino, int siloOrigen, int siloDestino, decimal unidades, string idArticuloDestino)
        {
            this.TraspasoStock(idSysArticulo, null, idSysArticuloDestino, null, siloOrigen, siloDestino, unidades, idArticuloDestino, MovimientoStock.TRANSFERENCIA_AUTO);
        }

        public void TraspasoStock(long idSysArticulo, long? idSysFormula, long idSysArticuloDestino, long? idSysFormulaDestino, int siloOrigen, int siloDestino, decimal unidades, string idArticuloDestino, 
                                  int idTipoMovimiento = MovimientoStock.TRANSFERENCIA_AUTO)
        {
            // Calls the second private worker with a null lot and siloAgrupado false. This path
            // has no observaciones parameter, so the worker receives none.
            this.TraspasoStock(ArticulosService.Instance.GetIdArticulo(idSysArticulo), idSysArticulo, idSysFormula, siloOrigen, null, 
                               unidades, siloDestino, false, idArticuloDestino, idSysArticuloDestino, idSysFormulaDestino, idTipoMovimiento);
        }

        /// <summary>
        /// Chooses what to move. With no lot given, StockService.GetFIFO picks the source lots for
        /// the requested units. With a lot given, that lot's stock record is used, or a new unsaved
        /// record carrying the article, silo and lot when none exists.
        /// </summary>
        private void TraspasoStock(string idArticulo, long idSysArticulo, long? idSysFormula, int siloOrigen, string idLote, decimal unidades, int siloDestino, bool siloAgrupado, 
                                   int idTipoMovimiento = MovimientoStock.TRANSFERENCIA_AUTO, string observaciones = null)
        {
            TList<Model.Stock> stocks = null;
            if (string.IsNullOrEmpty(idLote))
            {
                stocks = StockService.Instance.GetFIFO(idSysArticulo, siloOrigen, unidades, siloAgrupado);
            }
            else
            {
                stocks = new TList<Model.Stock>();
                Model.Stock stock = StockService.Instance.GetByIdArticuloIdSysAlmacenIdLote(idArticulo, siloOrigen, idLote);
                if (stock == null)
                {
                    stock = new Model.Stock();
                    stock.IdArticulo = idArticulo;
                    stock.IdSysAlmacen = siloOrigen;
                    stock.IdLote = idLote;
                }
                // The quantity on the chosen lot record is replaced by the requested units, so
                // only that amount moves. For example, asking for 300 from a lot holding 900
                // transfers 300.
                stock.Stock = unidades;
                stocks.Add(stock);
            }
            TraspasoStock(idArticulo, idSysFormula, siloOrigen, siloDestino, stocks, idTipoMovimiento, observaciones);
        }

        /// <summary>
        /// Posts one transfer per lot inside one transaction, then retags both silos. A single
        /// StockTransferInfo is filled once with the fields shared by every lot (time, kilogram
        /// unit, transfer origin, source article, silos, type, notes) and then updated for each lot
        /// before Transfer.
        /// </summary>
        public void TraspasoStock(string idArticulo, long? idSysFormula, int siloOrigen, int siloDestino, TList<Model.Stock> lotes, string idArticuloDestino, long? idSysArticuloDestino, 
                                  long? idSysFormulaDestino, int idTipoMovimiento = MovimientoStock.TRANSFERENCIA_AUTO, string observaciones = null)
        {
            StockTransferInfo transferInfo = new StockTransferInfo();
            transferInfo.Fecha = DateTime.Now;
            transferInfo.IdUnidadBase = ConversionUnidadesService.KILOGRAMO;
            transferInfo.OrigenMovimiento = MovimientoStock.ORIGEN_TRANSFERENCIA;
            transferInfo.IdArticuloOrigen = idArticulo;
            transferInfo.IdSysAlmacenOrigen = siloOrigen;
            transferInfo.IdTipoMovimientoStock = idTipoMovimiento;
            transferInfo.Observaciones = observaciones;
            // With no destination article, the stock keeps its source article.
            if (string.IsNullOrEmpty(idArticuloDestino))
            {
                transferInfo.IdArticuloDestino = idArticulo;
            }
            else
            {
                transferInfo.IdArticuloDestino = idArticuloDestino;
            }
            transferInfo.IdSysAlmacenDestino = siloDestino;
            using (AxTransaction transaction = new AxTransaction())
            {
                foreach (Model.Stock lote in lotes)
                {
                    // The lot code is kept on both sides. Units, price and price unit come from
                    // the lot record, so the amount moved is exactly that record's Stock value.
                    transferInfo.IdLoteOrigen = lote.IdLote;
                    transferInfo.Precio = lote.Precio;
                    transferInfo.Unidades = lote.Stock;
                    transferInfo.IdLoteDestino = lote.IdLote;
                    transferInfo.IdUnidadPrecio = lote.IdUnidadPrecio;
                    transferInfo.IdSysFormulaOrigen = lote.IdSysFormula;
                    // An explicit destination formula applies to every lot; otherwise each lot
                    // keeps the formula it had at the source.
                    if (idSysFormulaDestino.HasValue)
                    {
                        transferInfo.IdSysFormulaDestino = idSysFormulaDestino;
                    }
                    else
                    {
                        transferInfo.IdSysFormulaDestino = lote.IdSysFormula;
                    }
                    MovimientoStockService.Instance.Transfer(transferInfo);
                }
                // The source silo is retagged with the source article and the requested formula.
                // UpdateArticulo looks up the base formula when that formula is null.
                long _idSysArticulo = ArticulosService.Instance.GetIdSysArticulo(idArticulo);
                // Both silo ids were set from int parameters above, so both retag steps always
                // run.
                if (transferInfo.IdSysAlmacenOrigen.HasValue)
                {
                    this.UpdateArticulo(transferInfo.IdSysAlmacenOrigen.Value, _idSysArticulo, idSysFormula);
                }
                if (transferInfo.IdSysAlmacenDestino.HasValue)
                {
                    // The destination silo is tagged with idSysArticuloDestino when it is given,
                    // and otherwise with the source article. This holds even when only
                    // idArticuloDestino was supplied.
                    if (idSysArticuloDestino.HasValue)
                    {
                        this.UpdateArticulo(transferInfo.IdSysAlmacenDestino.Value, idSysArticuloDestino, idSysFormulaDestino);
                    }
                    else
                    {
                        this.UpdateArticulo(transferInfo.IdSysAlmacenDestino.Value, _idSysArticulo, idSysFormula);
                    }
                }
                transaction.Complete();
            }
        }

        /// <summary>
        /// Same lot selection as the worker above, but it also carries the destination article, its
        /// id and its formula through to the posting overload. Observaciones is passed as null.
        /// </summary>
        private void TraspasoStock(string idArticulo, long idSysArticulo, long? idSysFormula, int siloOrigen, string idLote, decimal unidades, int siloDestino, bool siloAgrupado, 
                                   string idArticuloDestino, long? idSysArticuloDestino, long? idSysFormulaDestino, int idTipoMovimiento = MovimientoStock.TRANSFERENCIA_AUTO)
        {
            TList<Model.Stock> stocks = null;
            if (string.IsNullOrEmpty(idLote))
            {
                stocks = StockService.Instance.GetFIFO(idSysArticulo, siloOrigen, unidades, siloAgrupado);
            }
            else
            {
                stocks = new TList<Model.Stock>();
                Model.Stock stock = StockService.Instance.GetByIdArticuloIdSysAlmacenIdLote(idArticulo, siloOrigen, idLote);
                if (stock == null)
                {
                    stock = new Model.Stock();
                    stock.IdArticulo = idArticulo;
                    stock.IdSysAlmacen = siloOrigen;
                    stock.IdLote = idLote;
                }
                stock.Stock = unidades;
                stocks.Add(stock);
            }
            TraspasoStock(idArticulo, idSysFormula, siloOrigen, siloDestino, stocks, idArticuloDestino, idSysArticuloDestino, 
                          idSysFormulaDestino, idTipoMovimiento, null);
        }

        /// <summary>
        /// Metodo para vaciar un silo.
        /// </summary>
        /// <param name="idSysSilo">Sys del silo a vaciar</param>
        public void VaciarSilo(int idSysSilo)
        {
            this.VaciarSilo(idSysSilo, false);
        }

        public void VaciarSilo(int idSysSilo, string observaciones)
        {
            this.VaciarSilo(idSysSilo, false, observaciones);
        }

        public void VaciarSilo(int idSysSilo, bool regularizar)
        {
            VaciarSilo(idSysSilo, regularizar, null);
        }

        public void VaciarSilo(int idSysSilo, bool regularizar, int idTipoMovimientoStock)
        {
            VaciarSilo(idSysSilo, regularizar, null, idTipoMovimientoStock);
        }

        public void VaciarSilo(int idSysSilo, bool regularizar, string observaciones)
        {
            VaciarSilo(idSysSilo, regularizar, observaciones, null);
        }

        /// <summary>
        /// Empties a silo by one of two routes, then clears its article and formula tags and its
        /// priority. A silo with BloquearVaciado set throws before anything is touched.
        /// </summary>
        public void VaciarSilo(int idSysSilo, bool regularizar, string observaciones, int? idTipoMovimientoStock)
        {
            GPSilo silo = instance.GetByIdSysSilo(idSysSilo);
            if(silo !=null && silo.BloquearVaciado){
                throw new Exception("No se puede vaciar el silo porque está bloqueado, consulte con su administrador");
            }
            // The silo's stock rows are read once here. The regularization branch below reads them
            // again after posting its movements.
            TList<Model.Stock> stockList = StockService.Instance.GetOrderedStock(idSysSilo, false);
            // The regularization route runs when the configuration is not single-silo or when the
            // caller asks for it. Otherwise stock is moved to the parent Almacen.
            if (!GPConfiguracionService.Current.EsSiloUnico || regularizar)
            {
                TList<Palet> paletsInSilo = PaletService.Instance.GetByIdSysAlmacen(idSysSilo);
                // Only palets flagged Existe are kept. When at least one remains, the palet lines
                // are what get posted as exits, and the stock list is not used for movements.
                paletsInSilo.ApplyFilter(match => match.Existe);
                // A target of zero posts exits of all positive stock and brings negative rows back
                // up to zero.
                Regularizacion(stockList, null, decimal.Zero, idTipoMovimientoStock, observaciones, paletsInSilo);

                // The rows are reloaded after the movements and each one is forced to zero, so the
                // silo ends empty even where the movements left a remainder, as in the palet
                // route.
                stockList = StockService.Instance.GetByIdSysAlmacen(idSysSilo);
                foreach (var item in stockList)
                {
                    StockService.Instance.SetStock(
                        item.IdArticulo, 
                        item.IdSysAlmacen, 
                        item.IdLote, 
                        0);
                }
            }
            else
            {
                // The destination is the Almacen's IdSysParentAlmacen. When it is null, nothing is
                // transferred on this route.
                int? idSysParentAlmacen = QueryService.ExecuteScalar<int?>("Almacen", "IdSysParentAlmacen", idSysSilo);
                if (idSysParentAlmacen.HasValue)
                {
                    foreach (Model.Stock st in stockList)
                    {
                        // Each row moves in full, converted to kilograms from its Unidades, under
                        // the silo's current formula. That formula is read per row, before the
                        // retag below clears it.
                        this.TraspasoStock(st.IdArticulo, GetIdSysFormula(idSysSilo), idSysSilo, st.IdLote, 
                            ConversionUnidadesService.GetQuantity(st.Unidades, st.IdUnidadBase, ConversionUnidadesService.KILOGRAMO), 
                            idSysParentAlmacen.Value, MovimientoStock.TRANSFERENCIA_AUTO, observaciones);
                    }
                }
            }
            // Must come after the transfers, because each transfer retags the source silo through
            // UpdateArticulo; this call clears the tags last.
            UpdateArticulo(idSysSilo, null, null);
            // A priority of 0 removes the silo from every Prioridad > 0 lookup until
            // UpdatePriority sets it again.
            QueryService.ExecuteNonQuery(string.Format("UPDATE GPSilo SET Prioridad=0 WHERE IdSysSilo={0}", idSysSilo));
        }

        public void LiberarLoteSilo(int idSysSilo, long idSysArticulo, string idLote, bool regularizar)
        {
            this.LiberarLoteSilo(idSysSilo, idSysArticulo, idLote, regularizar, null);
        }

        /// <summary>
        /// Releases one lot from the silo. The lot is matched by article, silo and lot code, plus
        /// formula when a formula is given.
        /// </summary>
        public void LiberarLoteSilo(int idSysSilo, long idSysArticulo, string idLote, bool regularizar, long? IdSysFormula)
        {
            Model.Stock lote = null;
            if(IdSysFormula == null)
            {
               lote = StockService.Instance.GetByIdArticuloIdSysAlmacenIdLote(
                GPArticuloService.Instance.GetIdArticulo(idSysArticulo), idSysSilo, idLote);
            }
            else
            {
               lote = StockService.Instance.GetByIdArticuloIdSysAlmacenIdLoteIdSysFormula(
                GPArticuloService.Instance.GetIdArticulo(idSysArticulo), idSysSilo, idLote, IdSysFormula);
            }
            
            if (lote != null)
            {
                if (!GPConfiguracionService.Current.EsSiloUnico || regularizar)
                {
                    // This overload resolves to the private Regularizacion(stock, units, salida),
                    // so the lot's whole quantity in kilograms is posted as an exit and its row is
                    // then set to zero.
                    this.Regularizacion(lote, ConversionUnidadesService.GetQuantity(lote.Stock, lote.IdUnidadBase, ConversionUnidadesService.KILOGRAMO), true);
                    StockService.Instance.SetStock(
                        lote.IdArticulo, 
                        lote.IdSysAlmacen, 
                        lote.IdLote, 
                        0);
                }
                else
                {
                    // In single-silo mode without regularizar, the lot goes to the parent Almacen
                    // instead. When there is no parent it stays where it is.
                    int? idSysDestino = QueryService.ExecuteScalar<int?>("Almacen", "IdSysParentAlmacen", idSysSilo);
                    if (idSysDestino.HasValue)
                    {
                        this.TraspasoStock(lote.IdArticulo, GetIdSysFormula(idSysSilo), idSysSilo, lote.IdLote,
                            ConversionUnidadesService.GetQuantity(lote.Unidades, lote.IdUnidadBase, ConversionUnidadesService.KILOGRAMO),
                            idSysDestino.Value);
                    }
                }
            }
            // Runs even when no lot was found, and clears the silo's tags and priority while other
            // lots may remain in it.
            this.UpdateArticulo(idSysSilo, null, null);
            QueryService.ExecuteNonQuery(string.Format("UPDATE GPSilo SET Prioridad=0 WHERE IdSysSilo={0}", idSysSilo));
        }

        public bool Regularizacion(GPSilo silo, long idSysArticulo, decimal desiredStock, string observaciones = null)
        {
            return this.Regularizacion(silo, idSysArticulo, desiredStock, null, observaciones);
        }

        /// <summary>
        /// Sets the silo's non-medicated stock of one article to desiredStock. It throws when the
        /// article has no stock there at all, or only medicated stock.
        /// </summary>
        public bool Regularizacion(GPSilo silo, long idSysArticulo, decimal desiredStock, int? idTipoMovimientoStock, string observaciones = null)
        {
            TList<Model.Stock> stocks = StockService.Instance.GetOrderedStock(idSysArticulo, silo.IdSysSilo, false);
            if (stocks.Count == 0)
            {
                throw new Exception("No se puede regularizar sin stock previo, añadir stock manualmente");
            }
            // Filter narrows the list to non-medicated rows, and the second Count check sees that
            // narrowed list.
            stocks.Filter = "medicado=false";
            if (stocks.Count == 0)
            {
                throw new Exception("No se puede regularizar stock medicado sin especificar lote");
            }

            // The current amount comes from GetStockActualSinLote by article code, not from
            // summing the filtered rows.
            decimal currentStock = StockService.Instance.GetStockActualSinLote(GPArticuloService.Instance.GetByIdSysArticulo(idSysArticulo).Codigo, silo.IdSysSilo, false);
            // To lower the stock, lots are emptied in list order until the excess is covered. For
            // example, current 1000, desired 400 and lots of 300 and 700: the 300 lot goes to
            // zero, leaving 300 to remove, and the 700 lot is set to 400.
            if (currentStock > desiredStock)
            {
                decimal total = currentStock - desiredStock;
                foreach (var item in stocks)
                {
                    if (item.Unidades < total)
                    {
                        total -= item.Unidades;
                        Instance.Regularizacion(item, idSysArticulo, decimal.Zero, idTipoMovimientoStock, observaciones);
                    }
                    else
                    {
                        Instance.Regularizacion(item, idSysArticulo, item.Unidades - total, idTipoMovimientoStock, observaciones);
                        break;
                    }
                }
            }
            else
            {
                // To raise the stock, or when nothing changes, the increase is spread evenly. For
                // example, 600 more over two lots adds 300 to each. At equality every lot is still
                // regularized, with a zero difference.
                decimal inc = desiredStock - currentStock;
                decimal dif = inc / stocks.Count;
                foreach (var item in stocks)
                {
                    Instance.Regularizacion(item, idSysArticulo, item.Unidades + dif, idTipoMovimientoStock);
                }
            }
            return true;
        }

        public bool Regularizacion(Model.Stock stock, long? idSysArticulo, decimal total, string observaciones = null)
        {
            return this.Regularizacion(stock, idSysArticulo, total, null, observaciones);
        }

        /// <summary>
        /// Posts the single movement that brings one stock row to total kilograms, then retags its
        /// silo using the silo's stored formula. For example, current 500 and target 300 give an
        /// exit of 200, while current 300 and target 500 give an entry of 200.
        /// </summary>
        public bool Regularizacion(Model.Stock stock, long? idSysArticulo, decimal total, int? idTipoMovimientoStock, string observaciones = null)
        {
            decimal currentQuantity = ConversionUnidadesService.GetQuantity(stock.Stock, stock.IdUnidadBase, ConversionUnidadesService.KILOGRAMO);
            bool salida = total < currentQuantity;
            decimal result = Math.Abs(total - currentQuantity);
            // With a negative current amount, the direction is flipped and the amount negated. For
            // example, current -100 and target 0 give an exit movement of -100 units.
            if (currentQuantity < decimal.Zero)
            {
                salida = !salida;
                result *= -1;
            }
            this.Regularizacion(stock, result, salida, idTipoMovimientoStock, observaciones);
            this.UpdateArticulo(stock.IdSysAlmacen, idSysArticulo, GetIdSysFormula(stock.IdSysAlmacen));
            return true;
        }

        public bool Regularizacion(TList<Model.Stock> stockList, long? idSysArticulo, decimal total, string observaciones = null)
        {
            return this.Regularizacion(stockList, idSysArticulo, total, null, observaciones);
        }

        /// <summary>
        /// Brings a list of stock rows to a combined total in kilograms, inside one transaction. A
        /// null or empty list returns false without posting anything.
        /// </summary>
        public bool Regularizacion(TList<Model.Stock> stockList, long? idSysArticulo, decimal total, int? idTipoMovimientoStock, string observaciones = null)
        {
            if (stockList == null || stockList.Count == 0)
            {
                return false;
            }
            using (AxTransaction transaction = new AxTransaction())
            {
                decimal value = decimal.Zero;
                int? idSysAlmacen = null;
                foreach (Model.Stock item in stockList)
                {
                    decimal currentQuantity = ConversionUnidadesService.GetQuantity(item.Stock, item.IdUnidadBase, ConversionUnidadesService.KILOGRAMO);
                    // Negative rows first get an entry that lifts them to zero, and are set to
                    // zero in memory. Only positive rows count toward the current sum.
                    if (currentQuantity < decimal.Zero)
                    {
                        this.Regularizacion(item, Math.Abs(currentQuantity), false, idTipoMovimientoStock, observaciones);
                        item.Stock = decimal.Zero;
                        idSysAlmacen = item.IdSysAlmacen;
                    }
                    else
                    {
                        value += currentQuantity;
                    }
                }
                // For example, rows of 400 and 300 with total 500 give a sum of 700 and a
                // difference of 200 to take out. A total of 900 would instead give 200 to add.
                bool salida = total < value;
                decimal dif = Math.Abs(total - value);
                if (dif != decimal.Zero)
                {
                    if (!salida)
                    {
                        // A shortfall is added in full as an entry on the last row of the list.
                        this.Regularizacion(stockList[stockList.Count - 1], dif, false, idTipoMovimientoStock);
                        idSysAlmacen = stockList[stockList.Count - 1].IdSysAlmacen;
                    }
                    else
                    {
                        // An excess is taken out row by row in list order, each exit capped at
                        // what remains. In the example, 200 leaves the first row and the loop
                        // stops.
                        foreach (Model.Stock item in stockList)
                        {
                            value = ConversionUnidadesService.GetQuantity(item.Stock, item.IdUnidadBase, ConversionUnidadesService.KILOGRAMO);
                            if (dif < value)
                            {
                                value = dif;
                            }
                            this.Regularizacion(item, value, true, idTipoMovimientoStock, observaciones);
                            StockService.Instance.SetStockAt(item.IdArticulo, item.IdSysAlmacen, item.IdLote);
                            idSysAlmacen = item.IdSysAlmacen;
                            dif -= value;
                            if (dif == decimal.Zero)
                            {
                                break;
                            }
                        }
                    }
                }
                // Only the last silo touched is retagged. When nothing was posted, no retag
                // happens. A null idSysArticulo, as passed from VaciarSilo, clears the tags.
                if (idSysAlmacen.HasValue)
                {
                    this.UpdateArticulo(idSysAlmacen.Value, idSysArticulo, GetIdSysFormula(idSysAlmacen.Value));
                }
                transaction.Complete();
            }
            return true;
        }

        /// <summary>
        /// When the silo holds palets, every palet line is posted as an exit, and the stock list
        /// and the total are not used. With no palets it behaves exactly like the public list
        /// regularization.
        /// </summary>
        private bool Regularizacion(TList<Model.Stock> stockList, long? idSysArticulo, decimal total, 
            int? idTipoMovimientoStock, string observaciones, TList<Palet> paletsInSilo)
        {
            if (paletsInSilo.Count <= 0)
            {
                return Regularizacion(stockList, idSysArticulo, total, idTipoMovimientoStock, observaciones);
            }

            using (AxTransaction transaction = new AxTransaction())
            {
                paletsInSilo.ForEach(p => { RegularizarStockPalet(p, idTipoMovimientoStock, observaciones); });

                transaction.Complete();
            }
            return true;
        }

        /// <summary>
        /// Posts one regularization exit per palet line, with the palet's article, silo and lot,
        /// kilogram units and the line's quantity. Each exit is linked to the palet through
        /// IdSysPalet and reported to ERP on its own.
        /// </summary>
        private void RegularizarStockPalet(Palet palet, int? idTipoMovimientoStock, string observaciones)
        {
            // The palet's lines are fetched only when the collection is not loaded yet.
            if (!palet.LineaPaletCollection.IsLoaded)
            {
                palet.LineaPaletCollection = LineaPaletService.Instance.GetByIdSysPalet(palet.IdSysPalet);
            }
            
            foreach (LineaPalet linea in palet.LineaPaletCollection)
            {
                MovimientoStock movStock = AppService.Create<MovimientoStock>();

                EntityUtil.CopyEntityValues(palet, movStock, new[] { "IdArticulo", "IdSysAlmacen", "IdLote" });
                movStock.IdUnidadBase = movStock.IdUnidadBase2 = ConversionUnidadesService.KILOGRAMO;
                // The price unit is taken from the article, because only article, silo and lot are
                // copied from the palet.
                movStock.IdUnidadPrecio = ArticulosService.Instance.GetByIdArticulo(palet.IdArticulo).IdUnidadPrecio;
                movStock.OrigenMovimiento = MovimientoStockService.ORIGEN_REGULARIZACION;
                movStock.IdTipoMovimientoStock = idTipoMovimientoStock.HasValue ? idTipoMovimientoStock : MovimientoStockService.REGULARIZACION_STOCK;
                movStock.TipoMovimiento = MovimientoStock.SALIDA_TIPOMOVIMIENTOSTOCK;
                movStock.Unidades = linea.Unidades;
                movStock.Observaciones = observaciones;
                movStock.IdSysPalet = palet.IdSysPalet;

                MovimientoStockService.Instance.Save(movStock);
                try
                {
                    ERPIntegration.InformaStock(movStock);
                }
                catch (Exception ex)
                {
                    AltrixApp.Logger.Error("Error informando regularización para INTEGRACION ERP:" +
                                               ex.Message +
                                               (ex.InnerException != null
                                                    ? Environment.NewLine + ex.InnerException.Message
                                                    : string.Empty),
                                           (ex.InnerException ?? ex));
                }
            }
        }

        /// <summary>
        /// Convenience form with the SALIDA_MANUAL type and no notes.
        /// </summary>
        private bool SalidaManualInternal(Model.Stock stock, long idSysArticulo, long? idSysFormula)
        {
            return this.SalidaManualInternal(stock, idSysArticulo, idSysFormula, MovimientoStock.SALIDA_MANUAL, null);
        }

        /// <summary>
        /// Builds a manual exit from a stock row. The row's quantity goes onto the movement through
        /// the Stock=Unidades entry of the copy list, alongside its lot, silo, price, units and
        /// formula. The movement is saved through SaveMovimientoStock, so the silo is retagged with
        /// the given article and formula.
        /// </summary>
        private bool SalidaManualInternal(Model.Stock stock, long? idSysArticulo, long? idSysFormula, int idTipoMovimiento, string observaciones = null)
        {
            MovimientoStock movimiento = AppService.Create<MovimientoStock>();
            EntityUtil.CopyEntityValues(stock, movimiento, new string[] { "IdArticulo", "IdLote", "IdSysAlmacen", "Stock=Unidades", "Precio", "IdUnidadBase", "IdUnidadPrecio", "IdSysFormula" });
            movimiento.TipoMovimiento = MovimientoStock.SALIDA_TIPOMOVIMIENTOSTOCK;
            movimiento.OrigenMovimiento = MovimientoStock.ORIGEN_MANUAL;
            movimiento.IdTipoMovimientoStock = idTipoMovimiento;
            movimiento.Observaciones = observaciones;
            bool result = this.SaveMovimientoStock(movimiento, idSysArticulo, idSysFormula);
            // The ERP report comes after the save. Its errors are only logged and the save result
            // is returned.
            try
            {
                ERPIntegration.InformaStock(movimiento);
            }
            catch (Exception ex)
            {
                AltrixApp.Logger.Error("Error informando salida manual para INTEGRACION ERP:" +
                                            ex.Message +
                                            (ex.InnerException != null
                                                 ? Environment.NewLine + ex.InnerException.Message
                                                 : string.Empty),
                                        (ex.InnerException != null ? ex.InnerException : ex));
            }
            return result;
        }

        private void Regularizacion(Model.Stock stock, decimal unidadesRegular, bool salida, string observaciones = null)
        {
            this.Regularizacion(stock, unidadesRegular, salida, null, observaciones);
        }

        /// <summary>
        /// Builds and saves one regularization movement, in kilograms, with the direction taken
        /// from salida. It saves through MovimientoStockService directly and does not retag the
        /// silo, so each caller runs UpdateArticulo itself.
        /// </summary>
        private void Regularizacion(Model.Stock stock, decimal unidadesRegular, bool salida, int? idTipoMovimientoStock, string observaciones = null)
        {
            MovimientoStock movimiento = AppService.Create<MovimientoStock>();
            EntityUtil.CopyEntityValues(stock, movimiento, new[] { "IdArticulo", "IdSysAlmacen", "IdLote", "IdUnidadPrecio", "Precio", "Medicado", "IdSysFormula" });
            movimiento.IdUnidadBase = movimiento.IdUnidadBase2 = ConversionUnidadesService.KILOGRAMO;
            movimiento.OrigenMovimiento = MovimientoStockService.ORIGEN_REGULARIZACION;
            // Without an explicit type, the movement uses REGULARIZACION_STOCK.
            movimiento.IdTipoMovimientoStock = idTipoMovimientoStock.HasValue ? idTipoMovimientoStock : MovimientoStockService.REGULARIZACION_STOCK;
            movimiento.TipoMovimiento = salida ? MovimientoStock.SALIDA_TIPOMOVIMIENTOSTOCK : MovimientoStock.ENTRADA_TIPOMOVIMIENTOSTOCK;
            movimiento.Unidades = unidadesRegular;
            movimiento.Observaciones = observaciones;
            MovimientoStockService.Instance.Save(movimiento);
            try
            {
                ERPIntegration.InformaStock(movimiento);
            }
            catch (Exception ex)
            {
                AltrixApp.Logger.Error("Error informando regularización para INTEGRACION ERP:" +
                                            ex.Message +
                                            (ex.InnerException != null
                                                 ? Environment.NewLine + ex.InnerException.Message
                                                 : string.Empty),
                                        (ex.InnerException != null ? ex.InnerException : ex));
            }
        }

        /// <summary>
        /// Shared save for manual entries and exits. It throws when the movement has no silo,
        /// naming entrada or salida according to TipoMovimiento.
        /// </summary>
        private bool SaveMovimientoStock(MovimientoStock movimiento, long? idSysArticulo, long? idSysFormula)
        {
            if (!movimiento.IdSysAlmacen.HasValue)
            {
                throw new Exception(string.Format("Debe indicar el silo de {0}", movimiento.TipoMovimiento == MovimientoStock.ENTRADA_TIPOMOVIMIENTOSTOCK ? "entrada" : "salida"));
            }
            // The movement and the silo retag are done in one transaction, so a failed retag step
            // skips Complete for both.
            using (AxTransaction transaction = new AxTransaction())
            {
                MovimientoStockService.Instance.Save(movimiento);
                this.UpdateArticulo(movimiento.IdSysAlmacen.Value, idSysArticulo, idSysFormula);
                transaction.Complete();
            }
            return true;
        }

        public bool UpdateArticulo(int idSysAlmacen, long? idSysArticulo)
        {
            return this.UpdateArticulo(idSysAlmacen, idSysArticulo, null);
        }

        /// <summary>
        /// Writes the silo's article and formula tags and returns true only when exactly one GPSilo
        /// row changed. An id with no silo row returns false.
        /// </summary>
        public bool UpdateArticulo(int idSysAlmacen, long? idSysArticulo, long? idSysFormula)
        {
            int result = 0;
            if (idSysArticulo.HasValue)
            {
                // With an article but no formula, the article's formula whose version is null is
                // looked up and used when it exists.
                if(idSysFormula==null)
                {
                    string SQL = "SELECT idsysformula from formula where version is null and idsysarticulo = " + idSysArticulo +" ;";
                    long? IdSysFormulaSQL = QueryService.ExecuteScalar<long?>(SQL);
                    if (IdSysFormulaSQL != null)
                    {
                        idSysFormula = IdSysFormulaSQL;
                    }
                }
                // The values are stored only on MonoProducto silos; other silos get NULL. For
                // example, article 77 and formula 5 on silo 12 set both columns only if that
                // silo's MonoProducto is 1.
                result = QueryService.ExecuteNonQuery(string.Format(@"UPDATE GPSilo 
    SET IdSysArticulo=CASE MonoProducto WHEN 1 then {0} ELSE NULL END,
    IdSysFormulaArticulo={2}
WHERE IdSysSilo={1}", 
                            idSysArticulo, 
                            idSysAlmacen,
                            (idSysFormula == null ? "NULL" : string.Format("CASE MonoProducto WHEN 1 then {0} ELSE NULL END", idSysFormula.Value))));
            }
            else
            {
                // Without an article both tags are cleared, and any formula passed in is not used.
                result = QueryService.ExecuteNonQuery(string.Format("UPDATE GPSilo SET IdSysArticulo=NULL, IdSysFormulaArticulo=NULL WHERE IdSysSilo={0}", idSysAlmacen));
            }
            return result == 1;
        }

        /// <summary>
        /// Método para actualizar únicamente la prioridad de un silo.
        /// Si queremos cambiar algún otro aspecto de la configuración del silo (dosificador, producto, etc) debemos grabar el objeto
        /// </summary>
        public void UpdatePriority(int idSysSilo, int priority)
        {
            // Negative priorities are stored as 0, which removes the silo from the Prioridad > 0
            // lookups.
            if (priority < 0)
            {
                priority = 0;
            }
            QueryService.ExecuteNonQuery(string.Format("UPDATE GPSilo SET Prioridad={0} WHERE IdSysSilo={1}", priority, idSysSilo));
        }

        /// <summary>
        /// Unlike GetPrioritario, this matches Prioridad exactly 1 and returns the whole list. A
        /// null or -1 dosificador selects silos with no dosificador, and the rows are ordered with
        /// PuedeAfinar, DebeAfinar and ControlVariador descending.
        /// </summary>
        public TList<GPSilo> GetSilosPrioritarios(long idSysArticulo, int? idDosificador)
        {
            GPSiloQuery where = new GPSiloQuery();
            where.AppendEquals(GPSiloColumn.IdSysArticulo, idSysArticulo.ToString());
            where.AppendEquals(GPSiloColumn.Prioridad, "1");
            if (idDosificador.GetValueOrDefault(-1) == -1)
            {
                where.AppendIsNull(GPSiloColumn.IdDosificador);
            }
            else
            {
                where.AppendEquals(GPSiloColumn.IdDosificador, idDosificador.ToString());
            }
            return Find(where, "PuedeAfinar DESC, DebeAfinar DESC, ControlVariador DESC");
        }

        /// <summary>
        /// An empty code selects silos with no article. A code not found in Articulos resolves to 0
        /// and is matched as IdSysArticulo 0. The result is the IdSysSilo of the lowest positive
        /// priority, or -1 when there is none.
        /// </summary>
        public int GetSiloPrioritarioSinDosificador(string idArticulo)
        {
            GPSiloQuery where = new GPSiloQuery();
            where.AppendGreaterThan(GPSiloColumn.Prioridad, "0");
            if (string.IsNullOrEmpty(idArticulo))
            {
                where.AppendIsNull(GPSiloColumn.IdSysArticulo);
            }
            else
            {
                where.AppendEquals(GPSiloColumn.IdSysArticulo, QueryService.ExecuteScalar<long?>("Articulos", "IdSysObject", idArticulo).GetValueOrDefault().ToString());
            }
            TList<GPSilo> result = this.Find(where, "Prioridad ASC");
            if (result.Count > 0)
            {
                return result[0].IdSysSilo;
            }
            return -1;
        }

        /// <summary>
        /// Same search by numeric id; a null id selects silos with no article.
        /// </summary>
        public int GetSiloPrioritarioSinDosificador(long? idSysArticulo)
        {
            GPSiloQuery where = new GPSiloQuery();
            where.AppendGreaterThan(GPSiloColumn.Prioridad, "0");
            if (!idSysArticulo.HasValue)
            {
                where.AppendIsNull(GPSiloColumn.IdSysArticulo);
            }
            else
            {
                where.AppendEquals(GPSiloColumn.IdSysArticulo, idSysArticulo.ToString());
            }
            TList<GPSilo> result = this.Find(where, "Prioridad ASC");
            if (result.Count > 0)
            {
                return result[0].IdSysSilo;
            }
            return -1;
        }

        /// <summary>
        /// Formula twin of GetSilosPrioritarios, with the same exact priority of 1 and the same
        /// dosificador rule.
        /// </summary>
        public TList<GPSilo> GetSilosPrioritariosByIdSysFormula(long idSysFormula, int? idDosificador)
        {
            GPSiloQuery where = new GPSiloQuery();
            where.AppendEquals(GPSiloColumn.IdSysFormulaArticulo, idSysFormula.ToString());
            where.AppendEquals(GPSiloColumn.Prioridad, "1");
            if (idDosificador.GetValueOrDefault(-1) == -1)
            {
                where.AppendIsNull(GPSiloColumn.IdDosificador);
            }
            else
            {
                where.AppendEquals(GPSiloColumn.IdDosificador, idDosificador.ToString());
            }
            return Find(where, "PuedeAfinar DESC, DebeAfinar DESC, ControlVariador DESC");
        }

        /// <summary>
        /// Formula twin of GetSiloPrioritarioSinDosificador; a null formula selects silos with no
        /// formula.
        /// </summary>
        public int GetSiloPrioritarioSinDosificadorByIdSysFormula(long? idSysFormula)
        {
            GPSiloQuery where = new GPSiloQuery();
            where.AppendGreaterThan(GPSiloColumn.Prioridad, "0");
            if (!idSysFormula.HasValue)
            {
                where.AppendIsNull(GPSiloColumn.IdSysFormulaArticulo);
            }
            else
            {
                where.AppendEquals(GPSiloColumn.IdSysFormulaArticulo, idSysFormula.ToString());
            }
            TList<GPSilo> result = this.Find(where, "Prioridad ASC");
            if (result.Count > 0)
            {
                return result[0].IdSysSilo;
            }
            return -1;
        }

        /// <summary>
        /// Fill percentage of the silo found by IdSilo: the raw sum of Stock divided by the Almacen
        /// capacity, times 100. For example, 2500 over 10000 gives 25. Zero capacity, a missing row
        /// or no stock give 0.
        /// </summary>
        public decimal GetOcupacionActualSilo(int _idSilo)
        {
            decimal Ocupacion = 0;

            string SQL = @"SELECT
case when Almacen.Capacidad = 0  then 0 else
COALESCE((SELECT SUM(Stock) FROM Stock WHERE IdSysAlmacen = GPSilo.IdSysSilo) / Almacen.Capacidad * 100,0) end as Porcentaje
FROM GPSilo
INNER JOIN Almacen ON GPSilo.IdSysSilo = Almacen.IdSysAlmacen
where GPSilo.IdSilo = " + _idSilo + @" ;";



            decimal? idResultSilo = QueryService.ExecuteScalar<decimal?>(SQL);

            decimal result = idResultSilo ?? 0;

            if (result != null)
            {
                Ocupacion = result;

            }

            return Ocupacion;
        }

        /// <summary>
        /// Exact name match, with single quotes doubled inside the literal and a null name treated
        /// as empty. Returns -1 when no silo has that name.
        /// </summary>
        public int GetIdSysSiloByNameSilo(string _NameSilo)
        {
            int Silo = -1;

            string SQL = "SELECT IdSysSilo FROM GPSilo where Silo = '"+ (_NameSilo ?? string.Empty).Replace("'", "''") + "' ;";
            
            int? idResultSilo = QueryService.ExecuteScalar<int?>(SQL);

            int? result = idResultSilo;

            if (result != null)
            {
                 Silo = result.Value;
            }

            return Silo;
        }

        public DataSet GetSilosOrderByPrioridad(string filter, int? idNode)
        {
            return GetSilosOrderByPrioridad(filter, idNode, false);
        }

        public DataSet GetSilosOrderByPrioridad(string filter, bool idNodeIsNull)
        {
            return GetSilosOrderByPrioridad(filter, null, idNodeIsNull);
        }

        /// <summary>
        /// Extends the caller's filter, joining with AND when it already has content. A node id
        /// matches silos on that node or with no node. Otherwise idNodeIsNull keeps only silos with
        /// no node. The resulting filter goes to ExecuteQuery together with the statement.
        /// </summary>
        public DataSet GetSilosOrderByPrioridad(string filter, int? idNode, bool idNodeIsNull)
        {
            if (idNode.HasValue)
            {
                if (!string.IsNullOrEmpty(filter))
                {
                    filter += " AND ";
                }
                filter += string.Format(" coalesce(GPSilo.IdNode, {0}) = {0}", idNode.ToString());
            }
            else if (idNodeIsNull)
            {
                if (!string.IsNullOrEmpty(filter))
                {
                    filter += " AND ";
                }
                filter += " GPSilo.IdNode IS NULL";
            }
            // Stock is summed per Almacen in kg. Unidades is converted to the article's base unit,
            // Valoracion to its price unit times PrecioCoste, and Porcentaje to the Almacen's
            // unit, or the article's when the Almacen has none. A zero capacity is divided as 1.
            // For example, 3000 kg in a 6000 kg silo gives 50. The description comes from the
            // formula first, then the article.
            const string SQL = @"SELECT GPSilo.IdSysSilo, Silo,              
coalesce(Formula.DescripcionFormula, Articulos.DescripcionArticulo) DescripcionArticulo,               
dbo.GetQuantityBig(coalesce(Stock.Stock,0), Stock.IdUnidadBase, Articulos.IdUnidadBase) Unidades,
coalesce(Almacen.Capacidad,0) Capacidad,             
dbo.GetQuantityBig(coalesce(Stock.Stock,0), Stock.IdUnidadBase, Articulos.IdUnidadPrecio) * Articulos.PrecioCoste as Valoracion,             
dbo.GetQuantityBig(coalesce(Stock.Stock,0), Stock.IdUnidadBase, coalesce(Almacen.IdUnidadBase,Articulos.IdUnidadBase)) / 
	case when coalesce(Almacen.Capacidad,0) = 0 then 1 else Almacen.Capacidad end * 100 as Porcentaje,             
GPSilo.Prioridad, coalesce(Almacen.IdUnidadBase,Articulos.IdUnidadBase) as IdUnidadAlmacen, Articulos.IdUnidadBase, Articulos.IdMoneda, Formula.Version Variante             
FROM GPSiloNodoView GPSilo             
INNER JOIN Almacen ON GPSilo.IdSysSilo = Almacen.IdSysAlmacen             
LEFT JOIN Articulos ON Articulos.IdSysObject = GPSilo.IdSysArticulo             
LEFT JOIN Formula on Formula.IdSysFormula = GPSilo.IdSysFormulaArticulo
LEFT JOIN (
	SELECT IdSysAlmacen, SUM(dbo.GetQuantity(Stock, IdUnidadBase, 'kg')) Stock, 'kg' IdUnidadBase from stock
	group by IdSysAlmacen
) Stock on Stock.IdSysAlmacen = Almacen.IdSysAlmacen
--!where
ORDER BY GPSilo.Prioridad";

            return QueryService.ExecuteQuery(SQL, filter);
        }

        public decimal GetStockActual(string idArticulo, int? idSysAlmacen, string idLote)
        {
            // Starts at zero; StockService fills it through ref, and a null coming back is
            // returned as 0.
            decimal? result = new decimal?(0);
            StockService.Instance.GetStockActual(idArticulo, idSysAlmacen, idLote, ref result);
            return result.GetValueOrDefault();
        }

        public DataSet GetContenidoSilos(string filter, bool agrupa)
        {
            // Covers every Almacen, not only silos, because GPSilo is left-joined. NULLIF turns a
            // zero capacity into a 0 percentage instead of a division error. convert(int) drops
            // decimals, so 33.7 percent shows as 33.
            const string SQL = @"
                select Almacen.IdSysAlmacen, Almacen, 
                Articulos.IdArticulo as Codigo,
                DescripcionArticulo as Nombre,
                convert(int, COALESCE((SELECT SUM(Stock) FROM Stock WHERE Stock.IdSysAlmacen = Almacen.IdSysAlmacen), 0)) as Unidades,
                convert(int, COALESCE(Almacen.Capacidad, 0)) as Capacidad,
                convert(int, COALESCE(((SELECT SUM(Stock) FROM Stock WHERE Stock.IdSysAlmacen = Almacen.IdSysAlmacen) / NULLIF(Almacen.Capacidad, 0) * 100), 0)) as Porcentaje
                from Almacen
                LEFT JOIN GPSilo ON Almacen.IdSysAlmacen = GPSilo.IdSysSilo
                LEFT JOIN Articulos ON GPSilo.IdSysArticulo = Articulos.IdSysObject
                ORDER BY Almacen.Almacen";
            return QueryService.ExecuteQuery(SQL, filter);
        }

        /// <summary>
        /// Matches the node exactly, so silos with no node are not included, unlike the COALESCE
        /// form. Each returned row is reloaded as a full entity through the instance field; ids
        /// that no longer load are skipped, and the SQL order is kept.
        /// </summary>
        public TList<GPSilo> GetSilosPrioritariosPorNodo(long idSysArticulo, int idNode, int? idDosificador)
        {
            string SQL = @"select * from gpsilonodoview s
                         where idsysarticulo = " + idSysArticulo + " and idnode =  " + idNode;

            if (idDosificador != null)
            {
                SQL += " and iddosificador = " + idDosificador;
            }
            SQL += " and prioridad > 0 order by Prioridad,PuedeAfinar DESC, DebeAfinar DESC, ControlVariador DESC ";

            DataSet dsSilos = QueryService.ExecuteQuery(SQL);
            TList<GPSilo> tlSilos = new TList<GPSilo>();
            for(int i=0; i < dsSilos.Tables[0].Rows.Count; i++)
            {
                DataRow drRow = dsSilos.Tables[0].Rows[i];
                GPSilo oSilo = instance.GetByIdSysSilo(Convert.ToInt32(drRow["idsyssilo"].ToString()));
                if (oSilo != null)
                {
                    tlSilos.Add(oSilo);
                }
            }

            return tlSilos;
        }

        /// <summary>
        /// Formula twin of GetSilosPrioritariosPorNodo, with the same exact node match and reload.
        /// </summary>
        public TList<GPSilo> GetSilosPrioritariosPorNodoByIdSysFormula(long idSysFormula, int idNode, int? idDosificador)
        {
            string SQL = @"select * from gpsilonodoview s
                         where idsysFormulaArticulo = " + idSysFormula + " and idnode =  " + idNode;

            if (idDosificador != null)
            {
                SQL += " and iddosificador = " + idDosificador;
            }
            SQL += " and prioridad > 0 order by Prioridad,PuedeAfinar DESC, DebeAfinar DESC, ControlVariador DESC ";

            DataSet dsSilos = QueryService.ExecuteQuery(SQL);
            TList<GPSilo> tlSilos = new TList<GPSilo>();
            for (int i = 0; i < dsSilos.Tables[0].Rows.Count; i++)
            {
                DataRow drRow = dsSilos.Tables[0].Rows[i];
                GPSilo oSilo = instance.GetByIdSysSilo(Convert.ToInt32(drRow["idsyssilo"].ToString()));
                if (oSilo != null)
                {
                    tlSilos.Add(oSilo);
                }
            }

            return tlSilos;
        }


        /// <summary>
        /// Keeps only the best priority tier: every silo sharing the priority of the first one
        /// loaded. For example, priorities 1, 1 and 2 return the first two. The query already
        /// requires Prioridad above zero, so p takes the first loaded silo's value.
        /// </summary>
        public TList<GPSilo> GetSilosPrioritariosMaxPorNodo(long idSysArticulo, int idNode, int? idDosificador)
        {
            string SQL = @"select * from gpsilonodoview s
                         where idsysarticulo = " + idSysArticulo + " and idnode =  " + idNode;

            if (idDosificador != null)
            {
                SQL += " and iddosificador = " + idDosificador;
            }
            SQL += " and prioridad > 0 order by Prioridad,PuedeAfinar DESC, DebeAfinar DESC, ControlVariador DESC ";

            DataSet dsSilos = QueryService.ExecuteQuery(SQL);
            TList<GPSilo> tlSilos = new TList<GPSilo>();
            for (int i = 0, p = 0; i < dsSilos.Tables[0].Rows.Count; i++)
            {
                DataRow drRow = dsSilos.Tables[0].Rows[i];
                GPSilo oSilo = instance.GetByIdSysSilo(Convert.ToInt32(drRow["idsyssilo"].ToString()));
                if (oSilo != null)
                {
                    if(p == 0)
                     p = oSilo.Prioridad;

                    if(p == oSilo.Prioridad)
                     tlSilos.Add(oSilo);
                }
            }

            return tlSilos;
        }

		/// <summary>
		/// Reads the silo's stored formula tag, which UpdateArticulo maintains. Several stock
		/// operations use it as the formula for movements out of that silo.
		/// </summary>
		public long? GetIdSysFormula(int idSysSilo)
		{
			return QueryService.ExecuteScalar<long?>("GPSilo", "IdSysFormulaArticulo", idSysSilo); 
        }

        /// <summary>
        /// A null or missing AccesibleCargaGranel value counts as false.
        /// </summary>
        public bool EsAccesibleDesdeCargaGranel(int idSysSilo)
        {
            return QueryService.ExecuteScalar<bool?>("GPSilo", "AccesibleCargaGranel", idSysSilo).GetValueOrDefault(false); 
        }

        /// <summary>
        /// Creates the shared object on first read and returns the same one afterwards. This is the
        /// only place the static field is assigned.
        /// </summary>
        public static GPSiloService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GPSiloService();
                }
                return instance;
            }
        }

        static GPSiloService()
        {
        }
    }
}
