/*
 * Records stock movements, reverses them, and builds stock reports from them. Save fills in units
 * and the movement type from the article. When negative stock is not allowed, it may first post a
 * compensating entry. Then, inside one transaction, it reverses any stored effect, writes the row,
 * reapplies it through Commit and may recalculate average cost. Delete reverses each movement
 * before removing it, and the two legs of a transfer share one IdTransaccion that later lookups
 * rely on. A static handler on the stock provider watches commands named UpdateStock and warns and
 * mails when an article drops below its minimum. Report methods assemble SQL text from a
 * StockQueryInfo with AddToken, EscapeSql and ToSqlNumberList, and run it locally or on a
 * registered server.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using System.Transactions;
using TransactionManager = Obvobex.Altrix.Data.TransactionManager;
using System.Linq;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Services.Message;
using Obvobex.Altrix.Services.Properties;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Events;
using Obvobex.Altrix.Core.Utility;

using Obvobex.Altrix.Data.Bases;

using Obvobex.Altrix.Services.Factory.Utilities;

#endregion
namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Represents a service component for entity <see cref="MovimientoStock"/>.
	/// </summary>	
    [System.CLSCompliant(true)]
    public class MovimientoStockService : MovimientoStockServiceBase
	{
        /// <summary>
        /// Created by Instance on first read and reused afterwards; Save stores the compensating
        /// entry through it.
        /// </summary>
        private static MovimientoStockService instance;

        /// <summary>
        /// Runs once, before the type is first used. It attaches the stock warning handler to the
        /// provider current at that moment and registers the type with EventManager. OnUserChanged
        /// later moves that subscription.
        /// </summary>
        static MovimientoStockService()
        {
            DataRepository.MovimientoStockProvider.DataRequested += MovimientoStockProvider_ControlStock;
            EventManager.Register(typeof(MovimientoStockService));
        }

        /// <summary>
        /// A new login makes new providers (DataRepository.Clear): the handler goes to the new one.
        /// </summary>
        [EventSubscriber("event://OnUserChanged", IsBackground = false)]
        public static void OnUserChanged(object sender, string topic, DataEventArgs<string> e)
        {
            // Detaching first means that if the provider did not change, the handler ends up
            // attached once rather than twice. A delegate added twice would send every warning and
            // mail twice.
            DataRepository.MovimientoStockProvider.DataRequested -= MovimientoStockProvider_ControlStock;
            DataRepository.MovimientoStockProvider.DataRequested += MovimientoStockProvider_ControlStock;
        }

        /// <summary>
        /// Built on the first read and returned unchanged afterwards; the service keeps no
        /// per-instance state of its own here.
        /// </summary>
        public static MovimientoStockService Instance
        {
            get
            {
                if (instance == null)
                    instance = new MovimientoStockService();
                return instance;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal: O'Neil
        /// becomes O''Neil. A null value stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Turns a comma list, with or without surrounding parentheses, into normalised integers
        /// for an IN clause. Each element is parsed as a long and written back in invariant form,
        /// and empty elements are dropped. Example: "(3000, 3001,)" gives "3000,3001". A
        /// non-numeric element throws FormatException before any SQL is built.
        /// </summary>
        private static string ToSqlNumberList(string values)
        {
            return string.Join(",", values.Trim().TrimStart('(').TrimEnd(')')
                .Split(',')
                .Where(v => v.Trim().Length > 0)
                .Select(v => long.Parse(v, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Parses with invariant culture and NumberStyles.Number, which allows sign, decimal point
        /// and thousands separators, then writes the value back without grouping. Example:
        /// "1,234.5" gives "1234.5". Anything else throws FormatException.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            return decimal.Parse(value, NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Handles the provider's DataRequested event. For an UpdateStock command carrying a
        /// movement id, it checks whether that movement's article has fallen below its minimum
        /// stock and, if so, raises a warning and sends a mail with the same text.
        /// </summary>
        static private void MovimientoStockProvider_ControlStock(object sender, CommandEventArgs e)
        {
            // Only commands named UpdateStock whose first parameter holds a value are examined;
            // null or DBNull ids and every other command are ignored.
            if (e.MethodName == "UpdateStock" && e.Command.Parameters[0].Value != null && e.Command.Parameters[0].Value != DBNull.Value)
            {
                // The check is passed as a delegate to ConnectionScope.EnqueueOnThreadPool instead
                // of running inline. The delegate reads only the command parameter and the
                // database.
                ConnectionScope.EnqueueOnThreadPool(delegate
                {
                    // Parameter 0 is read as the movement id, and that id is used to fetch the
                    // movement's article.
                    int id = System.Convert.ToInt32(e.Command.Parameters[0].Value);

                    // Primero obtenemos el IdArticulo
                    string idArticulo = QueryService.ExecuteScalar<string>("MovimientoStock", "IdArticulo", id);
                    
                    // The article comes from AxCache by IdArticulo; a null result ends the check
                    // without a warning.
                    Articulos articulo = AxCache.GetEntity<Articulos>("IdArticulo", idArticulo, false);

                    // Only articles with a non-zero RespuestaARoturaStock and a StockMinimo value
                    // are checked.
                    if (articulo != null && articulo.RespuestaARoturaStock != 0 && articulo.StockMinimo != null)
                    {
                        DataSet stocks = StockService.Instance.GetStockQuantity(idArticulo, null, null, null);
                        // Totals the article's stock over every Stock row, whatever the warehouse,
                        // lot or formula. dbo.GetQuantity converts each row from its own unit to
                        // the article's base unit. The article id is quote-escaped before it is
                        // inlined. A NULL sum, meaning no Stock rows, counts as 0.
                        decimal stockActual = QueryService.ExecuteScalar<decimal?>(
                            $@"SELECT SUM(dbo.GetQuantity(Stock, Stock.IdUnidadBase, Articulos.IdUnidadBase)) Stock
FROM Stock INNER JOIN Articulos ON Articulos.IdArticulo = Stock.IdArticulo where Stock.IdArticulo='{EscapeSql(idArticulo)}'") ?? 0;
                        
                        // Example: StockMinimo 50 and rows totalling 42 give 42 < 50, so the
                        // warning fires; at exactly 50 nothing happens.
                        if(stockActual < articulo.StockMinimo)
                        {
                            // Placeholders are used out of order. {0} is the article; {2} is the
                            // current stock and {3} the minimum, both with two decimals. {1} is
                            // the article's base unit, written after each quantity.
                            string message = string.Format(
                                "El stock actual para el artículo {0} es de {2:N2} {1}\n" +
                                "El Stock mínimo está definido en {3:N2} {1} ",
                                        idArticulo, articulo.IdUnidadBase, stockActual, articulo.StockMinimo);

                            Notify.Warn("Aviso Stock minimo", "Rotura de Stock artículo " + idArticulo, message);

                            // The same title, subject and text go to the Notify warning and to a
                            // mail sent through a new MailService.
                            MailService ms = new MailService();
                            ms.Send("Aviso Stock minimo", "Rotura de Stock artículo " + idArticulo, message);
                        }

                    }
                    
                   
                });
            }
        }

        /// <summary>
		/// Guarda la entidad en la persistencia
		/// Se han introducido modificaciones para seguir la logica de neteja definida
		/// </summary>
		/// <param name="entity">Entidad a cambiar</param>
		public override MovimientoStock Save(MovimientoStock entity)
		{
			// A null entity, or one with no pending changes, is returned as is, with no validation
			// or database work.
			if (entity is null || !entity.IsDirty)
				return entity;

			// Loads the article into IdArticuloSource. When the article is missing or ControlStock
			// is not set, nothing is stored and null is returned instead of the entity.
			entity.IdArticuloSource = ArticulosService.Instance.GetByIdArticulo(entity.IdArticulo);
			if (entity.IdArticuloSource is null || !entity.IdArticuloSource.ControlStock)
				return null;

			// Missing units fall back to the article: the quantity unit to its base unit and the
			// price unit to its price unit.
			if (string.IsNullOrEmpty(entity.IdUnidadBase))
				entity.IdUnidadBase = entity.IdArticuloSource.IdUnidadBase;

			if (string.IsNullOrEmpty(entity.IdUnidadPrecio))
				entity.IdUnidadPrecio = entity.IdArticuloSource.IdUnidadPrecio;

			// A warehouse is required; the exception text carries the article id.
			if (entity.IdSysAlmacen is null)
				throw new Exception(string.Format(Resources.exc_WarehouseMustBeInformed_Arg1, entity.IdArticulo));

			// An empty lot is normalised to null. The lot comparisons against Stock rows further
			// down then treat it the same as no lot.
			if (entity.IdLote == string.Empty)
				entity.IdLote = null;

			if (entity.IdArticuloSource.TratamientoLote && 
				string.IsNullOrEmpty(entity.IdLote))
				throw new Exception(string.Format(Resources.exc_LotMustBeInformed_Arg1, entity.IdArticulo));

			// Unidades2 restates the quantity in the article's base unit, recorded in
			// IdUnidadBase2. Reports sum Unidades2 so that movements entered in different units
			// add up. Example: if the conversion turns one box into 12 pieces, 2 boxes become 24.
			entity.IdUnidadBase2 = entity.IdArticuloSource.IdUnidadBase;
			entity.Unidades2 = ConversionUnidadesService.GetQuantity(entity.Unidades, entity.IdUnidadBase,
				entity.IdUnidadBase2);

			// With no explicit type, manual and regularisation adjustments are rejected. Every
			// other origin gets its type from GetTipoMovimiento through the ref variable.
			if (entity.IdTipoMovimientoStock == null)
			{
				if (entity.OrigenMovimiento == (int)MovimientosStockOrigen.AjusteManual || entity.OrigenMovimiento == (int)MovimientosStockOrigen.AjusteRegularizacion)
					throw new Exception(string.Format(Resources.exc_TipoMovMustBeInformed_Arg1, entity.IdArticulo));

				int? idTipo = null;
				GetTipoMovimiento(entity.OrigenMovimiento, ref idTipo);
				entity.IdTipoMovimientoStock = idTipo;
			}

			#region Netejador

            MovimientoStock netejaOperacio = null;
			Configuracion config = ConfiguracionService.Instance.GetCurrent();

			// A compensating entry is only considered for a new exit when Configuracion does not
			// allow negative stock. Edits and entries never produce one.
			if (entity.TipoMovimiento == (int)TipoMovimientoStock.Salida && entity.IsNew && !config.PermitirStockNegativo)
			{
				if (entity.IdSysAlmacen != null)
				{
					Stock stock = null;
					TList<Stock> stocks = StockService.Instance.GetByIdArticuloIdSysAlmacen(entity.IdArticulo,
						(int)entity.IdSysAlmacen, false);

                    // Prefers the Stock row with the same lot and formula and falls back to any
                    // row with the same lot. An exit without a formula then takes the formula of
                    // the row found.
                    stock = stocks.Find(s => s.IdLote == entity.IdLote && s.IdSysFormula == entity.IdSysFormula);
					if (stock == null)
						stock = stocks.Find(s => s.IdLote == entity.IdLote);

					if (stock != null)
					{
						if (entity.IdSysFormula == null)
						{
							if (stock.IdSysFormula != null)
							{
								entity.IdSysFormula = stock.IdSysFormula;
							}
						}
					}

					// Example: an exit of 10 against a row holding 4 gives diff 6, so an entry of
					// 6 is posted first. Against a row holding 12, diff is -2 and no entry is
					// made. With no row, diff is the full 10.
					decimal diff = stock == null ? entity.Unidades : entity.Unidades - stock.Unidades;

					// A positive diff builds an Entrada of diff units with fixed type 6000. It
					// copies the exit's warehouse, lot, formula, unit, date, document and
					// IdTransaccion, so the stock row holds enough for the exit that follows.
					if (diff > 0)
					{
						//Soporta descenso por debajo de 0
						netejaOperacio = AppService.Create<MovimientoStock>();
						netejaOperacio.IdLote = entity.IdLote;
						netejaOperacio.IdArticulo = entity.IdArticulo;
						netejaOperacio.IdSysFormula = entity.IdSysFormula;
						netejaOperacio.IdUnidadBase = entity.IdUnidadBase;
						netejaOperacio.Unidades = diff;
						netejaOperacio.IdSysAlmacen = entity.IdSysAlmacen;
						netejaOperacio.OrigenMovimiento = entity.OrigenMovimiento;
						netejaOperacio.TipoMovimiento = (int)TipoMovimientoStock.Entrada;
						netejaOperacio.IdTipoMovimientoStock = 6000;
						netejaOperacio.FechaMovimiento = entity.FechaMovimiento;
						netejaOperacio.IdDocumento = entity.IdDocumento;
						netejaOperacio.IdTransaccion = entity.IdTransaccion;
						netejaOperacio.IdSysFormula = entity.IdSysFormula;
					}
				}
			}

			#endregion

			// Everything below runs in one AxTransaction. Complete is reached only while the
			// transaction manager is still open; otherwise null is returned without completing.
			using (AxTransaction AxTransaction = new AxTransaction())
			{
				if (entity.IsNew)
				{
					// A new movement saves its compensating entry first, through the public Save,
					// which re-enters this method. That entry is an Entrada, so it cannot trigger
					// a further compensation. A null netejaOperacio returns at once from the first
					// check.
					Instance.Save(netejaOperacio);
				} else
				{
					// An existing movement has the stock effect of its stored row reversed by id
					// before the row is overwritten. Commit below then applies only the new
					// values.
					RollBack(entity.IdMovimientoStock);
				}

				// base.Save writes the row, and Commit then applies it to stock, pallet lines and
				// lot using its IdMovimientoStock. The average-cost recalculation runs last.
				base.Save(entity);
				Commit(entity);
				CalculaPrecioMedio(entity);

				if (AxTransaction.TransactionManager.IsOpen == false)
					return null;

				AxTransaction.Complete();
			}

			return entity;
		}

        /// <summary>
        /// Obtiene los movimientos de stock según el origen del movimiento y el item del documento.
        /// </summary>
        /// <param name="origen">OrigenMovimiento</param>
        /// <param name="item">Item del documento</param>        
        public TList<MovimientoStock> GetByDocumentItem(int origen, IDocumentItem item)
        {    
            // Reads every movement of the document and origin, then keeps only those whose
            // IdTransaccion equals the item's IdDocumentItem. This method treats IdTransaccion as
            // the document line id.
            TList<MovimientoStock> lista = new TList<MovimientoStock>();
            // Obtenemos solo los movimientos que coincidan con el documento
            foreach (MovimientoStock mov in GetByOrigenMovimientoIdDocumento(origen, item.IdDocument))
            {
                if (mov.IdTransaccion == item.IdDocumentItem)
                    lista.Add(mov);
            }
            // Devolvemos la colección de ellos
            return lista;
        }

		/// <summary>
		/// Toda operación de borrado genera una operación contraria
		/// No se pueden borrar movimientos directamente.
		/// </summary>
		/// <param name="idMovimientoStock"></param>
		public override bool Delete(long idMovimientoStock)
		{
			// Loads the row and forwards it. An id that matches nothing reaches
			// Delete(MovimientoStock) as null, which returns false.
			return Delete(GetByIdMovimientoStock(idMovimientoStock));
		}


		/// <summary>
		/// Each movement goes through Delete(MovimientoStock), so stock is reversed row by row. A
		/// transfer movement in the list also takes its other leg with it.
		/// </summary>
		public void DeleteByDocument(int origenDocumento, string idDocumento)
		{
			// Obtenemos TODOS los movimientos de stock que vienen de
			// un documento determinado
			TList<MovimientoStock> list = GetByOrigenMovimientoIdDocumento(origenDocumento, idDocumento);

			// Eliminamos cada uno de ellos
			foreach (MovimientoStock ms in list)
			{
				Delete(ms);
			}
		}

		/// <summary>
		/// Like DeleteByDocument, but only movements whose IdTransaccion equals the given line id
		/// are removed.
		/// </summary>
		public void DeleteByDocumentItem(int origenDocumento, string idDocumento, long documentItem)
		{
			// Obtenemos TODOS los movimientos de stock que vienen de
			// un documento determinado
			TList<MovimientoStock> list = GetByOrigenMovimientoIdDocumento(origenDocumento, idDocumento);

			// Eliminamos cada uno de ellos
			foreach (MovimientoStock ms in list)
			{
				if (ms.IdTransaccion == documentItem)
					Delete(ms);
			}
		}

		/// <summary>
		/// Adds an exact lot match to the line filter; a null lot matches only movements whose lot
		/// is null.
		/// </summary>
		public void DeleteByDocumentItemLot(int origenDocumento, string idDocumento, long documentItem, string idLote)
		{
			// Obtenemos TODOS los movimientos de stock que vienen de
			// un documento determinado
			TList<MovimientoStock> list = GetByOrigenMovimientoIdDocumento(origenDocumento, idDocumento);

			// Eliminamos cada uno de ellos
			foreach (MovimientoStock ms in list)
			{
				if (ms.IdTransaccion == documentItem && ms.IdLote == idLote)
					Delete(ms);
			}
		}

		/// <summary>
		/// Toda operación de borrado genera una operación contraria
		/// No se pueden borrar movimientos directamente.
		/// </summary>
		/// <param name="entity"></param>
		public override bool Delete(MovimientoStock entity)
		{
			// A null entity returns false without opening a transaction.
			if (entity == null)
				return false;

			bool deleted = false;

			using (AxTransaction AxTransaction = new AxTransaction())
			{
				// A transfer movement is never removed alone. Every transfer-origin movement with
				// the same IdTransaccion, this one included, is reversed and deleted, so both
				// warehouses get back their previous stock. IdTransaccion must be set here,
				// because .Value throws InvalidOperationException when it is null.
				if (entity.OrigenMovimiento == (int)MovimientosStockOrigen.Transferencia || entity.OrigenMovimiento == (int)MovimientosStockOrigen.TransferenciaTerminal)
				{
					TList<MovimientoStock> movimientos = GetByTransaction(entity.IdTransaccion.Value);
					foreach (MovimientoStock movimiento in movimientos)
					{
						RollBack(movimiento);
						// deleted keeps only the result of the last leg processed.
						deleted = base.Delete(movimiento);
					}
				} else
				{
					RollBack(entity);
					deleted = base.Delete(entity);
				}

				// Complete runs on both branches. An exception from RollBack or base.Delete skips
				// it, so the AxTransaction is disposed without being completed.
				AxTransaction.Complete();
			}

			return deleted;
		}

		/// <summary>
		/// Returns true only when the transaction has exactly two transfer movements. If the first
		/// has TipoMovimiento 0 (the exit), it is the source and the second the target; otherwise
		/// the roles swap. Any other count, including 0 or 3, gives false with both outputs null.
		/// </summary>
		public bool GetTransferMovements(long idTransaccion, out MovimientoStock source, out MovimientoStock target)
		{
			source = null;
			target = null;

			TList<MovimientoStock> movimientos = GetByTransaction(idTransaccion);
			if (movimientos.Count == 2)
			{
				if (movimientos[0].TipoMovimiento == 0)
				{
					source = movimientos[0];
					target = movimientos[1];
				} else
				{
					source = movimientos[1];
					target = movimientos[0];
				}

				return true;
			} else
				return false;
		}

		/// <summary>
		/// Busca todos los movimientos de stock que pertenezcan a una transacción determinada
		/// </summary>
		/// <param name="idTransaccion">Número de transacción</param>
		/// <returns></returns>
		public TList<MovimientoStock> GetByTransaction(long idTransaccion)
		{
			// Matches the transaction number and only the two transfer origins. A compensating
			// entry that Save creates for a transfer exit keeps that exit's origin and
			// IdTransaccion, so when the transfer uses a transfer origin, the entry is returned
			// here as well.
			MovimientoStockQuery qMovimientos = new MovimientoStockQuery();

			qMovimientos.Append(MovimientoStockColumn.IdTransaccion, idTransaccion.ToString());
			qMovimientos.AppendIn(MovimientoStockColumn.OrigenMovimiento, 
				((int)MovimientosStockOrigen.Transferencia).ToString() + "," + 
				((int)MovimientosStockOrigen.TransferenciaTerminal).ToString());

			return Find(qMovimientos);
		}

        /// <summary>
        /// Applies the stored movement to stock only; unlike Commit(MovimientoStock), it touches
        /// neither pallet lines nor lots.
        /// </summary>
        public void Commit(long idMovimientoStock)
        {
            UpdateStock(idMovimientoStock, true);
           
        }

        /// <summary>
        /// Applies stock first, then the pallet line when the movement has IdSysPalet, and last
        /// asks LoteService to create the lot for the article and formula. A null movement is
        /// ignored.
        /// </summary>
        public void Commit(MovimientoStock movimiento)
        {
            if (movimiento is null)
                return;
            
            UpdateStock(movimiento.IdMovimientoStock, true);
            if (movimiento.IdSysPalet.HasValue)
                UpdateLineaPalet(movimiento.IdMovimientoStock, true);

            LoteService.Instance.CreateLote(movimiento.IdLote, movimiento.IdArticulo, movimiento.IdSysFormula);
        }

        /// <summary>
        /// Reverses stock by id, then loads the movement to undo its pallet line and call
        /// CreateLote. The id must belong to a stored movement.
        /// </summary>
        public void RollBack(long idMovimientoStock)
        {
            UpdateStock(idMovimientoStock, false);            
            MovimientoStock mov = GetByIdMovimientoStock(idMovimientoStock);
            if (mov.IdSysPalet.HasValue)
                UpdateLineaPalet(mov.IdMovimientoStock, false);
            LoteService.Instance.CreateLote(mov.IdLote, mov.IdArticulo, mov.IdSysFormula);
        }

        /// <summary>
        /// Same steps as RollBack(long), but pallet and lot come from the caller's object rather
        /// than from a fresh read; a null movement is ignored.
        /// </summary>
        public void RollBack(MovimientoStock movimiento)
        {
            if (movimiento is null)
                return;
            
            UpdateStock(movimiento.IdMovimientoStock, false);
            if (movimiento.IdSysPalet.HasValue)
                UpdateLineaPalet(movimiento.IdMovimientoStock, false);
            LoteService.Instance.CreateLote(movimiento.IdLote, movimiento.IdArticulo, movimiento.IdSysFormula);
        }

		/// <summary>
		/// Throws on the first broken rule. Both warehouses and a movement type must be given, and
		/// each side whose article tracks lots needs a lot. Both articles must exist, since
		/// TratamientoLote is read from them directly.
		/// </summary>
		public void ValidateTransfer(StockTransferInfo stockTransferInfo)
		{
			if (!stockTransferInfo.IdSysAlmacenOrigen.HasValue || !stockTransferInfo.IdSysAlmacenDestino.HasValue)
				throw new Exception(Resources.exc_BothWarehouseMustBeInformed);

			if (!stockTransferInfo.IdTipoMovimientoStock.HasValue)
				throw new Exception(Resources.exc_TipoMovMustBeInformed);

			Articulos articulo = ArticulosService.Instance.GetByIdArticulo(stockTransferInfo.IdArticuloOrigen);
			if (articulo.TratamientoLote && string.IsNullOrEmpty(stockTransferInfo.IdLoteOrigen))
				throw new Exception(string.Format(Resources.exc_LotMustBeInformed_Arg1, stockTransferInfo.IdArticuloOrigen));

			articulo = ArticulosService.Instance.GetByIdArticulo(stockTransferInfo.IdArticuloDestino);
			if (articulo.TratamientoLote && string.IsNullOrEmpty(stockTransferInfo.IdLoteDestino))
				throw new Exception(string.Format(Resources.exc_LotMustBeInformed_Arg1, stockTransferInfo.IdArticuloDestino));
		}

		/// <summary>
		/// Posts a transfer as an exit from the source and an entry into the target that share one
		/// IdTransaccion, then adjusts the target stock's FechaAlta, all inside one AxTransaction.
		/// Validation errors throw before anything is written, and true is returned once the
		/// transaction is completed.
		/// </summary>
		public bool Transfer(StockTransferInfo stockTransferInfo)
		{
			ValidateTransfer(stockTransferInfo);

			using (AxTransaction tr = new AxTransaction())
			{
				Stock source = null;
				Stock target = null;

				// The existing Stock rows of both sides are read only for their Medicado flag and
				// the source's FechaAlta. Either may be null when no stock exists yet.
				if (stockTransferInfo.IdSysAlmacenOrigen.HasValue)
				{
					source = StockService.Instance.GetByIdArticuloIdSysAlmacenIdLoteIdSysFormula
						(stockTransferInfo.IdArticuloOrigen, (int)stockTransferInfo.IdSysAlmacenOrigen,
						 stockTransferInfo.IdLoteOrigen, stockTransferInfo.IdSysFormulaOrigen, false);
				}

				if (stockTransferInfo.IdSysAlmacenDestino.HasValue)
				{
					target = StockService.Instance.GetByIdArticuloIdSysAlmacenIdLoteIdSysFormula
						(stockTransferInfo.IdArticuloDestino, (int)stockTransferInfo.IdSysAlmacenDestino,
						 stockTransferInfo.IdLoteDestino, stockTransferInfo.IdSysFormulaDestino, false);
				}

				MovimientoStock movSource = AppService.Create<MovimientoStock>();
				movSource.FechaMovimiento = stockTransferInfo.Fecha;
				movSource.IdArticulo = stockTransferInfo.IdArticuloOrigen;
				movSource.IdSysAlmacen = stockTransferInfo.IdSysAlmacenOrigen;
				movSource.IdLote = stockTransferInfo.IdLoteOrigen;
				movSource.Unidades = stockTransferInfo.Unidades;
				movSource.IdUnidadBase = stockTransferInfo.IdUnidadBase;
				movSource.TipoMovimiento = (int)TipoMovimientoStock.Salida;
				movSource.OrigenMovimiento = stockTransferInfo.OrigenMovimiento;
				// A new number from the TRANSMSTOCK series links the two legs; GetByTransaction,
				// GetTransferMovements and Delete find the pair through it.
				movSource.IdTransaccion = SeriesService.Instance.GetNextNumericValue("TRANSMSTOCK");
				movSource.Observaciones = stockTransferInfo.Observaciones;
				movSource.IdTipoMovimientoStock = stockTransferInfo.IdTipoMovimientoStock;
				movSource.IdDocumento = stockTransferInfo.IdDocumento;
				movSource.IdUnico = stockTransferInfo.IdDocumento;
				movSource.Precio = stockTransferInfo.Precio.GetValueOrDefault();
				movSource.IdUnidadPrecio = stockTransferInfo.IdUnidadPrecio;
				// An explicit Medicado wins; otherwise the exit copies the source stock's flag.
				// Example: no explicit value and medicated source stock give true.
				movSource.Medicado = stockTransferInfo.Medicado ?? (source != null && source.Medicado);
				movSource.IdSysFormula = stockTransferInfo.IdSysFormulaOrigen;
				movSource.IdSysPalet = stockTransferInfo.IdSysPalet;
				movSource.IdUsuario = stockTransferInfo.IdUsuario;

				// Each Save opens its own AxTransaction inside tr. Saving the exit first means any
				// compensating entry for it is created before the target entry.
				Save(movSource);

				MovimientoStock movTarget = AppService.Create<MovimientoStock>();
				movTarget.FechaMovimiento = stockTransferInfo.Fecha;
				movTarget.IdArticulo = stockTransferInfo.IdArticuloDestino;
				movTarget.IdSysAlmacen = stockTransferInfo.IdSysAlmacenDestino;
				movTarget.IdLote = stockTransferInfo.IdLoteDestino;
				movTarget.Unidades = stockTransferInfo.Unidades;
				movTarget.IdUnidadBase = stockTransferInfo.IdUnidadBase;
				movTarget.TipoMovimiento = (int)TipoMovimientoStock.Entrada;
				movTarget.OrigenMovimiento = stockTransferInfo.OrigenMovimiento;
				// The target reuses the exit's transaction number instead of drawing a new one,
				// which is what pairs the legs.
				movTarget.IdTransaccion = movSource.IdTransaccion;
				movTarget.Observaciones = stockTransferInfo.Observaciones;
				movTarget.IdTipoMovimientoStock = stockTransferInfo.IdTipoMovimientoStock;
				movTarget.IdDocumento = stockTransferInfo.IdDocumento;
				movTarget.IdUnico = stockTransferInfo.IdDocumento;
				movTarget.Precio = stockTransferInfo.Precio.GetValueOrDefault();
				movTarget.IdUnidadPrecio = stockTransferInfo.IdUnidadPrecio;
				// The entry is medicated when the exit is or when the existing target stock
				// already is. Example: an unmedicated exit into medicated target stock gives true
				// for the entry only.
				movTarget.Medicado = movSource.Medicado || (target != null && target.Medicado);
				movTarget.IdSysFormula = stockTransferInfo.IdSysFormulaDestino;
				movTarget.IdSysPalet = stockTransferInfo.IdSysPalet;
				movTarget.IdUsuario = stockTransferInfo.IdUsuario;

				Save(movTarget);

				// Si hay una fecha en la info de stock, actualizar la fecha de creación.
				string sql = @"UPDATE STOCK
SET FechaAlta='{3:yyyyMMdd HH:mm:ss}'
WHERE IdArticulo='{0}' AND IdSysAlmacen={1} AND IdLote {2}
AND convert(nvarchar, FechaAlta, 120)>'{3:yyyy-MM-dd HH:mm:ss}' AND IdSysFormula {4}";

				// A NULL lot needs IS NULL, because = NULL never matches in SQL; otherwise the
				// quote-escaped lot is compared for equality.
				string sLote = string.IsNullOrEmpty(movTarget.IdLote) ? "IS NULL" : "='" + EscapeSql(movTarget.IdLote) + "'";
                // The same IS NULL rule applies to the formula; a value is inlined as a number.
                string sFormula = !movTarget.IdSysFormula.HasValue ? "IS NULL" :  $"={movTarget.IdSysFormula}";

                // {0} is the article, {1} the warehouse, {2} the lot clause, {3} the date (used
                // both as the new value and in the comparison) and {4} the formula clause. The
                // date is the info's FechaAlta, else the source stock's FechaAlta, else now.
                sql = string.Format(sql, EscapeSql(movTarget.IdArticulo), movTarget.IdSysAlmacen, sLote,
                    stockTransferInfo.FechaAlta ?? (source != null ? source.FechaAlta : DateTime.Now), sFormula) ;
				// Style 120 renders FechaAlta as yyyy-mm-dd hh:mi:ss text, and the parameter uses
				// the same layout, so the text comparison follows date order. Only rows with a
				// later FechaAlta are updated, so the target row can only move to an earlier date,
				// for example back to the older date of the source stock.
				QueryService.ExecuteNonQuery(sql);

				// Complete is called before the ERP notices are sent, so a failing notice is only
				// logged and the transfer stays in place.
				tr.Complete();

                // Por último, informamos las salidas por interfaz para que movex las tenga en cuenta y actualice su stock.
                try
				{
					   // Each leg is reported in its own try block, so a failure on the source
					   // does not stop the target from being reported.
					   ERPIntegration.InformaStock(movSource);
	             }
				catch (Exception ex)
				{
					// When there is an inner exception, its message is appended on a new line and
					// it is the exception that gets logged; otherwise the outer one is logged.
					AltrixApp.Logger.Error("Error informando origen traspaso stock para INTEGRACION ERP:" + ex.Message +
						(ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : string.Empty),
						ex.InnerException != null ? ex.InnerException : ex);
				}

				try
				{
					ERPIntegration.InformaStock(movTarget);
				}
				catch (Exception ex)
				{
					AltrixApp.Logger.Error("Error informando destino traspaso stock para INTEGRACION ERP:" + ex.Message + 
                        (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : string.Empty),
                        ex.InnerException != null ? ex.InnerException : ex);
				}

				return true;
            }
		}

		public void CalculaPrecioMedio(MovimientoStock movimiento)
		{
			if (movimiento is null)
				return;

			// Entradas por ajuste manual, devoluciones cliente o proveedor, entrada de parte (producto intermedio) y partes de producción (producto acabado).
			//[OrigenMovimiento] = 1 Or [OrigenMovimiento] = 5 Or [OrigenMovimiento] = 2 Or [OrigenMovimiento] = 3 Or [OrigenMovimiento] = 4
			try
			{
				// Only these origins can trigger the recalculation, and only when
				// Configuracion.PrecioCosteDesdeStock is set. TipoMovimiento is not checked, so
				// exits qualify as well as entries.
				if (movimiento != null && (movimiento.OrigenMovimiento == (int)MovimientosStockOrigen.AjusteManual || movimiento.OrigenMovimiento == (int)MovimientosStockOrigen.Devolucion || movimiento.OrigenMovimiento == (int)MovimientosStockOrigen.ConsumoProduccion || movimiento.OrigenMovimiento == (int)MovimientosStockOrigen.EntradaOF || movimiento.OrigenMovimiento == (int)MovimientosStockOrigen.ParteProduccion))
				{
					Configuracion Config = ConfiguracionService.Instance.GetCurrent();
					if (Config.PrecioCosteDesdeStock)
					{
						// The stored procedure takes no arguments, so the recalculation is not
						// limited to this movement's article. Any exception in the try block,
						// including one from reading configuration, is swallowed, so a failed
						// recalculation never makes Save throw.
						QueryService.ExecuteNonQuery("exec dbo._Stock_RecalcularPrecioMPSegunStockActualNew");
					}
				}
			}
			catch (Exception)
			{
			}
        }

        /// <summary>
        /// Returns one row per combination of the selected grouping columns, with exit, entry and
        /// net totals of converted quantity and an average price. Filters and columns are assembled
        /// as text with AddToken.
        /// </summary>
        public DataSet GetStockInformation(StockQueryInfo queryInfo)
		{
			StringBuilder columns = new StringBuilder();
			StringBuilder filter = new StringBuilder();
			bool fromArticulo = false;

			// Each View flag adds one grouping column. With all flags off, the result is still
			// split by IdUnidadBase2.
			if (queryInfo.ViewArticulos)
				AddToken(columns, "MovimientoStock.IdArticulo", ",");

			if (queryInfo.ViewAlmacenes)
				AddToken(columns, "MovimientoStock.IdSysAlmacen", ",");

			if (queryInfo.ViewLotes)
				AddToken(columns, "MovimientoStock.IdLote", ",");

			// From/to pairs become inclusive bounds. Article, lot and family ids are compared as
			// text, so 'A10' sorts before 'A2'.
			if (!string.IsNullOrEmpty(queryInfo.IdArticulo))
				AddToken(filter, string.Format(" MovimientoStock.IdArticulo >= '{0}' ", EscapeSql(queryInfo.IdArticulo)), " AND ");

			if (!string.IsNullOrEmpty(queryInfo.IdArticulo2))
                AddToken(filter, string.Format(" MovimientoStock.IdArticulo <= '{0}' ", EscapeSql(queryInfo.IdArticulo2)), " AND ");

            if (queryInfo.IdSysAlmacen.HasValue)
				AddToken(filter, string.Format(" MovimientoStock.IdSysAlmacen >= {0} ", queryInfo.IdSysAlmacen.Value), " AND ");

			if (queryInfo.IdSysAlmacen2.HasValue)
				AddToken(filter, string.Format(" MovimientoStock.IdSysAlmacen <= {0} ", queryInfo.IdSysAlmacen2), " AND ");

			if (!string.IsNullOrEmpty(queryInfo.IdLote))
				AddToken(filter, string.Format(" MovimientoStock.IdLote >= '{0}' ", EscapeSql(queryInfo.IdLote)), " AND ");

			if (!string.IsNullOrEmpty(queryInfo.IdLote2))
                AddToken(filter, string.Format(" MovimientoStock.IdLote <= '{0}' ", EscapeSql(queryInfo.IdLote2)), " AND ");

			// A family filter is the only reason to join Articulos, and fromArticulo records that
			// it is needed.
			if (!string.IsNullOrEmpty(queryInfo.IdFamilia))
			{
				AddToken(filter, string.Format(" Articulos.IdFamilia >= '{0}' ", EscapeSql(queryInfo.IdFamilia)), " AND ");
				fromArticulo = true;
			}
			if (!string.IsNullOrEmpty(queryInfo.IdFamilia2))
			{
				AddToken(filter, string.Format(" Articulos.IdFamilia <= '{0}' ", EscapeSql(queryInfo.IdFamilia2)), " AND ");
				fromArticulo = true;
			}

			// Both bounds are moved out by one day, formatted as yyyyMMdd and compared strictly,
			// so the whole Desde and Hasta days are included.
			if (queryInfo.Desde.HasValue)
				AddToken(filter, string.Format(" FechaMovimiento > '{0}' ", queryInfo.Desde.Value.AddDays(-1).ToString("yyyyMMdd")), " AND ");

			if (queryInfo.Hasta.HasValue)
				AddToken(filter, string.Format(" FechaMovimiento < '{0}' ", queryInfo.Hasta.Value.AddDays(1).ToString("yyyyMMdd")), " AND ");

			// IdUnidadBase2 is always grouped on, so quantities in different base units are never
			// summed together.
			AddToken(columns, "IdUnidadBase2", ",");

			string cmdTxt = string.Empty;

			string colAgrupacion = columns.ToString();
			// Entrada and Salida sum converted quantities per direction (1 entry, 0 exit), and
			// Diferencia is entries minus exits. Example: entries of 30 and 10 with an exit of 15
			// give Entrada 40, Salida 15 and Diferencia 25. PrecioMedio is a plain average of
			// Precio, not weighted by quantity.
			cmdTxt =
@"SELECT " + (colAgrupacion.Length > 0 ? colAgrupacion + "," : "") + @" 
                SUM( CASE WHEN TipoMovimiento = 0 THEN Unidades2 ELSE 0 END ) AS Salida, 
                SUM( CASE WHEN TipoMovimiento = 1 THEN Unidades2 ELSE 0 END ) AS Entrada, 
                SUM( CASE WHEN TipoMovimiento = 1 THEN Unidades2 ELSE -Unidades2 END ) AS Diferencia,
                AVG(Precio) as PrecioMedio
                FROM MovimientoStock " + (fromArticulo ? " INNER JOIN Articulos ON Articulos.IdArticulo = MovimientoStock.IdArticulo " : "") +
                (filter.Length > 0 ? " WHERE " + filter.ToString() : "") +
                (colAgrupacion.Length > 0 ? " GROUP BY " + colAgrupacion : string.Empty);

			return QueryService.ExecuteQuery(cmdTxt);
		}

		/// <summary>
		/// Lists each filtered movement with its entry or exit quantity and a running balance
		/// (Saldo). The balance is computed by summing earlier matching movements straight from
		/// MovimientoStock, optionally on a registered remote server.
		/// </summary>
		public DataSet Balance(StockQueryInfo queryInfo)
		{
			StringBuilder columns = new StringBuilder();
			StringBuilder filter = new StringBuilder();

			// The article column is always present, so grouping and ordering never start from an
			// empty list.
			AddToken(columns, "m.IdArticulo", ",");

			if (queryInfo.ViewAlmacenes)
			{
				if (queryInfo.ViewDescripcion)
					AddToken(columns, "a.Almacen", ",");
				AddToken(columns, "m.IdSysAlmacen", ",");
			}

			if (queryInfo.ViewLotes)
				AddToken(columns, "m.IdLote", ",");

			if (queryInfo.ViewPales)
			{
				AddToken(columns, "p.IdPalet", ",");
				AddToken(columns, "p.NumeroPalet", ",");
			}

			// Movements whose converted quantity is zero are left out of the listing; the join for
			// Saldo applies the same rule.
			AddToken(filter, " m.Unidades2 <> 0 ", " AND ");

			if (!string.IsNullOrEmpty(queryInfo.IdArticulo))
				AddToken(filter, string.Format(" m.IdArticulo >= '{0}' ", EscapeSql(queryInfo.IdArticulo)), " AND ");

			if (!string.IsNullOrEmpty(queryInfo.IdArticulo2))
				AddToken(filter, string.Format(" m.IdArticulo <= '{0}' ", EscapeSql(queryInfo.IdArticulo2)), " AND ");

			if (queryInfo.IdSysAlmacen != null)
				AddToken(filter, string.Format(" m.IdSysAlmacen >= {0} ", queryInfo.IdSysAlmacen), " AND ");

			if (queryInfo.IdSysAlmacen2 != null)
				AddToken(filter, string.Format(" m.IdSysAlmacen <= {0} ", queryInfo.IdSysAlmacen2), " AND ");

			if (!string.IsNullOrEmpty(queryInfo.IdLote))
				AddToken(filter, string.Format(" m.IdLote >= '{0}' ", EscapeSql(queryInfo.IdLote)), " AND ");

			if (!string.IsNullOrEmpty(queryInfo.IdLote2))
				AddToken(filter, string.Format(" m.IdLote <= '{0}' ", EscapeSql(queryInfo.IdLote2)), " AND ");

			if (!string.IsNullOrEmpty(queryInfo.IdPale))
				AddToken(filter, string.Format(" p.IdPalet >= '{0}' ", EscapeSql(queryInfo.IdPale)), " AND ");

			if (!string.IsNullOrEmpty(queryInfo.IdPale2))
				AddToken(filter, string.Format(" p.IdPalet <= '{0}' ", EscapeSql(queryInfo.IdPale2)), " AND ");

			// Pallet numbers pass through ToSqlNumber, so a non-numeric value throws
			// FormatException before any query runs.
			if (!string.IsNullOrEmpty(queryInfo.NumPale))
				AddToken(filter, string.Format(" p.NumeroPalet >= {0} ", ToSqlNumber(queryInfo.NumPale)), " AND ");

			if (!string.IsNullOrEmpty(queryInfo.NumPale2))
				AddToken(filter, string.Format(" p.NumeroPalet <= {0} ", ToSqlNumber(queryInfo.NumPale2)), " AND ");

			if (!string.IsNullOrEmpty(queryInfo.IdFamilia))
				AddToken(filter, string.Format(" Articulos.IdFamilia >= '{0}' ", EscapeSql(queryInfo.IdFamilia)), " AND ");

			if (!string.IsNullOrEmpty(queryInfo.IdFamilia2))
				AddToken(filter, string.Format(" Articulos.IdFamilia <= '{0}' ", EscapeSql(queryInfo.IdFamilia2)), " AND ");
			
			if (!string.IsNullOrEmpty(queryInfo.IdSubfamilia))
				AddToken(filter, string.Format(" Articulos.IdSubFamilia >= '{0}' ", EscapeSql(queryInfo.IdSubfamilia)), " AND ");

			if (!string.IsNullOrEmpty(queryInfo.IdSubfamilia2))
				AddToken(filter, string.Format(" Articulos.IdSubFamilia <= '{0}' ", EscapeSql(queryInfo.IdSubfamilia2)), " AND ");

			// Here Desde is an inclusive start of day, and Hasta becomes the start of the next day
			// with a strict comparison.
			if (queryInfo.Desde != null)
				AddToken(filter, string.Format(" m.FechaMovimiento >= '{0}' ", ((DateTime)queryInfo.Desde).ToString("yyyyMMdd")), " AND ");

			if (queryInfo.Hasta != null)
				AddToken(filter, string.Format(" m.FechaMovimiento < '{0}' ", ((DateTime)queryInfo.Hasta).AddDays(1).ToString("yyyyMMdd")), " AND ");

			// The type list narrows both the listed movements and, further down, the movements
			// summed into Saldo.
			if (!string.IsNullOrEmpty(queryInfo.IdsTipoMovimientoStock))
				AddToken(filter, string.Format(" m.IdTipoMovimientoStock IN ({0}) ", ToSqlNumberList(queryInfo.IdsTipoMovimientoStock)), " AND ");

			// These conditions tie each summed movement to its listed row: same warehouse, same
			// lot (two nulls count as equal) and same pallet, each only when that column is shown.
			// Without the column, Saldo covers every warehouse, lot or pallet of the article.
			StringBuilder filterSaldo = new StringBuilder(); ;
			if (queryInfo.ViewAlmacenes)
				AddToken(filterSaldo, "ms.IdSysAlmacen = t.IdSysAlmacen", SqlUtil.AND);

			if (queryInfo.ViewLotes)
				AddToken(filterSaldo, "(ms.IdLote = t.IdLote OR (ms.IdLote IS NULL AND t.IdLote IS NULL))", SqlUtil.AND);

			// Pallets are matched by IdPalet through the Palet table, so every IdSysPalet carrying
			// that pallet id counts.
			if (queryInfo.ViewPales)
				filterSaldo.Append((filterSaldo.Length > 0 ? " AND " : "") +
					"ms.IdSysPalet IN (SELECT IdSysPalet FROM Palet WHERE IdPalet = t.IdPalet) ");

			if (!string.IsNullOrEmpty(queryInfo.IdsTipoMovimientoStock))
				AddToken(filterSaldo, string.Format(" ms.IdTipoMovimientoStock IN ({0}) ", ToSqlNumberList(queryInfo.IdsTipoMovimientoStock)), " AND ");

			// Subquery t lists the filtered movements. The join to ms takes the article's
			// movements that come no later, by date and then IdMovimientoStock, so Saldo is a
			// running balance that includes the row itself. The date filters apply to t only, so
			// Saldo starts from all earlier stock. Example: +100 before Desde and -30 inside the
			// range show Salidas 30 and Saldo 70. The GROUP BY and ORDER BY switch the m., p. and
			// a. prefixes to t.
			string cmdTxt =
@"
                                SELECT 
                                      t.*
                                    , SUM(CASE WHEN ms.TipoMovimiento = 1 THEN ms.Unidades2 ELSE -ms.Unidades2 END) AS Saldo FROM
                                      (SELECT " + columns.ToString() +
@"
                                        , m.FechaMovimiento as Fecha
                                        , m.IdMovimientoStock
                                        , " + (queryInfo.ViewDescripcion ? "Articulos.DescripcionArticulo, " : "") +
                                       @"m.IdTipoMovimientoStock AS [Id. Tipo]
                                        , TipoMovimientoStock.TipoMovimientoStock AS [Tipo]
                                        , m.OrigenMovimiento
                                        , m.IdDocumento
                                        , (CASE m.OrigenMovimiento 
                                            WHEN 0 THEN ( SELECT RazonSocial FROM Albaranes INNER JOIN Clientes ON Clientes.IdCliente = COALESCE(Albaranes.IdClienteDestino, Albaranes.IdCliente) WHERE Albaranes.IdAlbaran + '/' + convert(nvarchar, Albaranes.EjercicioAlbaran) = m.IdDocumento )
                                            WHEN 1 THEN ( SELECT RazonSocial FROM AlbaranCompra INNER JOIN Proveedor ON Proveedor.IdProveedor = AlbaranCompra.IdProveedor WHERE AlbaranCompra.IdAlbaran + '/' + convert(nvarchar, AlbaranCompra.EjercicioAlbaran) = m.IdDocumento )
                                            ELSE NULL
                                          END ) AS Empresa
                                        , (CASE WHEN TipoMovimiento = 1 THEN Unidades2 ELSE 0 END ) AS Entradas
                                        , (CASE WHEN TipoMovimiento = 0 THEN Unidades2 ELSE 0 END ) AS Salidas 
                                    FROM Movimientostock m  WITH (NOLOCK)
                                    INNER JOIN Articulos WITH (NOLOCK) ON Articulos.IdArticulo = m.IdArticulo 
                                    INNER JOIN Almacen a WITH (NOLOCK) ON a.IdSysAlmacen = m.IdSysAlmacen " +
                                   (queryInfo.ViewPales || !string.IsNullOrEmpty(queryInfo.IdPale) || !string.IsNullOrEmpty(queryInfo.IdPale2) || !string.IsNullOrEmpty(queryInfo.NumPale) || !string.IsNullOrEmpty(queryInfo.NumPale2) ? "INNER JOIN Palet p WITH (NOLOCK) ON p.IdSysPalet = m.IdSysPalet " : "") +
                                   @" LEFT JOIN TipoMovimientoStock WITH (NOLOCK) ON TipoMovimientoStock.IdTipoMovimientoStock = m.IdTipoMovimientoStock " +
                                   (filter.Length > 0 ? "WHERE " + filter.ToString() : "") +
                                   @")t
                                    INNER JOIN MovimientoStock ms WITH (NOLOCK) ON ms.Unidades2 <> 0 AND (ms.FechaMovimiento < t.Fecha OR (ms.FechaMovimiento = t.Fecha AND ms.IdMovimientoStock <= t.IdMovimientoStock)) AND ms.IdArticulo = t.IdArticulo " +
                                    (filterSaldo.Length > 0 ? "AND " + filterSaldo.ToString() : "") +
                                   @"      GROUP BY " + columns.ToString().Replace("m.", "t.").Replace("p.", "t.").Replace("a.", "t.") +
                                   @", t.Fecha, t.IdMovimientoStock, t.[Id. Tipo], t.Tipo, t.OrigenMovimiento, t.IdDocumento, t.Empresa, t.Entradas, t.Salidas" +
                                   (queryInfo.ViewDescripcion ? ", t.DescripcionArticulo " : " ") +
                                   @"ORDER BY t.Fecha, t.IdMovimientoStock, " + columns.ToString().Replace("m.", "t.").Replace("p.", "t.").Replace("a.", "t.");

			// The provider's shared default timeout is raised to 60 seconds for this query and put
			// back afterwards, so later commands keep their previous limit.
			int oldTimeOut = DataRepository.Provider.DefaultCommandTimeout;
			DataRepository.Provider.DefaultCommandTimeout = 60;

			DataSet result = null;

			// With IdRegistroServidor set, the text runs on that registered server through
			// QueryService.ExecuteOnServer; otherwise it runs locally.
			if (queryInfo.IdRegistroServidor != null)
			{
                result = QueryService.ExecuteOnServer((int)queryInfo.IdRegistroServidor, cmdTxt);
			}
			else
			{
				result = QueryService.ExecuteQuery(cmdTxt);
			}

			DataRepository.Provider.DefaultCommandTimeout = oldTimeOut;

			return result;
		}

		/// <summary>
		/// Lists movements grouped per calendar day with a running balance computed inside the
		/// result set. There are two variants. The remote one, used when IdRegistroServidor is set
		/// or isSlave is true, expands the warehouse filter to whole warehouse subtrees and can map
		/// warehouses to their master. The local one joins the filtered warehouses directly. Both
		/// write to #tmp and then read it back with Saldo.
		/// </summary>
		public DataSet BalanceWithPallet(StockQueryInfo queryInfo, bool isSlave = false)
		{
			StringBuilder columns = new StringBuilder();
			StringBuilder columnsFinal = new StringBuilder();
			StringBuilder filter = new StringBuilder();
			StringBuilder filterAlmacen = new StringBuilder();
			StringBuilder filterAlmacenRecursivo = new StringBuilder();


			// columns feed the inner SELECT and GROUP BY with m., a. and p. prefixes. columnsFinal
			// holds the same outputs with t. for the outer query, and with t. removed for the last
			// SELECT from #tmp.
			AddToken(columns, "m.IdArticulo", ",");
			AddToken(columnsFinal, "t.IdArticulo", ",");

			if (queryInfo.ViewAlmacenes)
			{
				if (queryInfo.ViewDescripcion)
				{
					// For a remote server, the warehouse id and name come from
					// dbo.GetIdSysAlmacenMaster and dbo.GetAlmacenMaster on the warehouse's
					// NodePath. @idSysCentroProductivo is a text placeholder replaced before
					// execution, not a SQL parameter.
					if (queryInfo.IdRegistroServidor is null)
						AddToken(columns, "a.Almacen", ",");
					else
						AddToken(columns, "dbo.GetAlmacenMaster(a.NodePath, @idSysCentroProductivo) AS Almacen", ",");

					AddToken(columnsFinal, "t.Almacen", ",");
				}

				if (queryInfo.IdRegistroServidor is null)
					AddToken(columns, "m.IdSysAlmacen", ",");
				else
					AddToken(columns, "dbo.GetIdSysAlmacenMaster(a.NodePath, @idSysCentroProductivo) AS IdSysAlmacen", ",");

				AddToken(columnsFinal, "t.IdSysAlmacen", ",");
			}

			// Locations reuse the movement's own warehouse under other names, so a report can show
			// the mapped warehouse and the exact location side by side.
			if (queryInfo.ViewUbicaciones)
			{
				if (queryInfo.ViewDescripcion)
				{
					AddToken(columns, "a.Almacen AS Ubicacion", ",");
					AddToken(columnsFinal, "t.Ubicacion", ",");
				}

				AddToken(columns, "m.IdSysAlmacen AS IdUbicacion", ",");
				AddToken(columnsFinal, "t.IdUbicacion", ",");
			}

			if (queryInfo.ViewLotes)
			{
				AddToken(columns, "m.IdLote", ",");
				AddToken(columnsFinal, "t.IdLote", ",");
			}

			if (queryInfo.ViewPales)
			{
				AddToken(columns, "p.IdPalet", ",");
				AddToken(columns, "p.NumeroPalet", ",");

				AddToken(columnsFinal, "t.IdPalet", ",");
				AddToken(columnsFinal, "t.NumeroPalet", ",");
			}

			AddToken(filter, " m.Unidades2 <> 0 ", " AND ");

			if (!string.IsNullOrEmpty(queryInfo.IdArticulo))
				AddToken(filter, string.Format(" m.IdArticulo >= '{0}' ", EscapeSql(queryInfo.IdArticulo)), " AND ");

			if (!string.IsNullOrEmpty(queryInfo.IdArticulo2))
				AddToken(filter, string.Format(" m.IdArticulo <= '{0}' ", EscapeSql(queryInfo.IdArticulo2)), " AND ");

			// Warehouse filters use alias ap: a comma list from AlmacenValues when
			// AlmacenEsMultiple is set, otherwise a from/to range. The remote variant applies them
			// in the warehouse tree query, and the local variant through an extra join.
			if (queryInfo.AlmacenEsMultiple)
			{
				if (!string.IsNullOrEmpty(queryInfo.AlmacenValues))
					AddToken(filterAlmacen, string.Format("ap.IdSysAlmacen IN ({0})", ToSqlNumberList(queryInfo.AlmacenValues)), "AND");
			} else
			{
				if (queryInfo.IdSysAlmacen.HasValue)
					AddToken(filterAlmacen, string.Format(" ap.IdSysAlmacen >= {0} ", queryInfo.IdSysAlmacen.Value), " AND ");

				if (queryInfo.IdSysAlmacen2.HasValue)
					AddToken(filterAlmacen, string.Format(" ap.IdSysAlmacen <= {0} ", queryInfo.IdSysAlmacen2.Value), " AND ");
			}

			if (!string.IsNullOrEmpty(queryInfo.IdLote))
				AddToken(filter, string.Format(" m.IdLote >= '{0}' ", EscapeSql(queryInfo.IdLote)), " AND ");

			if (!string.IsNullOrEmpty(queryInfo.IdLote2))
				AddToken(filter, string.Format(" m.IdLote <= '{0}' ", EscapeSql(queryInfo.IdLote2)), " AND ");

			if (!string.IsNullOrEmpty(queryInfo.IdPale))
				AddToken(filter, string.Format(" p.IdPalet >= '{0}' ", EscapeSql(queryInfo.IdPale)), " AND ");

			if (!string.IsNullOrEmpty(queryInfo.IdPale2))
				AddToken(filter, string.Format(" p.IdPalet <= '{0}' ", EscapeSql(queryInfo.IdPale2)), " AND ");

			if (!string.IsNullOrEmpty(queryInfo.NumPale))
				AddToken(filter, string.Format(" p.NumeroPalet >= {0} ", ToSqlNumber(queryInfo.NumPale)), " AND ");

			if (!string.IsNullOrEmpty(queryInfo.NumPale2))
				AddToken(filter, string.Format(" p.NumeroPalet <= {0} ", ToSqlNumber(queryInfo.NumPale2)), " AND ");

			if (!string.IsNullOrEmpty(queryInfo.IdFamilia))
				AddToken(filter, string.Format(" Articulos.IdFamilia >= '{0}' ", EscapeSql(queryInfo.IdFamilia)), " AND ");

			if (!string.IsNullOrEmpty(queryInfo.IdFamilia2))
				AddToken(filter, string.Format(" Articulos.IdFamilia <= '{0}' ", EscapeSql(queryInfo.IdFamilia2)), " AND ");

			if (!string.IsNullOrEmpty(queryInfo.IdSubfamilia))
				AddToken(filter, string.Format(" Articulos.IdSubFamilia >= '{0}' ", EscapeSql(queryInfo.IdSubfamilia)), " AND ");

			if (!string.IsNullOrEmpty(queryInfo.IdSubfamilia2))
				AddToken(filter, string.Format(" Articulos.IdSubFamilia <= '{0}' ", EscapeSql(queryInfo.IdSubfamilia2)), " AND ");

			if (queryInfo.Desde != null)
				AddToken(filter, string.Format(" m.FechaMovimiento >= '{0}' ", ((DateTime)queryInfo.Desde).ToString("yyyyMMdd")), " AND ");

			if (queryInfo.Hasta != null)
				AddToken(filter, string.Format(" m.FechaMovimiento < '{0}' ", ((DateTime)queryInfo.Hasta).AddDays(1).ToString("yyyyMMdd")), " AND ");

			// Filtering the listed movements by type only happens in the remote variant.
			if (!string.IsNullOrEmpty(queryInfo.IdsTipoMovimientoStock))
			{
				if (queryInfo.IdRegistroServidor != null)
				{
					AddToken(filter, string.Format(" m.IdTipoMovimientoStock IN ({0}) ", ToSqlNumberList(queryInfo.IdsTipoMovimientoStock)), " AND ");

					// When the list contains the text 10010, movements of type 10010 are kept only
					// as exits whose Observaciones start with 'Carga TR' or as entries starting
					// with 'Descarga TR'. Other types pass this condition unchanged.
					if (queryInfo.IdsTipoMovimientoStock.Contains("10010"))
						AddToken(filter, " (m.IdTipoMovimientoStock <> 10010 " +
										 "OR (m.IdTipoMovimientoStock = 10010 AND m.Observaciones LIKE 'Carga TR%' AND m.TipoMovimiento = 0) " +
										 "OR (m.IdTipoMovimientoStock = 10010 AND m.Observaciones LIKE 'Descarga TR%' AND m.TipoMovimiento = 1)) ",
										 " AND ");
				}
			}

			StringBuilder filterSaldo = new StringBuilder(); ;
			if (queryInfo.ViewAlmacenes)
				AddToken(filterSaldo, "ms.IdSysAlmacen = t.IdSysAlmacen", SqlUtil.AND);

			if (queryInfo.ViewLotes)
				AddToken(filterSaldo, "(ms.IdLote = t.IdLote OR (ms.IdLote IS NULL AND t.IdLote IS NULL))", SqlUtil.AND);

			if (queryInfo.ViewPales)
				filterSaldo.Append((filterSaldo.Length > 0 ? " AND " : "") +
					"ms.IdSysPalet IN (SELECT IdSysPalet FROM Palet WHERE IdPalet = t.IdPalet) ");

			if (!string.IsNullOrEmpty(queryInfo.IdsTipoMovimientoStock))
				AddToken(filterSaldo, string.Format(" ms.IdTipoMovimientoStock IN ({0}) ", ToSqlNumberList(queryInfo.IdsTipoMovimientoStock)), " AND ");

			// MON-2022 afegit el filtre d'inventariat
			if (!queryInfo.ViewInventariado)
			{
				// Unless ViewInventariado is set, warehouses of type 104 are left out, both as
				// starting points and as descendants in the recursive part.
				AddToken(filterAlmacen, " ap.IdTipoAlmacen NOT IN (104) ", " AND ");
				AddToken(filterAlmacenRecursivo, " ah.IdTipoAlmacen NOT IN (104) ", " AND ");
			}

			string cmdTxt;
			// AlmacenesConHijos starts from the filtered warehouses and keeps adding children
			// through IdSysParentAlmacen, so a filter on a parent brings in every nested location.
			// With no filter, it starts from all warehouses.
			if (queryInfo.IdRegistroServidor != null || isSlave)
			{
				// The inner query groups movements by the chosen columns, exact date, type,
				// origin, document, direction, observations and lot. ROW_NUMBER then numbers the
				// groups by date and direction, so exits (0) come before entries (1) at the same
				// moment. The outer query merges rows per calendar day, keeps the lowest number as
				// Orden and fills #tmp. GROUP BY cannot use SELECT aliases, so the function
				// columns are repeated without them.
				cmdTxt =
				@"
                                    WITH AlmacenesConHijos AS 
                                    ( 
	                                    SELECT ap.IdSysAlmacen 
	                                    FROM Almacen ap WITH (NOLOCK) 
	                                    " + (filterAlmacen.Length > 0 ? "WHERE " + filterAlmacen.ToString() : "") + @" 
	                                    UNION ALL 
	                                    SELECT ah.IdSysAlmacen 
	                                    FROM Almacen ah WITH (NOLOCK) INNER JOIN AlmacenesConHijos AS ach ON ach.IdSysAlmacen = ah.IdSysParentAlmacen 
                                        " + (filterAlmacenRecursivo.Length > 0 ? "AND " + filterAlmacenRecursivo.ToString() : "") + @"
                                    )
                                    SELECT " + columnsFinal.ToString() + @"
                                      , CAST( t.Fecha AS Date ) AS Fecha " +
											(queryInfo.ViewDescripcion ? ", t.DescripcionArticulo " : "") + @"
                                      , t.[Id. Tipo]
                                        , t.[Tipo]
                                        , t.OrigenMovimiento
                                        , t.IdDocumento 
                                        , (CASE t.OrigenMovimiento 
                                                WHEN 12 THEN ( SELECT RazonSocial FROM [203.0.113.7].Syteto.dbo.Albaranes a WITH (NOLOCK) INNER JOIN [203.0.113.7].Syteto.dbo.Clientes c WITH (NOLOCK) ON c.IdCliente = COALESCE(a.IdClienteDestino, a.IdCliente) WHERE a.IdAlbaran + '/' + convert(nvarchar, a.EjercicioAlbaran) = t.IdDocumento ) 
                                                WHEN 11 THEN 
													(CASE 
														WHEN CHARINDEX('/', t.IdDocumento) > 0 THEN ( SELECT RazonSocial FROM [203.0.113.7].Syteto.dbo.AlbaranCompra ac WITH (NOLOCK) INNER JOIN [203.0.113.7].Syteto.dbo.Proveedor p WITH (NOLOCK) ON p.IdProveedor = ac.IdProveedor WHERE ac.IdAlbaran + '/' + convert(nvarchar, ac.EjercicioAlbaran) = t.IdDocumento )
														ELSE ( SELECT DISTINCT RazonSocial FROM [203.0.113.7].Syteto.dbo.Transporte tr WITH (NOLOCK) LEFT JOIN [203.0.113.7].Syteto.dbo.PedidosCompra pc WITH (NOLOCK) ON pc.IdSysImportacion = tr.IdSysImportacion INNER JOIN [203.0.113.7].Syteto.dbo.Proveedor p WITH (NOLOCK) ON p.IdProveedor = pc.IdProveedor WHERE IdTransporte = t.IdDocumento ) 
														END
													)
                                                ELSE NULL 
                                                END ) AS Empresa
                                        , SUM(t.Entradas) AS Entradas
                                        , SUM(t.Salidas) AS Salidas
                                        , MIN(t.Orden) AS Orden 
                                    INTO #tmp 
                                    FROM 
                                    (
                                        SELECT " + columns.ToString() + @" 
                                          , m.FechaMovimiento AS Fecha " +
													(queryInfo.ViewDescripcion ? ", Articulos.DescripcionArticulo " : "") + @"
                                          , m.IdTipoMovimientoStock AS [Id. Tipo]
                                            , TipoMovimientoStock.TipoMovimientoStock AS [Tipo]
                                            , m.OrigenMovimiento 
	                                        , (
		                                        CASE
                                                    WHEN m.IdTipoMovimientoStock IN (3000, 3001, 3002, 3003, 3004, 3005, 3008, 3009, 3012) OR (m.OrigenMovimiento = 3 AND m.IdTipoMovimientoStock = 6901) THEN (SELECT CONVERT(nvarchar(max), IdOF) from ParteOF WITH (NOLOCK) where CONVERT(nvarchar(max), IdParteOF) = m.IdDocumento)
			                                        WHEN m.IdTipoMovimientoStock IN (10000, 10014) OR (m.IdTipoMovimientoStock = 10010 AND m.Observaciones LIKE 'Descarga TR%') THEN (SELECT IdDocumento FROM SGAPedidoEntrada WITH (NOLOCK) WHERE IdPedidoEntrada = m.IdDocumento) 
			                                        WHEN (m.IdTipoMovimientoStock = 10010 AND m.Observaciones LIKE 'Carga TR%') THEN (SELECT IdDocumento FROM SGAPedidoSalida WITH (NOLOCK) WHERE IdPedidoSalida = m.IdDocumento) 
			                                        WHEN (m.IdTipoMovimientoStock = 10004) THEN (STUFF((SELECT DISTINCT ', ' + IdPedido  + '/' + convert(nvarchar, EjercicioPedido) FROM [203.0.113.7].Syteto.dbo.LineasPedidos lp WITH (NOLOCK) INNER JOIN [203.0.113.7].Syteto.dbo.GPLineaOrdenCarga gpoc WITH (NOLOCK) ON gpoc.IdLineaPedido = lp.IdLineaPedido INNER JOIN [203.0.113.7].Syteto.dbo.LoteLineaPedido llp WITH (NOLOCK) ON llp.IdLineaPedido = lp.IdLineaPedido WHERE gpoc.IdOrdenCarga = (SELECT IdDocumento FROM SGAPedidoSalida WITH (NOLOCK) WHERE CONVERT(nvarchar(max), IdPedidoSalida) = m.IdDocumento) AND llp.IdLote = m.IdLote ORDER BY ', ' + IdPedido  + '/' + convert(nvarchar, EjercicioPedido) FOR XML PATH('')), 1, 2, '')) 
			                                        ELSE m.IdDocumento 
		                                        END) AS IdDocumento 
                                            , NULL AS Empresa
                                            , SUM(CASE WHEN TipoMovimiento = 1 THEN Unidades2 ELSE 0 END ) AS Entradas
                                            , SUM(CASE WHEN TipoMovimiento = 0 THEN Unidades2 ELSE 0 END ) AS Salidas
                                            , ROW_NUMBER() OVER(ORDER BY m.FechaMovimiento, m.TipoMovimiento) AS Orden 
	                                    FROM Movimientostock m  WITH (NOLOCK) 
                                        INNER JOIN Articulos WITH (NOLOCK) ON Articulos.IdArticulo = m.IdArticulo " +
											(queryInfo.ViewAlmacenes || queryInfo.ViewUbicaciones ? "INNER JOIN Almacen a WITH (NOLOCK) ON a.IdSysAlmacen = m.IdSysAlmacen " : "") +
											(queryInfo.ViewPales || !string.IsNullOrEmpty(queryInfo.IdPale) || !string.IsNullOrEmpty(queryInfo.NumPale2) || !string.IsNullOrEmpty(queryInfo.NumPale) || !string.IsNullOrEmpty(queryInfo.IdPale2) ? "INNER JOIN Palet p WITH (NOLOCK) ON p.IdSysPalet = m.IdSysPalet " : "") + @"
                                      LEFT JOIN TipoMovimientoStock WITH (NOLOCK) ON TipoMovimientoStock.IdTipoMovimientoStock = m.IdTipoMovimientoStock 
                                            WHERE m.IdSysAlmacen IN (SELECT * FROM AlmacenesConHijos)  " + (filter.Length > 0 ? "AND " + filter.ToString() : "") +
											@"      GROUP BY " + columns.ToString().Replace("dbo.GetIdSysAlmacenMaster(a.NodePath, @idSysCentroProductivo) AS IdSysAlmacen", "dbo.GetIdSysAlmacenMaster(a.NodePath, @idSysCentroProductivo)").Replace("dbo.GetAlmacenMaster(a.NodePath, @idSysCentroProductivo) AS Almacen", "dbo.GetAlmacenMaster(a.NodePath, @idSysCentroProductivo)").Replace("m.IdSysAlmacen AS IdUbicacion", "m.IdSysAlmacen").Replace("a.Almacen AS Ubicacion", "a.Almacen") +
											(queryInfo.ViewDescripcion ? ", Articulos.DescripcionArticulo " : " ") +
											@"          , m.FechaMovimiento, m.IdTipoMovimientoStock, TipoMovimientoStock.TipoMovimientoStock, m.OrigenMovimiento, m.IdDocumento, m.TipoMovimiento, m.Observaciones, m.IdLote) t 
                                    GROUP BY " + columns.ToString().Replace("dbo.GetIdSysAlmacenMaster(a.NodePath, @idSysCentroProductivo) AS IdSysAlmacen", "IdSysAlmacen").Replace("dbo.GetAlmacenMaster(a.NodePath, @idSysCentroProductivo) AS Almacen", "Almacen").Replace("m.IdSysAlmacen AS IdUbicacion", "m.IdUbicacion").Replace("a.Almacen AS Ubicacion", "a.Ubicacion").Replace("m.", "t.").Replace("p.", "t.").Replace("a.", "t.") +
											(queryInfo.ViewDescripcion ? ", t.DescripcionArticulo " : " ") +
											@"          , CAST( t.Fecha AS Date ), t.[Id. Tipo], t.Tipo, t.OrigenMovimiento, t.IdDocumento, t.Empresa 
                                    ORDER BY Orden";
			} else
			{
				// The local variant has the same shape and joins Almacen ap only when a warehouse
				// filter exists. It resolves Empresa in the inner query for origins 0 and 1, while
				// the remote variant resolves it in the outer query for origins 12 and 11, from
				// tables on another server. In both, IdDocumento is replaced for some types by a
				// related document: a ParteOF's production order, an SGA order's document, or a
				// list of order numbers built with STUFF over FOR XML PATH, which drops the
				// leading ', '.
				cmdTxt =
				@"
                                    SELECT " + columnsFinal.ToString() + @"
                                      , CAST( t.Fecha AS Date ) AS Fecha " +
											(queryInfo.ViewDescripcion ? ", t.DescripcionArticulo " : "") + @"
                                      , t.[Id. Tipo]
                                        , t.[Tipo]
                                        , t.OrigenMovimiento
                                        , t.IdDocumento 
                                        , t.Empresa
                                        , SUM(t.Entradas) AS Entradas
                                        , SUM(t.Salidas) AS Salidas
                                        , MIN(t.Orden) AS Orden 
                                    INTO #tmp 
                                    FROM 
                                    (
                                        SELECT " + columns.ToString() + @" 
                                          , m.FechaMovimiento AS Fecha " +
									(queryInfo.ViewDescripcion ? ", Articulos.DescripcionArticulo " : "") + @"
                                          , m.IdTipoMovimientoStock AS [Id. Tipo]
                                            , TipoMovimientoStock.TipoMovimientoStock AS [Tipo]
                                            , m.OrigenMovimiento 
	                                        , (
		                                        CASE
                                                    WHEN m.IdTipoMovimientoStock IN (3000, 3001, 3002, 3003, 3004, 3005, 3008, 3009, 3012) OR (m.OrigenMovimiento = 3 AND m.IdTipoMovimientoStock = 6901) THEN (SELECT CONVERT(nvarchar(max), IdOF) from ParteOF WITH (NOLOCK) where CONVERT(nvarchar(max), IdParteOF) = m.IdDocumento)
			                                        WHEN m.IdTipoMovimientoStock IN (10000, 10014) OR (m.IdTipoMovimientoStock = 10010 AND m.Observaciones LIKE 'Descarga TR%') THEN (SELECT IdDocumento FROM SGAPedidoEntrada WITH (NOLOCK) WHERE IdPedidoEntrada = m.IdDocumento) 
			                                        WHEN (m.IdTipoMovimientoStock = 10010 AND m.Observaciones LIKE 'Carga TR%') THEN (SELECT IdDocumento FROM SGAPedidoSalida WITH (NOLOCK) WHERE IdPedidoSalida = m.IdDocumento) 
			                                        WHEN (m.IdTipoMovimientoStock = 10004) THEN (STUFF((SELECT DISTINCT ', ' + IdPedido FROM [203.0.113.7].Syteto.dbo.LineasPedidos lp WITH (NOLOCK) INNER JOIN [203.0.113.7].Syteto.dbo.GPLineaOrdenCarga gpoc WITH (NOLOCK) ON gpoc.IdLineaPedido = lp.IdLineaPedido INNER JOIN [203.0.113.7].Syteto.dbo.LoteLineaPedido llp WITH (NOLOCK) ON llp.IdLineaPedido = lp.IdLineaPedido WHERE gpoc.IdOrdenCarga = (SELECT IdDocumento FROM SGAPedidoSalida WITH (NOLOCK) WHERE CONVERT(nvarchar(max), IdPedidoSalida) = m.IdDocumento) AND llp.IdLote = m.IdLote ORDER BY ', ' + IdPedido FOR XML PATH('')), 1, 2, '')) 
			                                        ELSE m.IdDocumento 
		                                        END) AS IdDocumento 
                                            , (CASE m.OrigenMovimiento 
                                                WHEN 0 THEN ( SELECT RazonSocial FROM Albaranes WITH (NOLOCK) INNER JOIN Clientes WITH (NOLOCK) ON Clientes.IdCliente = COALESCE(Albaranes.IdClienteDestino, Albaranes.IdCliente) WHERE Albaranes.IdAlbaran + '/' + convert(nvarchar, Albaranes.EjercicioAlbaran) = m.IdDocumento ) 
                                                WHEN 1 THEN ( SELECT RazonSocial FROM AlbaranCompra WITH (NOLOCK) INNER JOIN Proveedor WITH (NOLOCK) ON Proveedor.IdProveedor = AlbaranCompra.IdProveedor WHERE AlbaranCompra.IdAlbaran + '/' + convert(nvarchar, AlbaranCompra.EjercicioAlbaran) = m.IdDocumento ) 
                                                ELSE NULL 
                                                END ) AS Empresa
                                            , SUM(CASE WHEN TipoMovimiento = 1 THEN Unidades2 ELSE 0 END ) AS Entradas
                                            , SUM(CASE WHEN TipoMovimiento = 0 THEN Unidades2 ELSE 0 END ) AS Salidas
                                            , ROW_NUMBER() OVER(ORDER BY m.FechaMovimiento, m.TipoMovimiento) AS Orden 
	                                    FROM Movimientostock m  WITH (NOLOCK) 
                                        INNER JOIN Articulos WITH (NOLOCK) ON Articulos.IdArticulo = m.IdArticulo " +
									(queryInfo.ViewAlmacenes ? "INNER JOIN Almacen a WITH (NOLOCK) ON a.IdSysAlmacen = m.IdSysAlmacen " : "") +
									(filterAlmacen.Length > 0 ? "INNER JOIN Almacen ap WITH (NOLOCK) ON ap.IdSysAlmacen = m.IdSysAlmacen " : "") +
									(queryInfo.ViewPales || !string.IsNullOrEmpty(queryInfo.IdPale) || !string.IsNullOrEmpty(queryInfo.NumPale2) || !string.IsNullOrEmpty(queryInfo.NumPale) || !string.IsNullOrEmpty(queryInfo.IdPale2) ? "INNER JOIN Palet p WITH (NOLOCK) ON p.IdSysPalet = m.IdSysPalet " : "") + @"
                                      LEFT JOIN TipoMovimientoStock WITH (NOLOCK) ON TipoMovimientoStock.IdTipoMovimientoStock = m.IdTipoMovimientoStock " +
									(filter.Length > 0 ? "WHERE " + filter.ToString() : "") + "" +
									(filterAlmacen.Length > 0 ? (filter.Length > 0 ? "AND " + filterAlmacen.ToString() : "WHERE " + filterAlmacen.ToString()) : "") + @"
                                      GROUP BY " + columns.ToString() + (queryInfo.ViewDescripcion ? ", Articulos.DescripcionArticulo " : " ") +
									@"          , m.FechaMovimiento, m.IdTipoMovimientoStock, TipoMovimientoStock.TipoMovimientoStock, m.OrigenMovimiento, m.IdDocumento, m.TipoMovimiento, m.Observaciones, m.IdLote) t 
                                    GROUP BY " + columns.ToString().Replace("m.", "t.").Replace("p.", "t.").Replace("a.", "t.") + (queryInfo.ViewDescripcion ? ", t.DescripcionArticulo " : " ") +
									@"          , CAST( t.Fecha AS Date ), t.[Id. Tipo], t.Tipo, t.OrigenMovimiento, t.IdDocumento, t.Empresa 
                                    ORDER BY Orden";
			}

			// Saldo for each #tmp row is the sum of Entradas minus Salidas over rows with Orden up
			// to its own, so it starts at zero on the first listed day rather than at the opening
			// stock. Example: Orden 1 in 10, Orden 2 out 4 and Orden 3 in 6 give Saldo 10, 6 and
			// 12. Each row also carries the server id, or NULL when run locally.
			cmdTxt +=
@"
  SELECT " + columnsFinal.ToString().Replace("t.", "") + @"
      , Fecha " + (queryInfo.ViewDescripcion ? ", DescripcionArticulo " : "") + @"
      , [Id. Tipo]
                                , [Tipo]
                                , OrigenMovimiento 
                                , IdDocumento 
                                , Empresa
                                , Entradas
                                , Salidas
                                , (SELECT SUM(s.Entradas - s.Salidas) FROM #tmp AS s WHERE s.Orden <= a.Orden) AS Saldo       , " + (queryInfo.IdRegistroServidor == null ? "NULL" : (queryInfo.IdRegistroServidor.Value.ToString())) + @" AS IdRegistroServidor   FROM #tmp AS a 
                            ORDER BY Orden";

			// The shared default timeout is raised to five minutes for this batch and restored
			// after it.
			int oldTimeOut = DataRepository.Provider.DefaultCommandTimeout;
			DataRepository.Provider.DefaultCommandTimeout = 5 * 60;  // 5 min

			DataSet result = null;

			if (queryInfo.IdRegistroServidor != null)
			{
				// The remote run needs a production center registered for that server. With none,
				// null is returned and nothing is executed.
				var centroProductivoServidor = CentrosProductivosService.Instance.GetByIdRegistroServidor(queryInfo.IdRegistroServidor.Value);
				if (centroProductivoServidor.Count <= 0)
				{
					return result;
				}
				// The first production center's id is pasted as text wherever
				// @idSysCentroProductivo appears.
				cmdTxt = cmdTxt.Replace("@idSysCentroProductivo", centroProductivoServidor[0].IdSysCentroProductivo.ToString());
				result = QueryService.ExecuteOnServer((int)queryInfo.IdRegistroServidor, cmdTxt, 5 * 60);
			} else
			{
				result = QueryService.ExecuteQuery(cmdTxt);
			}

			DataRepository.Provider.DefaultCommandTimeout = oldTimeOut;

			return result;
		}

		/// <summary>
		/// Puts the delimiter, padded with spaces, between tokens, and adds nothing before the
		/// first one. Example: "a" then "b" with "," gives "a , b". Extra spaces around " AND " are
		/// harmless in SQL.
		/// </summary>
		private void AddToken(StringBuilder sb, string token, string delimiter)
		{
			if (sb.Length > 0)
				sb.AppendFormat(" {0} ", delimiter);
			sb.Append(token);
		}

		/// <summary>
		/// Collects every movement reached from an article and lot: forward along transfers out of
		/// it, or backward along transfers into it. The result is sorted by FechaMovimiento.
		/// </summary>
		public TList<MovimientoStock> Trazabilidad(string idArticulo, string idLote, bool adelante)
		{
			TList<MovimientoStock> result = new TList<MovimientoStock>();
			// List change events are switched off during the recursive Adds and switched back on
			// before sorting.
			result.RaiseListChangedEvents = false;
			// Influye lo que le llega en adelante o en atrás
			DoTrazabilidad(result, idArticulo, idLote, idArticulo, idLote, null, adelante);
			result.RaiseListChangedEvents = true;
			result.Sort("FechaMovimiento");
			return result;
		}

		/// <summary>
		/// Adds one article and lot's movements to result, then recurses into the other legs of its
		/// transfers. The original article and lot travel along unchanged, so the starting pair can
		/// be recognised at any depth.
		/// </summary>
		public void DoTrazabilidad(TList<MovimientoStock> result, string idArticuloOriginal,
			string idLoteOriginal, string idArticulo, string idLote, DateTime? fecha, bool adelante)
		{
			MovimientoStockQuery q1 = new MovimientoStockQuery();

			q1.AppendEquals(MovimientoStockColumn.IdArticulo, idArticulo);

			// An empty lot means every lot of the article. No warehouse filter is applied, so all
			// warehouses are included.
			if (!string.IsNullOrEmpty(idLote))
				q1.AppendEquals(MovimientoStockColumn.IdLote, idLote);

			// From the second level on, fecha limits the search to the transfer leg's day or later
			// when going forward, or to that day or earlier when going back. The comparison uses
			// yyyyMMdd text, so the time of day is ignored.
			if (fecha != null)
			{
				if (adelante)
					q1.AppendGreaterThanOrEqual("convert( char(8), FechaMovimiento, 112)", string.Format("{0:yyyyMMdd}", fecha));
				else
					q1.AppendLessThanOrEqual("convert( char(8), FechaMovimiento, 112)", string.Format("{0:yyyyMMdd}", fecha));
			}

			TList<MovimientoStock> list = Find(q1);

			foreach (MovimientoStock ms in list)
			{

				// For the starting article and lot, only exits are kept when tracing forward and
				// only entries when tracing back. Any other article or lot reached through a
				// transfer keeps all its movements in the date range. Example: going forward from
				// lot L1, an L1 entry is skipped but an L1 exit is kept.
				if (
					idArticulo != idArticuloOriginal || idLote != idLoteOriginal ||
					((adelante && ms.TipoMovimiento == (int)TipoMovimientoStock.Salida ||
					!adelante && ms.TipoMovimiento == (int)TipoMovimientoStock.Entrada))
					)
				{
					// Si estamos yendo hacia adelante los iniciales sólo influyen en su salida
					// y en su entrada, no se eliminan los movimientos anteriores si los hay
					// pero tampoco hay que irlos a buscar
					result.Add(ms);
				}

				// Only transfer movements lead to other articles or lots; their other legs come
				// from GetByTransaction.
				if (ms.IdTransaccion != null)
				{
					if (ms.OrigenMovimiento == (int)MovimientosStockOrigen.Transferencia || ms.OrigenMovimiento == (int)MovimientosStockOrigen.TransferenciaTerminal)
					{
						TList<MovimientoStock> listSources = GetByTransaction((long)ms.IdTransaccion);

						foreach (MovimientoStock ms2 in listSources)
						{
							if (ms2.IdMovimientoStock != ms.IdMovimientoStock)
							{
								// Legs with the same article and lot are skipped, because the
								// query above already covers that pair in every warehouse. Entry
								// legs are followed forward and exit legs backward, each from the
								// leg's own date.
								if (ms2.IdArticulo != idArticulo || ms2.IdLote != idLote)
								{
                                    if (ms2.TipoMovimiento == 1 && adelante || ms2.TipoMovimiento == 0 && !adelante)
									{
										DoTrazabilidad(result, idArticuloOriginal, idLoteOriginal, ms2.IdArticulo, ms2.IdLote, 
											ms2.FechaMovimiento, adelante);
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Guarda una lista de mermas de stock
		/// </summary>
		/// <param name="lista"></param>
		/// <param name="fechaMov"></param>
		/// <param name="origenMov"></param>
		public void SaveMermas(List<ILoteStock> lista, DateTime fechaMov, int origenMov)
		{
			// Each item is passed on only if no earlier item repeats it, so the first of several
			// equal items wins. Example: A/5/L1, A/5/L1, A/3/L1 passes items 0 and 2.
			for (int i = 0; i < lista.Count; i++)
			{
				if (!isDuplicated(lista, i))
				{
					SaveMermas(lista[i], fechaMov, origenMov);
				}
			}
		}

		/// <summary>
		/// Guarda una lista de mermas de stock
		/// </summary>
		/// <param name="lista"></param>
		/// <param name="doc"></param>
		/// <param name="fechaMov"></param>
		/// <param name="origenMov"></param>
		public void SaveMermas(List<ILoteStock> lista, IDocumentId doc, DateTime fechaMov, int origenMov)
		{
			// Same duplicate skipping as above, with one shared document for every item.
			for (int i = 0; i < lista.Count; i++)
			{
				if (!isDuplicated(lista, i))
				{
					SaveMermas(lista[i], doc, fechaMov, origenMov);
				}
			}
		}

		/// <summary>
		/// Compares the item at index with every earlier item on article, units and lot. Only
		/// earlier items count, so the first copy is never reported. Null entries compare equal
		/// through ?., so a second null entry counts as a duplicate. A list of n items needs about
		/// n²/2 comparisons overall.
		/// </summary>
		public bool isDuplicated(List<ILoteStock> lista, int index)
		{
			//Comprueba que no esté duplicado el movimiento
			for (int i = 0; i < index; i++)
			{
				if (lista[i]?.IdArticulo == lista[index]?.IdArticulo && lista[i]?.Unidades == lista[index]?.Unidades)
				{
					if (lista[i]?.IdLote == lista[index]?.IdLote)
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Guarda una merma de stock
		/// </summary>
		/// <param name="lote"></param>
		/// <param name="fechaMov"></param>
		/// <param name="origenMov"></param>
		public void SaveMermas(ILoteStock lote, DateTime fechaMov, int origenMov)
		{
			// Uses the item itself as the document when it implements IDocumentId; otherwise doc
			// is null.
			SaveMermas(lote, lote as IDocumentId, fechaMov, origenMov);
		}

		private MovimientoStock CreateMerma(ILoteStock lote, DateTime fechaMov, int origenMov)
		{
            MovimientoStock oMerma = AppService.Create<MovimientoStock>();
            oMerma.IdLote = lote.IdLote;
			oMerma.IdArticulo = lote.IdArticulo;
			oMerma.IdUnidadBase = lote.IdUnidadBase;
			oMerma.Unidades = lote.Unidades;
			oMerma.IdSysAlmacen = lote.Almacen;
			oMerma.OrigenMovimiento = origenMov;
			oMerma.IdTipoMovimientoStock = (int)TipoMovimientoStockEspecial.MermaProduccionNoPropia;
			oMerma.FechaMovimiento = fechaMov;
            oMerma.IdSysFormula = lote.IdSysFormula;
			
			return oMerma;
		}

		private void CreateDocumentMerma(IDocumentId doc, ref MovimientoStock merma)
		{
			if (doc != null)
			{
				merma.IdUnico = doc.IdDocument;
				merma.IdDocumento = doc.IdDocument;

				IDocumentItem lin = doc as IDocumentItem;
				if (lin != null)
				{
					merma.IdTransaccion = lin.IdDocumentItem;
				}
			}
		}

		private bool AlreadySaved(MovimientoStock merma)
		{
            TList<MovimientoStock> lMoves = instance.GetByTransaction(merma.IdTransaccion.GetValueOrDefault());
            foreach (MovimientoStock move in lMoves)
			{
				if (move?.IdArticulo == merma?.IdArticulo &&
					move?.Unidades == merma?.Unidades &&
					move?.IdLote == merma?.IdLote &&
					move?.TipoMovimiento == merma?.TipoMovimiento)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Guarda una merma de stock
		/// </summary>
		/// <param name="lote"></param>
		/// <param name="fechaMov"></param>
		/// <param name="origenMov"></param>
        public void SaveMermas(ILoteStock lote, IDocumentId doc, DateTime fechaMov, int origenMov, int tipoMovimiento)
        {
        }

        /// <summary>
        /// Registra una merma de stock
        /// </summary>
        /// <param name="lote"></param>
        /// <param name="doc"></param>
        /// <param name="fechaMov"></param>
        /// <param name="origenMov"></param>
        public void SaveMermas(ILoteStock lote, IDocumentId doc, DateTime fechaMov, int origenMov)
		{
			try
			{
				// Calls the five-argument overload with Entrada as the movement type. Any
				// exception is logged under "SAVEMERMAS exception" and not rethrown, so a list
				// call goes on with the next item.
				SaveMermas(lote, doc, fechaMov, origenMov, (int)TipoMovimientoStock.Entrada);
            }
            catch (Exception ex)
            {
                AltrixApp.Logger.Error("SAVEMERMAS exception", ex);
            }
        }

		#region [-> Netejador <-]

		/// <summary>
		/// Prové que en alguna altra ocasió ha estat agrupat
		/// </summary>
		/// <param name="idSysAlmacen">IdSysAlmacen, el que es cridi</param>
		/// <param name="siloAgrupado"></param>
		/// <returns></returns>
		public TList<MovimientoStock> GetOrdered(int idSysAlmacen, bool siloAgrupado)
		{
			// The empty query adds no article condition, so movements of every article in the
			// warehouse are returned.
			return GetOrdered(new MovimientoStockQuery(), idSysAlmacen, null, null, 1, siloAgrupado);
		}
		/// <summary>
		/// Prové que en alguna altra ocasió ha estat agrupat per a l'article i magatzem
		/// </summary>
		/// <param name="idArticulo">IdArticulo</param>
		/// <param name="idSysAlmacen">IdSysAlmacen, el que es cridi</param>
		/// <param name="siloAgrupado"></param>
		/// <returns></returns>
		public TList<MovimientoStock> GetOrdered(string idArticulo, int idSysAlmacen, bool siloAgrupado)
		{
			return GetOrdered(idArticulo, idSysAlmacen, null, null, 1, siloAgrupado);
		}
		/// <summary>
		/// Prové que en alguna altra ocasió ha estat agrupat per a l'article i magatzem
		/// </summary>
		/// <param name="idSysArticulo">IdSysArticulo</param>
		/// <param name="idSysAlmacen">IdSysAlmacen, destí</param>
		/// <returns></returns>
		public TList<MovimientoStock> GetOrdered(long idSysArticulo, int idSysAlmacen, bool siloAgrupado)
		{
			return GetOrdered(idSysArticulo, idSysAlmacen, null, null, 1, siloAgrupado);
		}
		/// <summary>
		/// Prové que en alguna altra ocasió ha estat agrupat per a l'article i magatzem
		/// </summary>
		/// <param name="idSysArticulo">IdSysArticulo</param>
		/// <param name="idSysAlmacen">IdSysAlmacen, destí</param>
		/// <param name="idLote">IdLote</param>
		/// <param name="fecha">Fecha, si és null tots els movimients se seleccionen</param>
		/// <param name="modoPrecio"></param>
		/// <param name="siloAgrupado"></param>
		/// <returns></returns>
		public TList<MovimientoStock> GetOrdered(long? idSysArticulo, int? idSysAlmacen, string idLote, DateTime? fecha, int modoPrecio,
			bool siloAgrupado)
		{
			// An idSysArticulo is first turned into its IdArticulo; a null one leaves the article
			// unfiltered.
			return GetOrdered(idSysArticulo != null ? ArticulosService.Instance.GetIdArticulo((long)idSysArticulo) : null, idSysAlmacen, idLote, fecha, modoPrecio, siloAgrupado);
		}
		/// <summary>
		/// Prové que en alguna altra ocasió ha estat agrupat el silo per a l'article i magatzem
		/// </summary>
		/// <param name="idArticulo">IdArticulo</param>
		/// <param name="idSysAlmacen">IdSysAlmacen, destí</param>
		/// <param name="idLote">IdLote</param>
		/// <param name="fecha">Fecha, si és null tots els movimients se seleccionen</param>
		/// <param name="modoPrecio"></param>
		/// <param name="siloAgrupado"></param>
		/// <returns></returns>
		public TList<MovimientoStock> GetOrdered(string idArticulo, int? idSysAlmacen, string idLote, DateTime? fecha, int modoPrecio, bool siloAgrupado)
		{
			// A null or empty article id adds no article condition.
			MovimientoStockQuery query = new MovimientoStockQuery();
			if (!string.IsNullOrEmpty(idArticulo))
				query.AppendEquals(MovimientoStockColumn.IdArticulo, idArticulo);

			return GetOrdered(query, idSysAlmacen, idLote, fecha, modoPrecio, siloAgrupado);
		}
		/// <summary>
		/// All overloads end here. This one adds date, warehouse, lot and still-in-stock conditions
		/// to the query, then sorts by date in the direction modoPrecio selects.
		/// </summary>
		private TList<MovimientoStock> GetOrdered(MovimientoStockQuery query, int? idSysAlmacen, string idLote, DateTime? fecha, int modoPrecio, 
			bool siloAgrupado)
		{
			// fecha keeps movements up to the end of that day, by comparing yyyyMMdd text; null
			// keeps all dates.
			if (fecha != null)
				query.AppendLessThanOrEqual("convert( nvarchar(8), FechaMovimiento, 112)", ((DateTime)fecha).ToString("yyyyMMdd"));
			if (idSysAlmacen != null)
			{
				// siloAgrupado replaces the warehouse equality with IN over the query text that
				// StockService.GetAlmacenAgrupadoQuery returns for that warehouse.
				if (!siloAgrupado)
					query.AppendEquals(MovimientoStockColumn.IdSysAlmacen, ((int)idSysAlmacen).ToString());
				else
					query.AppendInQuery(MovimientoStockColumn.IdSysAlmacen,
						StockService.Instance.GetAlmacenAgrupadoQuery((int)idSysAlmacen));
			}
			if (!string.IsNullOrEmpty(idLote))
				query.AppendEquals(MovimientoStockColumn.IdLote, idLote);

			// Keeps only movements whose article, warehouse and lot still have a Stock row, with
			// two null lots counted as a match. The subquery refers to the outer table by its
			// name, MovimientoStock.
			query.AppendInQuery(MovimientoStockColumn.IdArticulo,
				@"select IdArticulo FROM Stock 
where Stock.IdArticulo=MovimientoStock.IdArticulo and Stock.IdSysAlmacen=MovimientoStock.IdSysAlmacen and
(Stock.IdLote=MovimientoStock.IdLote or (Stock.IdLote is null and MovimientoStock.IdLote is null))");

			// modoPrecio 2 returns the newest movements first; any other value returns them oldest
			// first.
			return Find(query, modoPrecio == 2 ? "FechaMovimiento desc" : "FechaMovimiento");
		}

		/// <summary>
		/// Obtiene una lista de movimientos de stock por documento y origen
		/// </summary>
		/// <param name="idDocumento"></param>
		/// <param name="origenMovimiento"></param>
		/// <returns></returns>
		public List<ILoteStock> GetMermas(string idDocumento, int origenMovimiento)
		{
			// Without a transaction id, every matching movement of the document is returned.
			return GetMermas(idDocumento, origenMovimiento, null);
		}

		/// <summary>
		/// Obtiene una lista de movimientos de stock por documento y origen
		/// </summary>
		/// <param name="idDocumento"></param>
		/// <param name="origenMovimiento"></param>
		/// <param name="idTransaccion"></param>
		/// <returns></returns>
		public List<ILoteStock> GetMermas(string idDocumento, int origenMovimiento, long? idTransaccion)
		{
			List<ILoteStock> result = new List<ILoteStock>();
			// The WHERE text joins the quote-escaped document, the MermaProduccionNoPropia type,
			// the origin and, when given, IdTransaccion. The result is cast with as, and each
			// movement is added to the list as an ILoteStock.
			TList<MovimientoStock> lMoves = Find(string.Format("idDocumento='{0}' and idTipoMoVimientoStock={1} and origenmovimiento={2}{3}", new object[] 
				{ EscapeSql(idDocumento), (int)TipoMovimientoStockEspecial.MermaProduccionNoPropia,
					origenMovimiento, !idTransaccion.HasValue ? string.Empty :  
				 " and IdTransaccion=" + idTransaccion.Value.ToString() })) as TList<MovimientoStock>;

			foreach (var item in lMoves)
				result.Add(item);

			return result;
		}

		#endregion
	}
}
