/*
 * Reads and changes warehouse stock rows for articles and builds the stock reports. Simple lookups
 * filter the Stock table by article, warehouse, lot and formula, and can widen one warehouse to
 * its grouped set through the SQL text that GetAlmacenAgrupadoQuery returns. Writers such as
 * SetStock and Delete send hand-built SQL through QueryService and escape the quoted strings with
 * EscapeSqlLiteral. The FIFO helpers take stock rows ordered by FechaAlta and trim them to a
 * requested quantity, adding a '---' lot line for any shortfall, while the detailed-stock helpers
 * rebuild lot layers by replaying ordered movements. The report methods assemble one large SELECT
 * from StockQueryInfo flags, read either the current Stock table or the summed MovimientoStock
 * history, and relate the result to pending order lines in a DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.ProcessDataObjects;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// This class implements all public operations on the Stock entity.
    /// </summary>
    [CLSCompliant(true)]
    public partial class StockService : StockServiceBase
    {
        #region Fields

        /// <summary>
        /// Backing field for the Instance property. It stays null until the first read of Instance
        /// creates the shared service.
        /// </summary>
        static StockService instance;

        #endregion Fields

        #region Constructor

        public StockService()
        {
        }

        #endregion Constructor

        /// <summary>
        /// Método para obtener el stock actual de un artículo en un almacén.
        /// </summary>
        /// <param name="idSysAlmacen"></param>
        /// <returns></returns>
        public decimal GetTotalStockByIdSysAlmacen(long idSysAlmacen)
        {
            // Sums the Stock column over every row of the warehouse, across all articles and lots,
            // with no unit conversion, so rows kept in different base units are added as raw
            // numbers. The id is numeric, so it is formatted straight into the SQL without quotes.
            return QueryService.ExecuteScalar<decimal>(String.Format("SELECT SUM(Stock) FROM Stock WHERE IdsysAlmacen={0}", idSysAlmacen));
        }

        /// <summary>
        /// Método para borrar una entrada de stock
        /// </summary>
        /// <param name="idArticulo"></param>
        /// <param name="idSysAlmacen"></param>
        /// <param name="idLote"></param>
        /// <returns></returns>
        public bool Delete(string idArticulo, int idSysAlmacen, string idLote)
        {
            // An article is required. An empty or null id throws before any SQL is built, so a
            // call can never delete the rows of every article in the warehouse.
            if (String.IsNullOrEmpty(idArticulo))
                throw new ArgumentNullException("idArticulo", "Es necesario informar el artículo del que borrar el stock");

            StringBuilder query = new StringBuilder();
            // Single quotes in the article id are doubled before it goes inside the quoted
            // literal, so a'b is sent as 'a''b'. The warehouse id is numeric and is not quoted.
            query.AppendFormat("DELETE Stock WHERE IdArticulo = '{0}' AND IdSysAlmacen = {1}", EscapeSqlLiteral(idArticulo), idSysAlmacen);

            // An empty or null lot deletes only the row whose IdLote is NULL, not every lot of the
            // article. SetStock relies on the same rule when it forwards a zero quantity here.
            if (!String.IsNullOrEmpty(idLote))
                query.AppendFormat(" AND IdLote = '{0}'", EscapeSqlLiteral(idLote));
            else
                query.Append(" AND IdLote IS NULL");

            // Returns true when at least one row was deleted. When no row matched it returns
            // false, which callers must not treat as an error.
            return (QueryService.ExecuteNonQuery(query.ToString()) > 0);
        }

        public Stock GetStockActual(string idArticulo, int? idSysAlmacen, string idLote)
        {
            // An empty string is treated like null, so the lookup below receives null for a
            // missing lot.
            if (idLote == String.Empty)
                idLote = null;

            // Only the first match is returned, and any further rows for the same key are ignored.
            // An empty result gives null instead of throwing.
            TList<Stock> lista = GetStock(idArticulo, idSysAlmacen, idLote);

            if (lista.Count > 0)
                return lista[0];
            else
                return null;
        }

        public decimal GetStockActualSinLote(string idArticulo, int? idSysAlmacen, bool siloAgrupado)
        {
            var sb = new StringBuilder();
            // Adds up positive stock of the article, or of every article when idArticulo is empty,
            // across all lots. Each row is converted from its own base unit to the article's base
            // unit with dbo.GetQuantity, rows with zero or negative stock are left out, and a
            // conversion that yields NULL counts as 0.
            sb.AppendFormat(@"
Select sum(coalesce(dbo.GetQuantity(stock, s.idunidadbase, a.idunidadbase),0)) 
from Stock s inner join articulos a on a.idarticulo = s.idarticulo
where Stock > 0 ");

            if (!String.IsNullOrEmpty(idArticulo))
                sb.AppendFormat(" AND s.IdArticulo = '{0}'", EscapeSqlLiteral(idArticulo));

            if (idSysAlmacen.HasValue)
            {
                // With siloAgrupado the single warehouse is widened to its grouped set, the ids
                // returned by the subquery from GetAlmacenAgrupadoQuery. Without it only the exact
                // warehouse is summed.
                if (!siloAgrupado)
                    sb.AppendFormat(" AND s.IdSysAlmacen = {0}", idSysAlmacen);
                else
                    sb.AppendFormat(" AND s.IdSysAlmacen IN ({0})", GetAlmacenAgrupadoQuery(idSysAlmacen.Value));
            }
            // SUM over no rows gives NULL, and the nullable scalar turns that into 0 here, so an
            // article with no positive stock returns 0.
            return QueryService.ExecuteScalar<decimal?>(sb.ToString()) ?? 0;
        }

        public void GetStockActual(string idArticulo, int? idSysAlmacen, string idLote, ref decimal? stock)
        {
            StringBuilder query = new StringBuilder();
            // The ref value is reset to 0 first, then overwritten by the scalar result of the
            // query.
            stock = 0;

            // Reads the raw Stock value of one row with no unit conversion. The article filter
            // opens the WHERE clause, and the warehouse and lot filters are joined to it with AND.
            query.AppendFormat("Select stock from Stock where");
            if (!String.IsNullOrEmpty(idArticulo))
                query.AppendFormat(" IdArticulo = '{0}'", EscapeSqlLiteral(idArticulo));
            if (idSysAlmacen.HasValue)
                query.AppendFormat(" AND IdSysAlmacen = {0}", idSysAlmacen);
            // Unlike Delete, only null selects the row whose IdLote IS NULL here. An empty string
            // is looked up as the literal lot ''.
            if (idLote != null)
            {
                query.AppendFormat(" AND IdLote = '{0}'", EscapeSqlLiteral(idLote));
            }
            else
            {
                query.AppendFormat(" AND IdLote is null ");
            }
            stock = QueryService.ExecuteScalar<decimal?>(query.ToString());
        }

        public void GetStockAt(string idArticulo, int? idSysAlmacen, string idLote, DateTime? fecha, ref decimal? stock, long? idSysPalet = null)
        {
            StringBuilder query = new StringBuilder();
            stock = 0;

            // Rebuilds stock at a date from the movement history. Movements with TipoMovimiento 1
            // add Unidades2 and any other type subtracts it, up to and including the whole day of
            // fecha, compared as yyyyMMdd text. Example: +10, -3 and +5 on or before that day give
            // 12. A null fecha formats as an empty literal, and no date string compares less than
            // or equal to it, so the sum is then 0.
            query.AppendFormat
                    (
                        @"SELECT COALESCE( SUM( CASE WHEN TipoMovimiento = 1 THEN Unidades2 ELSE -Unidades2 END ), 0 ) 
                    FROM MovimientoStock
                    WHERE convert( char(8), FechaMovimiento, 112) <= '{0:yyyyMMdd}' ",
                        fecha
                    );
            // Each filter is optional. An empty article, no warehouse, an empty lot or no pallet
            // widens the total to every movement that passes the date test, and an empty lot here
            // means all lots, not the NULL lot.
            if (!String.IsNullOrEmpty(idArticulo))
                query.AppendFormat(" AND IdArticulo = '{0}'", EscapeSqlLiteral(idArticulo));
            if (idSysAlmacen.HasValue)
                query.AppendFormat(" AND IdSysAlmacen = {0}", idSysAlmacen);
            if (!String.IsNullOrEmpty(idLote))
                query.AppendFormat(" AND IdLote = '{0}'", EscapeSqlLiteral(idLote));
            if (idSysPalet != null)
                query.AppendFormat(" AND IdSysPalet = {0}", idSysPalet);

            // COALESCE makes the query return 0 rather than NULL when no movement matches. The
            // null check only covers a missing result, in which case stock keeps the 0 set above.
            Object valor = QueryService.ExecuteScalar(query.ToString());
            if (valor != null)
                stock = Convert.ToDecimal(valor);
        }

        public TList<Stock> GetByIdSysArticuloIdSysAlmacen(long idSysArticulo, int idSysAlmacen, bool siloAgrupado)
        {
            // Maps the numeric article key to its article code through ArticulosService, then runs
            // the code-based lookup. Several IdSys overloads below follow this same pattern.
            return GetByIdArticuloIdSysAlmacen(ArticulosService.Instance.GetIdArticulo(idSysArticulo), idSysAlmacen, siloAgrupado);
        }

        public TList<Stock> GetByIdArticuloIdSysAlmacen(string idArticulo, int idSysAlmacen, bool siloAgrupado)
        {
            // Starts from a fresh StockQuery so the shared builder adds only the article and
            // warehouse conditions.
            return InternalGetByIdArticuloIdSysAlmacen(new StockQuery(), idArticulo, idSysAlmacen, siloAgrupado);
        }

        public TList<Stock> GetByIdArticuloIdLote(string idArticulo, string idLote)
        {
            StockQuery query = new StockQuery();
            query.AppendEquals(StockColumn.IdArticulo, idArticulo);
            // With no lot the query returns every lot of the article in any warehouse, because no
            // warehouse condition is added here.
            if(!string.IsNullOrEmpty(idLote))
                query.AppendEquals(StockColumn.IdLote, idLote);
            return Find(query);
        }

        public TList<Stock> GetByIdArticuloIdLoteIdSysFormula(string idArticulo, string idLote, long? IdSysFormula)
        {
            StockQuery query = new StockQuery();
            query.AppendEquals(StockColumn.IdArticulo, idArticulo);
            if (!string.IsNullOrEmpty(idLote))
                query.AppendEquals(StockColumn.IdLote, idLote);
            // A formula filter is added only for a positive id. Null, zero and negative ids return
            // rows of every formula.
            if(IdSysFormula.HasValue && IdSysFormula > 0)
                query.AppendEquals(StockColumn.IdSysFormula, IdSysFormula.ToString());
            return Find(query);
        }

        public TList<Stock> GetByIdSysArticuloIdSysAlmacenIdSysFormula(long idSysArticulo, int idSysAlmacen, long? idSysFormula, bool siloAgrupado)
        {
            // Maps the article code first. The formula and grouping rules are applied by
            // InternalGetByIdArticuloIdSysAlmacenIdSysFormula.
            return InternalGetByIdArticuloIdSysAlmacenIdSysFormula(new StockQuery(), ArticulosService.Instance.GetIdArticulo(idSysArticulo), idSysAlmacen, idSysFormula, siloAgrupado);
        }

        public TList<Stock> GetByIdSysArticuloIdLote(long idSysArticulo, string idLote)
        {
            // Same article-code mapping as above, followed by the article-and-lot lookup, which
            // has no warehouse condition.
            return GetByIdArticuloIdLote(ArticulosService.Instance.GetIdArticulo(idSysArticulo), idLote);
        }

        public TList<Stock> GetByIdSysArticuloIdSysAlmacenIdLote(long idSysArticulo, int idSysAlmacen, string idLote, bool siloAgrupado)
        {
            // Same article-code mapping as above, followed by the article, warehouse and lot
            // lookup with its grouping rules.
            return GetByIdArticuloIdSysAlmacenIdLote(ArticulosService.Instance.GetIdArticulo(idSysArticulo), idSysAlmacen, idLote, siloAgrupado);
        }

        public TList<Stock> GetByIdArticuloIdSysAlmacenIdLote(string _idArticulo, int _idSysAlmacen, string _idLote, bool siloAgrupado)
        {
            TList<Stock> r = null;

            // Without grouping this is an exact key lookup through the base class, wrapped in a
            // list of zero or one row so both branches return the same type.
            if (!siloAgrupado)
            {
                r = new TList<Stock>();
                Stock stock = base.GetByIdArticuloIdSysAlmacenIdLote(_idArticulo, _idSysAlmacen, _idLote);
                if (stock != null)
                    r.Add(stock);
            }
            else
            {
                // With grouping, an empty lot means the NULL lot. The matching rows from every
                // grouped warehouse are returned sorted by FechaAlta, oldest first.
                StockQuery query = new StockQuery();
                if (String.IsNullOrEmpty(_idLote))
                    query.AppendIsNull(StockColumn.IdLote);
                else
                    query.AppendEquals(StockColumn.IdLote, _idLote);

                r = InternalGetByIdArticuloIdSysAlmacen(query, _idArticulo, _idSysAlmacen, siloAgrupado);
                r.Sort("FechaAlta");
            }
            return r;
        }

        private TList<Stock> InternalGetByIdArticuloIdSysAlmacenIdSysFormula(StockQuery query, string idArticulo, int idSysAlmacen, long? IdSysFormula, bool siloAgrupado)
        {
            // Adds to the caller's query, so any conditions already on it stay in force.
            query.AppendEquals(StockColumn.IdArticulo, idArticulo);

            if (!siloAgrupado)
            {
                // The formula subquery admits both the given formula and stock with no formula in
                // this warehouse, as built by GetIdSysFormulaAgrupadoQuery.
                query.AppendEquals(StockColumn.IdSysAlmacen, idSysAlmacen.ToString());
                if (IdSysFormula.HasValue)
                    query.AppendInQuery(StockColumn.IdSysFormula, GetIdSysFormulaAgrupadoQuery(IdSysFormula.Value, idSysAlmacen));
            }
            else 
            {
                // Grouped lookups match the whole warehouse group, and the allowed formulas come
                // from GetIdSysFormulaAlmacenAgrupadoQuery for the given warehouse.
                query.AppendInQuery(StockColumn.IdSysAlmacen, GetAlmacenAgrupadoQuery(idSysAlmacen));
                if (IdSysFormula.HasValue)
                    query.AppendInQuery(StockColumn.IdSysFormula, GetIdSysFormulaAlmacenAgrupadoQuery(IdSysFormula.Value, idSysAlmacen));
            }

            return Find(query);
        }

        /// <summary>
        /// Shared by most lookups. It adds the article and either the exact warehouse or the
        /// grouped set, then runs the query once, and callers pass in a query that already carries
        /// their lot or formula conditions.
        /// </summary>
        private TList<Stock> InternalGetByIdArticuloIdSysAlmacen(StockQuery query, string idArticulo, int idSysAlmacen, bool siloAgrupado)
        {
            query.AppendEquals(StockColumn.IdArticulo, idArticulo);

            if (!siloAgrupado)
                query.AppendEquals(StockColumn.IdSysAlmacen, idSysAlmacen.ToString());
            else
                query.AppendInQuery(StockColumn.IdSysAlmacen, GetAlmacenAgrupadoQuery(idSysAlmacen));
            return Find(query);
        }

        internal string GetIdSysFormulaAgrupadoQuery(long idSysFormula, int idSysAlmacen)
        {
            // Returns SQL text rather than data, meant for an IN (...) condition. It unites the
            // given formula, when stock of it exists in the warehouse, with the formula column of
            // rows in that warehouse that have none. Both numbers are formatted directly into the
            // text.
            var result = string.Format(
@"select IdSysFormula FROM Stock WHERE IdSysFormula = {0} AND IdSysAlmacen = {1}
            UNION 
            SELECT IdSysFormula FROM STOCK WHERE IdSysFormula IS NULL AND IdSysAlmacen = {1}"
            , idSysFormula, idSysAlmacen);

            return result;
        }

        internal string GetIdSysFormulaAlmacenAgrupadoQuery(long idSysFormula, int idSysAlmacen)
        {
            // Returns SQL text for an IN condition. Both halves keep stock rows of the given
            // warehouse itself whose formula is the given one or missing. The joins to H and P
            // only repeat rows, and UNION folds them back into distinct values.
            var result = string.Format(
@"select S.IdSysFormula from Almacen A inner join Almacen H  on H.NodePath like A.NodePath+'%'
            INNER JOIN Stock s on s.IdSysAlmacen = A.IdSysAlmacen
            where A.IdSysAlmacen={1} AND (s.IdSysFormula = {0} OR IdSysFormula is null)
            UNION
            select s.IdSysFormula from Almacen A 
			inner join Almacen P on P.IdSysAlmacen=A.IdSysParentAlmacen
            inner join Almacen H on H.NodePath like P.NodePath+'%' 
			INNER JOIN Stock s on s.IdSysAlmacen = A.IdSysAlmacen
            where A.IdSysAlmacen={1} AND (s.IdSysFormula = {0} OR IdSysFormula is null)"
            , idSysFormula, idSysAlmacen);
            return result;
        }

        internal string GetAlmacenAgrupadoQuery(int idSysAlmacen)
        {
            // Returns SQL text for the grouped warehouse set used by every siloAgrupado branch.
            // The first half takes every warehouse whose NodePath starts with this warehouse's
            // NodePath, meaning itself and its descendants. The second half does the same from its
            // parent, which adds siblings and their descendants. Example: if the parent's NodePath
            // is P, every warehouse whose path starts with P is included. A warehouse with no
            // parent gets only the first half, because the inner join to the parent finds no row.
            var result = string.Format(
@"select H.IdSysAlmacen from Almacen A inner join Almacen H  on H.NodePath like A.NodePath+'%' where A.IdSysAlmacen={0}
            UNION
            select H.IdSysAlmacen from Almacen A inner join Almacen P on P.IdSysAlmacen=A.IdSysParentAlmacen
            inner join Almacen H on H.NodePath like P.NodePath+'%' 
            where A.IdSysAlmacen={0}"
            , idSysAlmacen);
            return result;
        }

        /// <summary>
        /// Removes a layer. When that leaves two adjacent layers of the same article, warehouse and
        /// lot, the earlier one is folded into the later one, its quantity converted to the later
        /// layer's base unit, and the step repeats further back. The stock passed in must be in the
        /// list. Example: removing B from [A lot X 4, B lot Y 0, C lot X 6] leaves A and C
        /// adjacent, so C becomes 10, A is removed, and the result is [C lot X 10].
        /// </summary>
        private void RemoveStock(TList<Stock> lista, Stock stock)
        {
            int index = lista.IndexOf(stock);
            lista.Remove(stock);
            // After the removal, index points at the entry that followed the removed one. Index 0
            // has no previous entry and an index equal to Count has no next one, so no merge is
            // tried in those cases.
            if (index != 0 && index < lista.Count)
            {
                Stock previous = lista[index - 1];
                Stock next = lista[index];
                if (previous.IdArticulo == next.IdArticulo
                    && previous.IdSysAlmacen == next.IdSysAlmacen
                    && previous.IdLote == next.IdLote)
                {
                    next.Stock += ConversionUnidadesService.GetQuantity(previous.Stock, previous.IdUnidadBase, next.IdUnidadBase);
                    // The recursive call removes the layer just folded, and the merged layer then
                    // becomes its successor's neighbour check, so merges can chain backwards
                    // through the list.
                    RemoveStock(lista, previous);
                }
            }
        }

        public void SetStockAt(string idArticulo, int idSysAlmacen, string idLote)
        {
            // Uses the current moment, so every movement up to the end of today is counted.
            SetStockAt(idArticulo, idSysAlmacen, idLote, DateTime.Now);
        }

        public void SetStockAt(string idArticulo, int idSysAlmacen, string idLote, DateTime fecha)
        {
            if (String.IsNullOrEmpty(idArticulo))
                throw new ArgumentNullException("idArticulo", "Es necesario informar el artículo para el que actualizar el stock");
            // Unlike Delete and SetStock, this method requires a lot.
            if (String.IsNullOrEmpty(idLote))
                throw new ArgumentNullException("idLote", "Es necesario informar el lote para el que actualizar el stock");

            decimal? stock = default(decimal?);
            // The recomputed total is written with SetStock, so a zero total deletes the lot's row
            // and a nonzero one updates it. Nothing is inserted when the row is missing.
            GetStockAt(idArticulo, idSysAlmacen, idLote, fecha, ref stock);
            SetStock(idArticulo, idSysAlmacen, idLote, stock);
        }

        public bool SetStock(string idArticulo, int idSysAlmacen, string idLote, decimal? value)
        {
            if (String.IsNullOrEmpty(idArticulo))
                throw new ArgumentNullException("idArticulo", "Es necesario informar el artículo del que borrar el stock");

            // Null and zero both remove the row through Delete instead of storing a zero quantity,
            // so zero-stock rows are not kept.
            if (value.GetValueOrDefault(decimal.Zero) == decimal.Zero)
                return Delete(idArticulo, idSysAlmacen, idLote);

            StringBuilder query = new StringBuilder();
            // The decimal is turned into text with the current culture, and any comma is swapped
            // for a dot so SQL reads it as a number. Example: 12,5 becomes 12.5.
            query.AppendFormat("UPDATE Stock SET Stock = {2} WHERE IdArticulo = '{0}' AND IdSysAlmacen = {1}", EscapeSqlLiteral(idArticulo), idSysAlmacen, value.Value.ToString().Replace(',', '.'));

            if (!String.IsNullOrEmpty(idLote))
                query.AppendFormat(" AND IdLote = '{0}'", EscapeSqlLiteral(idLote));
            else
                query.Append(" AND IdLote IS NULL");

            // Returns false when no row matched. The method never inserts a missing row.
            return (QueryService.ExecuteNonQuery(query.ToString()) > 0);
        }

        public TList<Stock> GetFIFO(long idSysArticulo, int? idSysAlmacen, decimal unidades, bool siloAgrupado)
        {
            decimal total;
            // Short form: mermas are generated, no lots are excluded and the achieved total is
            // discarded.
            return GetFIFO(idSysArticulo, idSysAlmacen, unidades, true, siloAgrupado, out total);
        }

        public TList<Stock> GetFIFO(long idSysArticulo, int? idSysAlmacen, decimal unidades, bool generaMermas, bool siloAgrupado, out decimal total, bool descartaLoteDesconocido = false, bool getStockFromSilo = false)
        {
            total = decimal.Zero;
            // Loads the article's stock oldest first (FechaAlta ascending, price mode 1) across
            // all lots, and can leave out the unknown lot.
            TList<Stock> lista = GetOrderedStock(idSysArticulo, idSysAlmacen, null, default(DateTime?), siloAgrupado, descartaLoteDesconocido);
            // With getStockFromSilo and exactly one row, that row is returned carrying the
            // requested units as its quantity, even if it holds less. No shortfall line is added
            // and total stays 0.
            if (lista.Count == 1 & getStockFromSilo)
            {
                Stock createdStock;
                createdStock = lista[0];
                createdStock.Stock = unidades;
                return lista;
            }

            // Trims the ordered rows to the requested quantity and changes each kept entity's
            // Stock to the amount taken from it. Example: unidades 15 over rows of 10, 8 and 6
            // keeps 10 and 5, drops the third, and leaves total at 15. The index advances only
            // when a row is kept.
            for (int i = 0; i < lista.Count; )
            {
                Stock stock = lista[i];
                decimal needed = Math.Min(unidades - total, stock.Stock);
                // Rows left after the target is reached, and rows with zero or negative stock,
                // give a non-positive amount and are removed.
                if (needed <= decimal.Zero)
                    lista.RemoveAt(i);
                else
                {
                    stock.Stock = needed;
                    total += needed;
                    i++;
                }
            }

            // A shortfall is covered by one extra line with lot '---' for the remaining units, but
            // only when a warehouse was given and mermas are wanted; total is then set to the
            // request. Example: 15 requested and 12 found gives a '---' line of 3.
            if (total < unidades && idSysAlmacen.HasValue && generaMermas)
            {
                Stock stock2 = new Stock();
                stock2.Stock = unidades - total;
                stock2.IdLote = "---";
                stock2.IdSysAlmacen = idSysAlmacen.Value;
                lista.Add(stock2);
                total = unidades;
            }
            return lista;
        }

        public TList<Stock> GetDetailedStock(long? idSysArticulo, int? idSysAlmacen, string idLote, DateTime? fecha, bool siloAgrupado)
        {
            // Price mode 1 is the default for both detailed-stock overloads that omit it.
            return GetDetailedStock(idSysArticulo, idSysAlmacen, idLote, fecha, 1, siloAgrupado);
        }

        public TList<Stock> GetDetailedStock(long? idSysArticulo, int? idSysAlmacen, string idLote, DateTime? fecha, int modoPrecio, bool siloAgrupado)
        {
            // Movements come ordered from MovimientoStockService and are replayed into layers by
            // the private overload below.
            var movimientos = MovimientoStockService.Instance.GetOrdered(idSysArticulo, idSysAlmacen, idLote, fecha, modoPrecio, siloAgrupado);
            return GetDetailedStock(movimientos, siloAgrupado);
        }

        public TList<Stock> GetDetailedStock(string idArticulo, int? idSysAlmacen, string idLote, DateTime? fecha, bool siloAgrupado)
        {
            return GetDetailedStock(idArticulo, idSysAlmacen, idLote, fecha, 1, siloAgrupado);
        }

        public TList<Stock> GetDetailedStock(string idArticulo, int? idSysAlmacen, string idLote, DateTime? fecha, int modoPrecio, bool siloAgrupado)
        {
            var movimientos = MovimientoStockService.Instance.GetOrdered(idArticulo, idSysAlmacen, idLote, fecha, modoPrecio, siloAgrupado);
            return GetDetailedStock(movimientos, siloAgrupado);
        }

        /// <summary>
        /// Replays ordered movements into lot layers. An entry extends the last layer created when
        /// it has the same article and lot, and the same warehouse unless grouping is on; otherwise
        /// it opens a new layer. An exit draws from the first matching layer, so the oldest is
        /// consumed first. Layers that reach zero are removed and their neighbours merged by
        /// RemoveStock.
        /// </summary>
        private TList<Stock> GetDetailedStock(TList<MovimientoStock> movimientos, bool siloAgrupado)
        {
            TList<Stock> result = new TList<Stock>();

            Stock currentStock = null;
            // Layer ids are sequence numbers starting at 0 that identify layers only inside this
            // result.
            long id = 0;

            string idUnidadBase = null;
            // The base unit is read once, from the first movement's article, and given to every
            // layer, so all layers hold quantities in that unit.
            if (movimientos.Count > 0)
            {
                idUnidadBase = ArticulosService.Instance.GetIdUnidadBase(movimientos[0].IdArticulo);
            }
            for (int i = 0; i < movimientos.Count; i++)
            {
                var item = movimientos[i];

                Stock stock = null;
                if (item.TipoMovimiento == (int)TipoMovimiento.Salida)
                {
                    // Find returns the first, oldest, matching layer. With grouping the warehouse
                    // is ignored, so an exit can draw from a layer opened in another warehouse of
                    // the group.
                    stock = result.Find
                    (
                        delegate(Stock match)
                        {
                            if (match.IdArticulo == item.IdArticulo && match.IdLote == item.IdLote)
                            {
                                if (!siloAgrupado)
                                    return match.IdSysAlmacen == item.IdSysAlmacen;

                                return true;
                            }
                            return false;
                        }
                    );
                }
                else if (currentStock != null && currentStock.IdArticulo == item.IdArticulo && currentStock.IdLote == item.IdLote)
                {
                    if (siloAgrupado || currentStock.IdSysAlmacen == item.IdSysAlmacen)
                        stock = currentStock;
                }

                // When no layer is found, a new one is built from the movement's values, so an
                // exit with no earlier entry still gets a layer to subtract from.
                if (stock == null)
                {
                    stock = AppService.Create<Stock>();
                    EntityUtil.CopyEntityValues(item, stock);
                    stock.IdUnidadBase = idUnidadBase;
                    stock.IdStock = id++;

                    result.Add(stock);
                    currentStock = stock;
                }

                // Quantities are converted from the movement's unit into the layer's unit before
                // they are added or subtracted.
                decimal cuantity = ConversionUnidadesService.GetQuantity(item.Unidades, item.IdUnidadBase, stock.IdUnidadBase);
                if (item.TipoMovimiento == (int)TipoMovimiento.Salida)
                {
                    // An exit larger than a positive layer only empties that layer. The movement's
                    // Unidades is cut by the layer's quantity, converted back to the movement's
                    // unit, and i is stepped back so the same movement runs again for the rest.
                    // Example: with layers lot L 10 and lot L 4, an exit of 12 empties the first,
                    // and the repeated exit of 2 leaves L 2.
                    if (stock.Stock > decimal.Zero && stock.Stock < cuantity)
                    {
                        item.Unidades = item.Unidades - ConversionUnidadesService.GetQuantity(stock.Stock, stock.IdUnidadBase, item.IdUnidadBase);
                        cuantity = stock.Stock;
                        i--;
                    }
                    // Exits are applied as negative quantities.
                    cuantity *= -1;
                }

                stock.Stock += cuantity;
                // A layer at exactly zero is removed. currentStock then points at the last
                // remaining layer, or null when none is left, so a following entry can extend it.
                if (stock.Stock == decimal.Zero)
                {
                    RemoveStock(result, stock);
                    if (result.Count > 0)
                    {
                        currentStock = result[result.Count - 1];
                    }
                    else
                    {
                        currentStock = null;
                    }
                }
            }

            return result;
        }

        public List<ILoteStock> GetMermas(IList entrada)
        {
            List<ILoteStock> mermas = new List<ILoteStock>();
            // Collects the entries of the unknown lot, walking from the end, so the returned list
            // is in reverse input order. The same objects are updated below.
            for (int i = entrada.Count - 1; i >= 0; i--)
            {
                if (LotsHelper.UnknownLote.Equals(((ILoteStock)entrada[i]).IdLote))
                    mermas.Add(entrada[i] as ILoteStock);
            }

            // When there are no unknown lots there is nothing to resolve, and an empty list is
            // returned.
            if (mermas.Count == 0)
                return mermas;

            foreach (ILoteStock merma in mermas)
            {
                string idLote = null;
                ILoteStock previousLoteStock = null;

                // For each unknown-lot entry, the input is scanned from the end for the latest
                // real lot of the same article, preferring the same warehouse. The latest one
                // found in another warehouse is kept as a fallback.
                for (int i = entrada.Count - 1; i >= 0; i--)
                {
                    ILoteStock loteStock = entrada[i] as ILoteStock;
                    if (LotsHelper.UnknownLote.Equals(loteStock.IdLote))
                        continue;

                    if (loteStock.Almacen == merma.Almacen && loteStock.IdArticulo == merma.IdArticulo && !LotsHelper.UnknownLote.Equals(loteStock.IdLote))
                    {
                        idLote = loteStock.IdLote;
                        break;
                    }
                    else if (previousLoteStock == null && loteStock.IdArticulo == merma.IdArticulo && !LotsHelper.UnknownLote.Equals(loteStock.IdLote))
                    {
                        previousLoteStock = loteStock;
                    }
                }

                // Falls back to a lot of the same article from another warehouse when none matched
                // the warehouse.
                if (String.IsNullOrEmpty(idLote) && previousLoteStock != null)
                    idLote = previousLoteStock.IdLote;

                // Nothing was found in the input, so the lot is looked up in stored stock and then
                // in entry movements.
                if (idLote == null)
                {
                    int? idSysAlmacen = null;
                    // The search is limited to the entry's warehouse only when that warehouse has
                    // BuscaLoteAConsumir set to 1; otherwise all warehouses are searched.
                    if (merma.Almacen.HasValue && AlmacenService.Instance.GetByIdSysAlmacen(merma.Almacen.Value).BuscaLoteAConsumir == 1)
                        idSysAlmacen = merma.Almacen;

                    // The article code is mapped to its numeric id. Ordered stock with the unknown
                    // lot excluded gives the oldest real lot first, and the configured single-silo
                    // flag decides the grouping.
                    TList<Stock> stocks = GetOrderedStock((long?)GPArticuloService.Instance.GetByIdArticulo(merma.IdArticulo).IdSysArticulo, idSysAlmacen, null, default(DateTime?), GPConfiguracionService.Current.EsSiloUnico, true);
                    if (stocks.Count != 0)
                    {
                        idLote = stocks[0].IdLote;
                    }
                    else
                    {
                        // With no stock left, the lot is taken from the most recent entry movement
                        // of the article that is not the unknown lot.
                        StringBuilder query = new StringBuilder();
                        query.AppendFormat("Select TOP 1 IdLote from MovimientoStock where");
                        query.AppendFormat(" IdArticulo = '{0}'", EscapeSqlLiteral(merma.IdArticulo));
                        query.AppendFormat(" AND TipoMovimiento = {0:d}", TipoMovimiento.Entrada);
                        query.AppendFormat(" AND IdLote != '{0}'", LotsHelper.UnknownLote);
                        if (idSysAlmacen.HasValue)
                            query.AppendFormat(" AND IdSysAlmacen = {0}", idSysAlmacen);
                        query.AppendFormat(" ORDER BY FechaMovimiento DESC");
                        idLote = QueryService.ExecuteScalar<string>(query.ToString());
                    }

                    // If every source fails, the entry keeps the unknown lot.
                    if (String.IsNullOrEmpty(idLote))
                        idLote = LotsHelper.UnknownLote;
                }

                if (!String.IsNullOrEmpty(idLote))
                    merma.IdLote = idLote;
            }

            return mermas;
        }

        public ILoteStock GetMermas(ILoteStock current, IList entrada)
        {
            // Only an entry with the unknown lot is resolved. Any other entry returns null, and
            // null then also means that current was left untouched.
            if (!LotsHelper.UnknownLote.Equals(current.IdLote))
                return null;

            string idLote = null;
            ILoteStock previousLoteStock = null;

            // Scans the input from the end for the latest real lot of the same article. A match in
            // the same warehouse wins at once; otherwise the latest match elsewhere is kept.
            // Entries that are not ILoteStock are skipped.
            for (int i = entrada.Count - 1; i >= 0; i--)
            {
                ILoteStock loteStock = entrada[i] as ILoteStock;
                if (loteStock == null || LotsHelper.UnknownLote.Equals(loteStock.IdLote))
                    continue;

                if (loteStock.IdArticulo == current.IdArticulo)
                {
                    if (loteStock.Almacen == current.Almacen)
                    {
                        idLote = loteStock.IdLote;
                        break;
                    }
                    else if (previousLoteStock == null)
                    {
                        previousLoteStock = loteStock;
                    }
                }
            }

            if (String.IsNullOrEmpty(idLote) && previousLoteStock != null)
                idLote = previousLoteStock.IdLote;

            // Second source: a lot consumed on a production part line for the article.
            if (idLote == null)
            {
                //Si no hemos encontrado nada en la misma entrada, vemos si hay algo en LineaParteOF
                string query = string.Format(@"SELECT TOP 1 IdLote FROM LineaParteOF WHERE IdArticulo = '{2}' AND IdLote != '{0}' and TipoArticuloParte={1:d}",
                                                LotsHelper.UnknownLote, (int)TipoArticuloParte.Consumo, EscapeSqlLiteral(current.IdArticulo));
                string queryRes = QueryService.ExecuteScalar<string>(query);
                if (!string.IsNullOrEmpty(queryRes))
                    idLote = queryRes;
            }
            // Last source: the real lot of the most recent entry movement. Failing that, the
            // unknown lot stays.
            if (idLote == null)
            {
                string query = string.Format(@"Select TOP 1 IdLote from MovimientoStock 
where IdArticulo = '{2}' AND IdLote != '{0}' and TipoMovimiento={1:d}
ORDER BY FechaMovimiento DESC",
                                LotsHelper.UnknownLote,
                                (int)TipoMovimiento.Entrada,
                                EscapeSqlLiteral(current.IdArticulo)
                );
                idLote = QueryService.ExecuteScalar<string>(query.ToString());
                if (string.IsNullOrEmpty(idLote))
                    idLote = LotsHelper.UnknownLote;
            }

            // current is updated in place and also returned.
            if (!String.IsNullOrEmpty(idLote))
                current.IdLote = idLote;

            return current;

        }

        /// <summary>
        /// Recupera una merma de la entrada actual o busca en el historial
        /// </summary>
        /// <param name="current">Registro merma a buscar</param>
        /// <param name="entrada">Generalmente la entrada actual</param>
        /// <returns></returns>
        public ILoteStock GetMermasNuevo(ILoteStock current, IList entrada, bool siloAgrupado, out int? foundIndex)
        {
            // foundIndex is set only when the lot comes from the input list. A lot found in
            // history, or the unknown lot, leaves it null.
            foundIndex = null;
            if (!LotsHelper.UnknownLote.Equals(current.IdLote))
                return null;

            string idLote = null;
            ILoteStock previousLoteStock = null;

            int? indexFound = null;

            // Scans from the end. A same-article entry in the same warehouse ends the scan;
            // otherwise the latest one elsewhere is remembered with its index. Example: for input
            // [X lot A warehouse 1, X lot B warehouse 2] and current in warehouse 1, the scan
            // meets B first and remembers index 1, then finds A in warehouse 1 and returns index
            // 0.
            for (int i = entrada.Count - 1; i >= 0; i--)
            {
                ILoteStock loteStock = entrada[i] as ILoteStock;

                if (loteStock == null || LotsHelper.UnknownLote.Equals(loteStock.IdLote) || loteStock.IdArticulo != current.IdArticulo)
                    continue;

                if (loteStock.Almacen == current.Almacen)
                {
                    previousLoteStock = loteStock;
                    indexFound = i;
                    break;
                }
                else if (previousLoteStock == null)
                {
                    previousLoteStock = loteStock;
                    indexFound = i;
                }
            }

            if (indexFound.HasValue)
            {
                foundIndex = indexFound;   // Devolvemos el indice de la linea
                current.IdLote = previousLoteStock.IdLote;     // Asignamos lote

                AltrixApp.Logger.DebugFormat("GetMermasNuevo: FOUND[{0}]={1} ({2})", foundIndex, current.IdLote, previousLoteStock.Almacen);
                return current;
            }

            //Si no hemos encontrado nada, buscamos en el histórico
            string query = string.Format(@"Select TOP 1 IdLote from MovimientoStock 
where IdArticulo = '{2}' AND IdLote != '{0}' and TipoMovimiento={1:d}",
                                LotsHelper.UnknownLote,
                                (int)TipoMovimiento.Entrada,
                                EscapeSqlLiteral(current.IdArticulo)
                );
            // The history search is limited to the entry's warehouse, or to its grouped set when
            // siloAgrupado is set. With no warehouse every warehouse is searched.
            if (current.Almacen.HasValue)
            {
                if (!siloAgrupado)
                    query += " AND IdSysAlmacen=" + current.Almacen;
                else
                    query += " AND IdSysAlmacen IN (" + GetAlmacenAgrupadoQuery(current.Almacen.Value) + ")";
            }

            // Newest entry movement first, so TOP 1 gives the latest real lot.
            query += "\nORDER BY FechaMovimiento DESC";
            idLote = QueryService.ExecuteScalar<string>(query.ToString());
            AltrixApp.Logger.DebugFormat("GetMermasNuevo: Search for {0}, lote={1}", query, idLote);

            // With no history either, the entry keeps the unknown lot and is still returned.
            if (string.IsNullOrEmpty(idLote)) //si todavia no ha encontrado nada, no queda más remedio que poner merma.
                idLote = LotsHelper.UnknownLote;

            if (!String.IsNullOrEmpty(idLote))
                current.IdLote = idLote;

            return current;
        }

        public TList<Stock> GetOrderedStock(int idSysAlmacen, bool siloAgrupado)
        {
            // Every overload ends in the string-article form below, and price mode 1 there means
            // oldest first.
            return GetOrderedStock((string)null, idSysAlmacen, null, default(DateTime?), 1, siloAgrupado, false);
        }

        public TList<Stock> GetOrderedStock(long idSysArticulo, int idSysAlmacen, bool siloAgrupado)
        {
            return GetOrderedStock(idSysArticulo, idSysAlmacen, null, default(DateTime?), siloAgrupado);
        }

        public TList<Stock> GetOrderedStock(long? idSysArticulo, int? idSysAlmacen, string idLote, DateTime? fecha, bool siloAgrupado, bool descartaLoteDesconocido = false)
        {
            return GetOrderedStock(idSysArticulo, idSysAlmacen, idLote, fecha, 1, siloAgrupado, descartaLoteDesconocido);
        }

        public TList<Stock> GetOrderedStock(string idArticulo, int idSysAlmacen, bool siloAgrupado)
        {
            return GetOrderedStock(idArticulo, idSysAlmacen, null, default(DateTime?), siloAgrupado);
        }

        public TList<Stock> GetOrderedStock(long? idSysArticulo, int? idSysAlmacen, string idLote, DateTime? fecha, int modoPrecio, bool siloAgrupado, bool descartaLoteDesconocido = false)
        {
            // A null numeric article id becomes a null code, which leaves the article filter out
            // and returns every article.
            return GetOrderedStock((idSysArticulo != null ? ArticulosService.Instance.GetIdArticulo(idSysArticulo.Value) : null), idSysAlmacen, idLote, fecha, modoPrecio, siloAgrupado, descartaLoteDesconocido);
        }

        public TList<Stock> GetOrderedStock(string idArticulo, int? idSysAlmacen, string idLote, DateTime? fecha, bool siloAgrupado)
        {
            return this.GetOrderedStock(idArticulo, idSysAlmacen, idLote, fecha, 1, siloAgrupado, false);
        }

        public TList<Stock> GetOrderedStock(string idArticulo, int? idSysAlmacen, string idLote, DateTime? fecha, int modoPrecio, bool siloAgrupado, bool descartaLoteDesconocido = false)
        {
            // Rows are returned ordered by FechaAlta, newest first when modoPrecio is 2 and oldest
            // first for any other mode. The FIFO callers rely on this order.
            StockQuery query = new StockQuery();

            if (!String.IsNullOrEmpty(idArticulo))
                query.AppendEquals(StockColumn.IdArticulo, idArticulo);

            // Keeps rows whose FechaAlta day is on or before fecha, compared as yyyyMMdd text, so
            // the time of day is ignored.
            if (fecha != null)
                query.AppendLessThanOrEqual("convert( nvarchar(8), FechaAlta, 112)", fecha.Value.ToString("yyyyMMdd"));

            // Without a warehouse all warehouses are returned. With siloAgrupado the warehouse is
            // widened to its group.
            if (idSysAlmacen.HasValue)
            {
                if (!siloAgrupado)
                    query.AppendEquals(StockColumn.IdSysAlmacen, idSysAlmacen.Value.ToString());
                else
                    query.AppendInQuery(StockColumn.IdSysAlmacen, GetAlmacenAgrupadoQuery(idSysAlmacen.Value));
            }

            /* Si se pasa un LOTE como parámetro, solo se obtienen los datos para este lote. */
            if (!String.IsNullOrEmpty(idLote))
                query.AppendEquals(StockColumn.IdLote, idLote);

            // Excluding the unknown lot lets the FIFO and lot lookups pick only real lots.
            if (descartaLoteDesconocido)
                query.AppendNotEquals(StockColumn.IdLote, LotsHelper.UnknownLote);

            /* Ajustamos la ordenación en función del tipo del modo de precio que se utiliza */
            return Find(query, modoPrecio == 2 ? "FechaAlta desc" : "FechaAlta");
        }

        /// <summary>
        /// Replays movements into one entry per article, warehouse and lot, unlike
        /// GetDetailedStock, which keeps separate layers per run of entries. Each entry starts at
        /// zero, and exits larger than a positive balance are split the same way.
        /// </summary>
        private TList<Stock> noGetOrderedStock(TList<MovimientoStock> movimientos)
        {
            TList<Stock> lista = new TList<Stock>();
            long id = 0;

            string idUnidadBase = null;
            if (movimientos.Count > 0)
            {
                // Reads the article's IdUnidadBase from the Articulos table through QueryService
                // and uses it for all entries.
                idUnidadBase = QueryService.ExecuteScalar<string>("Articulos", "IdUnidadBase", movimientos[0].IdArticulo);
            }

            for (int i = 0; i < movimientos.Count; i++)
            {
                MovimientoStock item = movimientos[i];

                Stock stock = lista.Find
                (
                    delegate(Stock match)
                    {
                        if (match.IdArticulo == item.IdArticulo && match.IdSysAlmacen == item.IdSysAlmacen && match.IdLote == item.IdLote)
                            return true;
                        return false;
                    }
                );

                if (stock == null)
                {
                    stock = AppService.Create<Stock>();
                    EntityUtil.CopyEntityValues(item, stock);
                    stock.Stock = decimal.Zero;
                    stock.IdUnidadBase = idUnidadBase;
                    stock.IdStock = id++;

                    lista.Add(stock);
                }

                decimal cuantity = ConversionUnidadesService.GetQuantity(item.Unidades, item.IdUnidadBase, stock.IdUnidadBase);
                if (item.TipoMovimiento == (int)TipoMovimiento.Salida)
                {
                    if (stock.Stock > decimal.Zero && stock.Stock < cuantity)
                    {
                        item.Unidades = item.Unidades - ConversionUnidadesService.GetQuantity(stock.Stock, stock.IdUnidadBase, item.IdUnidadBase);
                        cuantity = stock.Stock;
                        // The same movement is replayed for the remainder. The entry was just
                        // emptied and removed, so the retry creates a new entry at zero and drives
                        // it negative by the remaining units.
                        i--;
                    }
                    cuantity *= -1;
                }

                stock.Stock += cuantity;
                if (stock.Stock == decimal.Zero)
                    RemoveStock(lista, stock);
            } // for

            return lista;
        }

        /// <summary>
        /// Método que calcula el precio medio ponderado de un artículo según el stock de todos sus lotes.
        /// </summary>
        /// <param name="idArticulo"></param>
        /// <returns></returns>
        public decimal GetPrecioMedioPonderado(string idArticulo)
        {
            // Weighted average price of the article over all its stock rows: each row's Precio
            // times its stock converted to the article's price unit, divided by the sum of raw
            // stock. A zero stock total gives 0. Example: 10 units at 2 and 30 units at 4 in the
            // same unit give (20 + 120) / 40 = 3.5.
            return QueryService.ExecuteScalar<decimal?>(string.Format(@"select case when SUM(coalesce(s.stock,0)) = 0 then 0 else sum(coalesce(dbo.GetQuantity(Stock, s.IdUnidadBase, a.IdUnidadPrecio)*Precio,0))/SUM(coalesce(s.stock,1)) end as Precio 
from stock s inner join articulos a on a.IdArticulo=s.IdArticulo where s.idarticulo = '{0}'", EscapeSqlLiteral(idArticulo))) ?? 0;
        }

        /// <summary>
        /// Método que obtiene el precio del artículo sin tener en cuenta el lote ni el almacén
        /// </summary>
        /// <param name="idArticulo">Id del artículo</param>
        /// <returns>Precio del artículo</returns>
        public decimal GetMediumPrice(string idArticulo)
        {
            // Price with no warehouse and no lot restriction.
            return GetMediumPrice(idArticulo, null);
        }

        /// <summary>
        /// Método que obtiene el precio del artículo en un determinado almacén sin tener en cuenta el lote
        /// </summary>
        /// <param name="idArticulo">Id del artículo</param>
        /// <param name="idSysAlmacen">Id del almacén</param>
        /// <returns>Precio del artículo</returns>
        public decimal GetMediumPrice(string idArticulo, int? idSysAlmacen)
        {
            return GetMediumPrice(idArticulo, idSysAlmacen, null);
        }

        /// <summary>
        /// Método que obtiene el precio del artículo en un determinado lote en un determinado almacén
        /// </summary>
        /// <param name="idArticulo">Id del artículo</param>
        /// <param name="idSysAlmacen">Id del almacén</param>
        /// <param name="idLote">Número del lote</param>
        /// <returns>Precio del artículo</returns>
        public decimal GetMediumPrice(string idArticulo, int? idSysAlmacen, string idLote)
        {
            // The ref overload fills precio, and a null result becomes 0.
            decimal? precio = 0;
            GetMediumPrice(idArticulo, idSysAlmacen, idLote, ref precio);
            return precio ?? 0;
        }

        /// <summary>
        /// Builds and runs the stock report that queryInfo describes. It returns a DataSet whose
        /// first table holds stock rows and whose second holds pending order lines, linked by the
        /// relation 'Reserved'. Flags choose the grouping columns, filters and price columns. The
        /// date and pallet flags choose between the current Stock table and a sum of the
        /// MovimientoStock history.
        /// </summary>
        public DataSet GetStockInformation(Model.StockQueryInfo queryInfo)
        {
            // query holds the select and group-by columns, and whereClause the filters that are
            // also reused for order lines. whereClausePaletes holds pallet filters used only with
            // the movement history, and orderBy the description columns for an outer select.
            StringBuilder query = new StringBuilder();
            StringBuilder whereClause = new StringBuilder();
            StringBuilder whereClausePaletes = new StringBuilder();
            StringBuilder orderBy = new StringBuilder();

            // forStockAt collects the arguments of dbo.GetEvaluatedStockCost. Example: with
            // warehouses shown, lots hidden and price mode 2 it ends as
            // dbo.GetEvaluatedStockCost(Stock.IdArticulo , Stock.IdSysAlmacen , NULL , NULL, 2),
            // since AddToken puts ' , ' between tokens.
            StringBuilder forStockAt = new StringBuilder("dbo.GetEvaluatedStockCost(Stock.IdArticulo");

            #region Contruimos la consulta en un StringBuilder

            /* Si se le pide ver el stock por modelos de producto debemos incluirlo */
            if (queryInfo.ViewSuperfamilias)
            {
                // The superfamily is the first character of IdFamilia. The alias is stripped again
                // for GROUP BY and ORDER BY through columnsNoSuperF.
                AddToken(query, "substring( Articulos.IdFamilia, 1, 1 ) as IdSuperfamilia", ",");
                if (queryInfo.ViewDescripcion)
                {
                    AddToken(orderBy, "SuperF.Familia as Superfamilia", ",");
                }
            }

            if (queryInfo.ViewFamilias)
            {
                AddToken(query, "Articulos.IdFamilia", ",");
                if (queryInfo.ViewDescripcion)
                {
                    AddToken(orderBy, "Familias.Familia", ",");
                }
            }

            if (queryInfo.ViewSubfamilias)
            {
                AddToken(query, "Articulos.IdSubFamilia", ",");
                if (queryInfo.ViewDescripcion)
                {
                    AddToken(orderBy, "Subfamilias.Subfamilia", ",");
                }
            }

            // The formula column is added to the grouping whenever a formula is set, but no
            // formula filter is applied here.
            if (queryInfo.IdSysFormula != null)
            {
                AddToken(query, "Stock.IdSysFormula", ",");
            }


            if (queryInfo.ViewAlmacenes)
            {
                AddToken(query, "Stock.IdSysAlmacen", ",");
                // The warehouse and lot arguments of the cost function follow the shown columns,
                // and NULL stands in for a hidden level so the cost is evaluated at the grouping
                // level.
                AddToken(forStockAt, "Stock.IdSysAlmacen", ",");
                if (queryInfo.ViewDescripcion)
                {
                    AddToken(orderBy, "Almacen.Almacen", ",");
                }
            }
            else
            {
                AddToken(forStockAt, "NULL", ",");
            }

            // The article column is added whenever reserved quantities are requested, because the
            // relation to the order lines is keyed on IdArticulo.
            if (queryInfo.ViewArticulos || queryInfo.ViewReservado)
            {
                AddToken(query, "Stock.IdArticulo", ",");
                if (queryInfo.ViewDescripcion)
                {
                    AddToken(orderBy, "Articulos.IdArticulo, Articulos.DescripcionArticulo", ",");
                }
            }

            if (queryInfo.ViewLotes)
            {
                AddToken(query, "Stock.IdLote", ",");
                AddToken(forStockAt, "Stock.IdLote", ",");
            }
            else
            {
                AddToken(forStockAt, "NULL", ",");
            }

            if (queryInfo.LotsWithFInStock != null && queryInfo.LotsWithFInStock.HasValue)
            {
                if (!queryInfo.LotsWithFInStock.Value)
                {
                    // LotsWithFInStock false hides lots whose id starts with F and keeps rows with
                    // no lot. True or null applies no lot-prefix filter.
                    AddToken(whereClause, " ( Stock.IdLote IS NULL OR Stock.IdLote NOT LIKE 'F%' ) ", " AND ");
                }
            }

            if (queryInfo.ViewPales)
            {
                // Pallet columns only make sense in the history branch, which ViewPales always
                // selects.
                AddToken(query, "p.IdPalet", ",");
                AddToken(query, "p.NumeroPalet", ",");
            }

            if (queryInfo.ViewPackage)
            {
                AddToken(query, "Articulos.IdEnvase", ",");
                if (queryInfo.ViewDescripcion)
                {
                    AddToken(orderBy, "Envase.Envase", ",");
                }
            }

            if (queryInfo.ViewLoteProveedor)
            {
                // The supplier lot column is filled by the left join added later, when
                // ViewLoteProveedor is set.
                AddToken(query, "LineaAlbaranCompra.IdLoteProveedor", ",");
            }

            /* Establecemos el filtro sobre la consulta */
            if (!String.IsNullOrEmpty(queryInfo.IdFamilia))
            {
                if (!queryInfo.FamiliaEsMultiple)
                {
                    // Without the multiple flag, a single value acts as a lower bound and its pair
                    // (IdFamilia2) as an upper bound, compared as text. Each bound can be used on
                    // its own.
                    AddToken(whereClause, String.Format(" Articulos.IdFamilia >= '{0}' ", EscapeSqlLiteral(queryInfo.IdFamilia)), " AND ");
                }
                else
                {
                    var ids = queryInfo.IdFamilia.Split(',');
                    // With the multiple flag the field is a comma list turned into a quoted IN
                    // list, and the second bound is ignored. Example: A,B gives IN ('A','B').
                    AddToken(whereClause, String.Format(" Articulos.IdFamilia IN ({0}) ", QuoteSqlList(ids)), " AND ");
                }
            }

            if (!queryInfo.FamiliaEsMultiple && !String.IsNullOrEmpty(queryInfo.IdFamilia2))
            {
                AddToken(whereClause, String.Format(" Articulos.IdFamilia <= '{0}' ", EscapeSqlLiteral(queryInfo.IdFamilia2)), " AND ");
            }

            if (!String.IsNullOrEmpty(queryInfo.IdSubfamilia))
            {
                if (!queryInfo.SubFamiliaEsMultiple)
                {
                    AddToken(whereClause, String.Format(" Articulos.IdSubFamilia >= '{0}' ", EscapeSqlLiteral(queryInfo.IdSubfamilia)), " AND ");
                }
                else
                {
                    var ids = queryInfo.IdSubfamilia.Split(',');
                    AddToken(whereClause, String.Format(" Articulos.IdSubFamilia IN ({0}) ", QuoteSqlList(ids)), " AND ");
                }
            }

            if (!queryInfo.SubFamiliaEsMultiple && !String.IsNullOrEmpty(queryInfo.IdSubfamilia2))
            {
                AddToken(whereClause, String.Format(" Articulos.IdSubFamilia <= '{0}' ", EscapeSqlLiteral(queryInfo.IdSubfamilia2)), " AND ");
            }

            if (!string.IsNullOrEmpty(queryInfo.IdArticulo))
            {
                if (!queryInfo.ArticuloEsMultiple)
                {
                    AddToken(whereClause, String.Format(" Stock.IdArticulo >= '{0}' ", EscapeSqlLiteral(queryInfo.IdArticulo)), " AND ");
                }
                else
                {
                    var ids = queryInfo.IdArticulo.Split(',');
                    AddToken(whereClause, String.Format(" Stock.IdArticulo IN ({0}) ", QuoteSqlList(ids)), " AND ");
                }
            }

            if (!queryInfo.ArticuloEsMultiple && !string.IsNullOrEmpty(queryInfo.IdArticulo2))
            {
                AddToken(whereClause, String.Format(" Stock.IdArticulo <= '{0}' ", EscapeSqlLiteral(queryInfo.IdArticulo2)), " AND ");
            }

            if (queryInfo.AlmacenEsMultiple)
            {
                if (!string.IsNullOrEmpty(queryInfo.AlmacenValues))
                {
                    // Warehouse ids from AlmacenValues are quoted as well and sent as text
                    // literals in the IN list.
                    AddToken(whereClause, String.Format(" Stock.IdSysAlmacen IN ({0}) ", QuoteSqlList(queryInfo.AlmacenValues.Split(','))), " AND ");
                }
            }
            else
            {
                // The numeric warehouse bounds are formatted without quotes.
                if (queryInfo.IdSysAlmacen.HasValue)
                    AddToken(whereClause, String.Format(" Stock.IdSysAlmacen >= {0} ", queryInfo.IdSysAlmacen.Value), " AND ");
                if (queryInfo.IdSysAlmacen2.HasValue)
                    AddToken(whereClause, String.Format(" Stock.IdSysAlmacen <= {0} ", queryInfo.IdSysAlmacen2.Value), " AND ");
            }

            if (!String.IsNullOrEmpty(queryInfo.IdLote))
            {
                if (!queryInfo.LoteEsMultiple)
                {
                    AddToken(whereClause, String.Format(" Stock.IdLote >= '{0}' ", EscapeSqlLiteral(queryInfo.IdLote)), " AND ");
                }
                else
                {
                    var ids = queryInfo.IdLote.Split(',');
                    AddToken(whereClause, String.Format(" Stock.IdLote IN ({0}) ", QuoteSqlList(ids)), " AND ");
                }
            }

            if (!queryInfo.LoteEsMultiple && !string.IsNullOrEmpty(queryInfo.IdLote2))
            {
                AddToken(whereClause, String.Format(" Stock.IdLote <= '{0}' ", EscapeSqlLiteral(queryInfo.IdLote2)), " AND ");
            }

            if (!String.IsNullOrEmpty(queryInfo.IdPale))
            {
                if (!queryInfo.PaletEsMultiple)
                {
                    // Pallet filters go to a separate clause because the Palet table is joined
                    // only in the movement-history branch. In the current-stock branch they are
                    // not applied.
                    AddToken(whereClausePaletes, String.Format(" p.IdPalet >= '{0}' ", EscapeSqlLiteral(queryInfo.IdPale)), " AND ");
                }
                else
                {
                    var ids = queryInfo.IdPale.Split(',');
                    AddToken(whereClausePaletes, String.Format(" p.IdPalet IN ({0}) ", QuoteSqlList(ids)), " AND ");
                }
            }

            if (!queryInfo.PaletEsMultiple && !string.IsNullOrEmpty(queryInfo.IdPale2))
            {
                AddToken(whereClausePaletes, String.Format(" p.IdPalet <= '{0}' ", EscapeSqlLiteral(queryInfo.IdPale2)), " AND ");
            }

            if (!string.IsNullOrEmpty(queryInfo.NumPale))
            {
                if (!queryInfo.NumeroPaletEsMultiple)
                {
                    AddToken(whereClausePaletes, String.Format(" p.NumeroPalet >= '{0}' ", EscapeSqlLiteral(queryInfo.NumPale)), " AND ");
                }
                else
                {
                    var ids = queryInfo.NumPale.Split(',');
                    AddToken(whereClausePaletes, String.Format(" p.NumeroPalet IN ({0}) ", QuoteSqlList(ids)), " AND ");
                }
            }

            if (!queryInfo.NumeroPaletEsMultiple && !string.IsNullOrEmpty(queryInfo.NumPale2))
            {
                AddToken(whereClausePaletes, String.Format(" p.NumeroPalet <= '{0}' ", EscapeSqlLiteral(queryInfo.NumPale2)), " AND ");
            }

            // Without the minimum-stock view the rows group by the stock unit. With it they group
            // by the article's minimum, so HAVING can compare against it.
            if (!queryInfo.ViewStockMinimo)
            {
                AddToken(query, "Stock.IdUnidadBase", ",");

            }
            else
            {
                AddToken(query, "Articulos.StockMinimo", ",");
            }

            // Medicado is always a grouping column, so rows are split by medicated state.
            AddToken(query, "Stock.Medicado", ",");

            #endregion Contruimos la consulta en un StringBuilder

            /* Contruye de forma automática la consulta en base a los parámetros */

            string select = String.Empty;
            string columns = query.ToString();
            // columnsNoSuperF is the same column list without the alias, so it can be used in
            // GROUP BY and ORDER BY.
            string columnsNoSuperF = queryInfo.ViewSuperfamilias ? columns.Replace(" as IdSuperfamilia", "") : columns;

            // The order-line filter reuses the stock filters as they stand at this point: lot
            // conditions move to the order lot table lop, and other Stock columns move to the
            // order line lp. Filters added later, such as non-zero stock or pallet filters, do not
            // reach the order lines.
            string where = whereClause.ToString().Replace("Stock.IdLote", "lop.IdLote").Replace("Stock.", "lp.");

            string leftStockJoins = string.Empty;
            string modoPrecioString = null;
            string palletJoin = null;
            string unidadesPrecio = null;
            string unidadesCalculada = null;

            // Adds the closing NULL argument that comes before the price mode.
            AddToken(forStockAt, "NULL", ",");

            // Price source: 0 uses the stored Precio, 1 the cost function with its default mode, 2
            // the cost function with mode 2, and any other value PrecioCoste.
            if (queryInfo.ModoPrecio == 0)
            {
                modoPrecioString = "Precio";
            }
            else if (queryInfo.ModoPrecio == 1)
            {
                modoPrecioString = forStockAt.ToString() + ", default)";
            }
            else if (queryInfo.ModoPrecio == 2)
            {
                modoPrecioString = forStockAt.ToString() + ", 2)";
            }
            else
            {
                modoPrecioString = "PrecioCoste";
            }

            unidadesPrecio = queryInfo.ModoPrecio == 3 ? "Articulos.IdUnidadPrecio" : "Stock.IdUnidadBase";
            unidadesPrecio = "Articulos.IdUnidadPrecio";

            // With packages, the units per package and the article's base unit join the grouping
            // so the package count expression can use them.
            if (queryInfo.ViewPackage)
            {
                columnsNoSuperF += ", Articulos.UnidadesPorBulto, articulos.IdUnidadBase";
            }
            // Si el limite de tiempo para obtener la información es mayor que la fecha actual, o se solicita la vista de pales tenemos que hacer un SELECT de todos los movimientos.
            if ((queryInfo.Hasta != null && queryInfo.Hasta < Convert.ToDateTime(DateTime.Now.ToShortDateString())) || queryInfo.ViewPales)
            {
                // Si llegamos aqui es por que tenemos que obtener el stock a una fecha en especial, o es el día actual pero queremos palets
                if (queryInfo.Hasta == null)
                    queryInfo.Hasta = DateTime.Now;

                // History branch, taken when Hasta is before today's midnight or pallets are
                // shown. A null Hasta has just been set to now on the caller's object. Pallet
                // filters join the main filters here, after the order-line filter was already
                // taken.
                if (whereClausePaletes.Length > 0)
                {
                    AddToken(whereClause, whereClausePaletes.ToString(), "AND");
                }

                if (queryInfo.ViewPrecio)
                {
                    // Price and amount over movements: the average of the chosen price times the
                    // net movement quantity in the article's price unit, with type 0 movements
                    // counted as negative.
                    leftStockJoins = string.Format
                        (
                            @", AVG({0}) as Precio, AVG({0}) * SUM(
                                           CASE WHEN TipoMovimiento = 0 
                                           THEN dbo.GetQuantity(-Unidades2, MovimientoStock.IdUnidadBase2, {1}) 
                                           ELSE dbo.GetQuantity( Unidades2, MovimientoStock.IdUnidadBase2, {1}) END ) AS Importe",
                            modoPrecioString, unidadesPrecio
                        );
                }
                // Net stock from movements, converted from each movement's second unit to its base
                // unit. Type 0 movements subtract and all others add.
                unidadesCalculada = "SUM(CASE WHEN TipoMovimiento = 0                           THEN dbo.GetQuantity(-Unidades2, MovimientoStock.IdUnidadBase2, MovimientoStock.IdUnidadBase)                           ELSE dbo.GetQuantity( Unidades2, MovimientoStock.IdUnidadBase2, MovimientoStock.IdUnidadBase)                    END)";

                // Palet is inner-joined, so movements without a pallet drop out whenever pallets
                // are shown or filtered.
                if (queryInfo.ViewPales || whereClausePaletes.Length > 0)
                {
                    palletJoin = "INNER JOIN Palet p WITH (NOLOCK) ON p.IdSysPalet = MovimientoStock.IdSysPalet ";
                }

                // The template is written with Stock.* names, which are rewritten to
                // MovimientoStock.* later. {{0}} and {{1}} survive this Format as {0} and {1} for
                // the package and supplier-lot pieces. Movements before Hasta plus one minute are
                // counted, so the Hasta minute itself is included. Groups whose raw net is zero
                // are dropped.
                const string base1 = @"
                                    SELECT {0}, {5} As Stock {1}{{0}}
                                      FROM MovimientoStock WITH (NOLOCK) 
                                INNER JOIN Articulos WITH (NOLOCK) ON Articulos.IdArticulo = Stock.IdArticulo 
                                {6} 
                                      {{1}}
                                     WHERE FechaMovimiento < '{2:yyyyMMdd HH:mm}' {3}
                                  GROUP BY {4}
                                    HAVING SUM(CASE WHEN TipoMovimiento = 0 
                                                    THEN -Unidades2 
                                                    ELSE  Unidades2 
                                               END ) <> 0 ";
                // Example: a Hasta at 10:30 becomes the literal with 10:31, so a movement at
                // 10:30:45 is still counted.
                select = string.Format
                    (
                        base1,
                        columns,
                        leftStockJoins,
                        ((DateTime)queryInfo.Hasta).AddMinutes(1),
                        whereClause.Length > 0 ? " AND " + whereClause.ToString() : "",
                        columnsNoSuperF,
                        unidadesCalculada,
                        palletJoin
                    );
            }
            else
            {
                // Amount in the current branch: total stock converted to the article's price unit,
                // times the average of the chosen price.
                if (queryInfo.ViewPrecio)
                {
                    leftStockJoins = string.Format(@", AVG({0}) as Precio, SUM(dbo.GetQuantity(Stock, Stock.IdUnidadBase, {1})) * AVG({0}) AS Importe", modoPrecioString, unidadesPrecio);
                }

                // Current-stock branch: rows with zero stock are filtered out unless ViewStockZero
                // is set.
                if (!queryInfo.ViewStockZero)
                    AddToken(whereClause, " Stock.Stock <> 0 ", " AND ");

                if (queryInfo.ViewFabricado)
                    AddToken(whereClause, " Articulos.Fabricado = 1", " AND ");

                if (!queryInfo.ViewStockMinimo)
                {
                    // Without the minimum-stock view the raw Stock is summed in each row's own
                    // unit, which is a grouping column in this case.
                    unidadesCalculada = "SUM(Stock)";
                }
                else
                {
                    // For the minimum-stock view, stock is converted to the article's base unit
                    // before summing so it can be compared with StockMinimo.
                    unidadesCalculada = "SUM(dbo.GetQuantity(Stock, Stock.IdUnidadBase, Articulos.IdUnidadBase))";

                }

                // Same placeholder scheme as the history template, but it reads the Stock table
                // directly, and the WHERE keyword comes with the filter text only when there is
                // one.
                const string base1 = @"
                                    SELECT {0}, {4} As Stock {1}{{0}}
                                    FROM Stock 
                                    INNER JOIN Articulos ON Articulos.IdArticulo = Stock.IdArticulo
                                    {{1}}
                                    {2} 
                                    GROUP BY {3}";

                select = String.Format(base1, columns, leftStockJoins, whereClause.Length > 0 ? " WHERE " + whereClause.ToString() : "", columnsNoSuperF, unidadesCalculada);
                // The minimum-stock view keeps only the groups below the article's minimum, with a
                // missing minimum counting as 0. Otherwise the groups that net to zero are
                // dropped.
                if (queryInfo.ViewStockMinimo)
                {
                    select += string.Format(" HAVING {0} < coalesce(Articulos.StockMinimo, 0)", unidadesCalculada);
                }
                else
                {
                    select += string.Format(" HAVING {0} <> 0", unidadesCalculada);
                }
            }

            /* Obtenemos el número de bultos */
            var bultosQuery = string.Format
            (
                @",
                    dbo.getquantity(Articulos.unidadesporbulto,articulos.idunidadbase, Stock.IdUnidadBase ) UnidadesPorBulto, 
                    case when coalesce(Articulos.unidadesporbulto, 0) = 0 THEN 0 ELSE CEILING(ABS({0})/dbo.getquantity(Articulos.unidadesporbulto,articulos.idunidadbase, Stock.IdUnidadBase )) END As Bultos",
                unidadesCalculada
            );

            // The package columns give the units per package in the stock unit and Bultos =
            // CEILING(|stock| / units per package), or 0 when the article has no units per
            // package. Example: 25 units at 10 per package give 3. The second argument puts {0}
            // back so the next Format can insert the supplier-lot join. Filter values must not
            // contain braces, because the text passes through String.Format again.
            select = string.Format(select, queryInfo.ViewPackage ? bultosQuery : string.Empty, "{0}");

            /* Si se solicita el número de lote proveedor */
            var loteProveedorJoin = @" LEFT JOIN LineaAlbaranCompra ON LineaAlbaranCompra.IdArticulo = Stock.IdArticulo AND LineaAlbaranCompra.IdLote = Stock.IdLote";
            // Supplier lot numbers come from a left join to purchase delivery lines, matched on
            // article and lot.
            select = string.Format(select, queryInfo.ViewLoteProveedor ? loteProveedorJoin : string.Empty);
            /* */
            if (queryInfo.ViewDescripcion && orderBy.Length > 0)
            {
                // With descriptions, the grouped query becomes a derived table s, and the
                // description columns are joined on its keys.
                var segSelect = string.Format(@"SELECT {0}, s.* 
                        FROM 
                            ( 
                            {1} 
                            ) s", orderBy.ToString(), select);

                if (queryInfo.ViewSuperfamilias)
                {
                    segSelect += " INNER JOIN Familias SuperF ON SuperF.IdFamilia = s.IdSuperfamilia ";
                }
                if (queryInfo.ViewArticulos || queryInfo.ViewReservado)
                {
                    segSelect += " INNER JOIN Articulos ON Articulos.IdArticulo = s.IdArticulo ";
                }

                if (queryInfo.ViewFamilias)
                {
                    segSelect += " LEFT JOIN Familias ON Familias.IdFamilia = s.IdFamilia ";
                }
                if (queryInfo.ViewSubfamilias)
                {
                    segSelect += " LEFT JOIN Subfamilias ON Subfamilias.IdSubfamilia = s.IdSubfamilia ";
                }
                if (queryInfo.ViewAlmacenes)
                {
                    segSelect += " INNER JOIN Almacen ON Almacen.IdSysAlmacen = s.IdSysAlmacen ";
                }
                if (queryInfo.ViewPackage)
                {
                    segSelect += " LEFT JOIN Envase ON Envase.IdEnvase = s.IdEnvase ";
                }

                // ORDER BY is rewritten to the s alias. Example: Stock.IdArticulo becomes
                // s.IdArticulo and the superfamily expression becomes IdSuperfamilia.
                segSelect += " ORDER BY " + columnsNoSuperF.Replace("Stock.", "s.").Replace("substring( Articulos.IdFamilia, 1, 1 )", "IdSuperfamilia").Replace("Articulos.", "s.").Replace("LineaAlbaranCompra.", "s.").Replace("p.", "s.");
                select = segSelect;
            }
            else
            {
                // Without descriptions, the grouping columns give the sort order.
                select = select + " ORDER BY " + columnsNoSuperF;
            }

            /* Si el límite de tiempo para obtener la información es mayor que la fecha actual tenemos que asegurarnos de utilizar la tabla adecuada */
            if ((queryInfo.Hasta != null && queryInfo.Hasta < Convert.ToDateTime(DateTime.Now.ToShortDateString())) || queryInfo.ViewPales)
            {
                // In the history branch, every ' Stock.' reference, including the Articulos join,
                // becomes ' MovimientoStock.', and 'IdUnidadBase ' becomes 'IdUnidadBase2 ', the
                // unit column of movements. New template text must keep the leading space, or the
                // trailing space after IdUnidadBase, for the rewrite to apply.
                select = select.Replace(" Stock.", " MovimientoStock.").Replace("IdUnidadBase ", "IdUnidadBase2 ");
            }

            // Consulta de líneas de pedido
            var lineaspedidos = string.Format(@"SELECT Pedidos.FechaCarga, Pedidos.IdPedido, 
                ( SELECT RazonSocial FROM Clientes WHERE IdCliente = COALESCE(Pedidos.IdClienteDestino, Pedidos.IdCliente)) As RazonSocial,
                lp.IdArticulo , lp.IdSysAlmacen , lop.IdLote, lop.Unidades,
                lp.IdUnidadBase
                FROM Pedidos
                INNER JOIN LineasPedidos lp ON lp.IdSysPedido = Pedidos.IdSysPedido
                INNER JOIN LoteLineaPedido lop ON lop.idlineapedido = lp.idlineapedido
                INNER JOIN Articulos ON Articulos.IdArticulo = lp.IdArticulo
                WHERE  CantidadPendienteEntregar > 0 {0}", (string.IsNullOrEmpty(where) ? "" : " AND " + where));

            // Without reserved quantities the order query still runs but returns no rows, so the
            // second table and the relation code keep working.
            if (!queryInfo.ViewReservado)
                lineaspedidos += " AND 1=0";

            // Both statements go into one batch, which gives two result tables.
            select += ";" + lineaspedidos + ";";

            DataSet datos = null;

            // Centros is a comma list of production centre ids. For each numeric id whose centre
            // has a server registration, the batch runs on that server and the results are merged.
            // Non-numeric entries and centres without a server are skipped.
            if (!string.IsNullOrEmpty(queryInfo.Centros))
            {
                var splits = queryInfo.Centros.Split(',');
                foreach (var split in splits)
                {
                    if (int.TryParse(split, out var selected))
                    {
                        var registroServidor = CentrosProductivosService.Instance.GetByIdSysCentroProductivo(selected).IdRegistroServidor;
                        if (registroServidor != null)
                        {
                            if (datos != null)
                                datos.Merge(QueryService.ExecuteOnServer(registroServidor.Value, select, null));
                            else
                                datos = QueryService.ExecuteOnServer(registroServidor.Value, select, null);
                        }
                    }
                }
            }
            // When no remote result was produced, including when Centros is empty, the batch runs
            // on the local connection.
            if (datos == null)
            {
                datos = QueryService.ExecuteQuery(select);
            }

            DataTable t0 = datos.Tables[0];
            DataTable t1 = datos.Tables[1];

            DataColumn[] columns1, columns2;
            // The relation keys follow the shown grouping: the article, plus the warehouse and lot
            // when those columns are present.
            if (queryInfo.ViewReservado)
            {
                if (queryInfo.ViewAlmacenes && queryInfo.ViewLotes)
                {
                    columns1 = new DataColumn[] { t0.Columns["IdArticulo"], t0.Columns["IdSysAlmacen"], t0.Columns["IdLote"] };
                    columns2 = new DataColumn[] { t1.Columns["IdArticulo"], t1.Columns["IdSysAlmacen"], t1.Columns["IdLote"] };
                }
                else if (queryInfo.ViewAlmacenes)
                {
                    columns1 = new DataColumn[] { t0.Columns["IdArticulo"], t0.Columns["IdSysAlmacen"] };
                    columns2 = new DataColumn[] { t1.Columns["IdArticulo"], t1.Columns["IdSysAlmacen"] };
                }
                else if (queryInfo.ViewLotes)
                {
                    columns1 = new DataColumn[] { t0.Columns["IdArticulo"], t0.Columns["IdLote"] };
                    columns2 = new DataColumn[] { t1.Columns["IdArticulo"], t1.Columns["IdLote"] };
                }
                else
                {
                    columns1 = new DataColumn[] { t0.Columns["IdArticulo"] };
                    columns2 = new DataColumn[] { t1.Columns["IdArticulo"] };
                }
            }
            else
            {
                // Without reserved data the relation is keyed on Stock and Unidades only so that
                // it can be created. The order table is empty in that case.
                columns1 = new DataColumn[] { t0.Columns["Stock"] };
                columns2 = new DataColumn[] { t1.Columns["Unidades"] };
            }
            // Constraints are off so the relation can be added over parent keys that are not
            // unique.
            datos.EnforceConstraints = false;
            DataRelation relation = datos.Relations.Add("Reserved", columns1, columns2);

            DataTable t = datos.Tables[0];
            DataTable ptemp = datos.Tables[1];

            // Creamos líneas en la tabla principal dependiendo de lo que haya pedido, esto es para que las líneas con origen pedido se vean.
            foreach (DataRow row in ptemp.Rows)
            {
                // Each order line with no matching stock row gets a zero-stock row in the first
                // table carrying its key values, so reserved items without stock still show.
                if (row.GetParentRows(relation).Length == 0)
                {
                    DataRow newRow = t.NewRow();
                    for (int i = 0; i < relation.ChildColumns.Length; i++)
                    {
                        newRow[relation.ParentColumns[i].ColumnName] = row[relation.ChildColumns[i].ColumnName];
                    }
                    newRow["Stock"] = 0;
                    t.Rows.Add(newRow);
                }
            }

            // Marks the added rows as unchanged, so the DataSet reads as plain query results.
            datos.AcceptChanges();

            return datos;
        }

        /// <summary>
        /// Same report as GetStockInformation, except that the warehouse filter selects root
        /// warehouses and stock is included from them and all their descendants through a recursive
        /// CTE. It also adds pallet state filters, NOLOCK hints and a different source for order
        /// lines.
        /// </summary>
        public DataSet GetStockInformationWithChildWarehouses(StockQueryInfo queryInfo)
        {
            StringBuilder query = new StringBuilder();
            StringBuilder whereClause = new StringBuilder();
            // Warehouse conditions go on the CTE seed table ap rather than on the stock filter, so
            // they pick the roots of the hierarchy.
            StringBuilder whereClauseWarehouse = new StringBuilder();
            StringBuilder whereClausePaletes = new StringBuilder();
            StringBuilder orderBy = new StringBuilder();

            StringBuilder forStockAt = new StringBuilder("dbo.GetEvaluatedStockCost(Stock.IdArticulo");

            #region Contruimos la consulta en un StringBuilder


            /* Si se le pide ver el stock por modelos de producto debemos incluirlo */
            if (queryInfo.ViewSuperfamilias)
            {
                AddToken(query, "substring( Articulos.IdFamilia, 1, 1 ) as IdSuperfamilia", ",");
                if (queryInfo.ViewDescripcion)
                {
                    AddToken(orderBy, "SuperF.Familia as Superfamilia", ",");
                }
            }

            if (queryInfo.ViewFamilias)
            {
                AddToken(query, "Articulos.IdFamilia", ",");
                if (queryInfo.ViewDescripcion)
                {
                    AddToken(orderBy, "Familias.Familia", ",");
                }
            }

            if (queryInfo.ViewSubfamilias)
            {
                AddToken(query, "Articulos.IdSubFamilia", ",");
                if (queryInfo.ViewDescripcion)
                {
                    AddToken(orderBy, "Subfamilias.Subfamilia", ",");
                }
            }

            if (queryInfo.IdSysFormula != null)
            {
                AddToken(query, "Stock.IdSysFormula", ",");
            }


            if (queryInfo.ViewAlmacenes)
            {
                AddToken(query, "Stock.IdSysAlmacen", ",");
                AddToken(forStockAt, "Stock.IdSysAlmacen", ",");
                if (queryInfo.ViewDescripcion)
                {
                    AddToken(orderBy, "Almacen.Almacen", ",");
                }
            }
            else
            {
                AddToken(forStockAt, "NULL", ",");
            }

            if (queryInfo.ViewArticulos || queryInfo.ViewReservado)
            {
                AddToken(query, "Stock.IdArticulo", ",");
                if (queryInfo.ViewDescripcion)
                {
                    AddToken(orderBy, "Articulos.IdArticulo, Articulos.DescripcionArticulo", ",");
                }
            }

            if (queryInfo.ViewLotes)
            {
                AddToken(query, "Stock.IdLote", ",");
                AddToken(forStockAt, "Stock.IdLote", ",");
            }
            else
            {
                AddToken(forStockAt, "NULL", ",");
            }

            if (queryInfo.LotsWithFInStock != null && queryInfo.LotsWithFInStock.HasValue)
            {
                if (!queryInfo.LotsWithFInStock.Value)
                {
                    AddToken(whereClause, " ( Stock.IdLote IS NULL OR Stock.IdLote NOT LIKE 'F%' ) ", " AND ");
                }
            }

            if (queryInfo.ViewPales)
            {
                AddToken(query, "p.IdPalet", ",");
                AddToken(query, "p.NumeroPalet", ",");
            }

            if (queryInfo.ViewPackage)
            {
                AddToken(query, "Articulos.IdEnvase", ",");
                if (queryInfo.ViewDescripcion)
                {
                    AddToken(orderBy, "Envase.Envase", ",");
                }
            }

            if (queryInfo.ViewLoteProveedor)
            {
                AddToken(query, "LineaAlbaranCompra.IdLoteProveedor", ",");
            }

            /* Establecemos el filtro sobre la consulta */
            if (!String.IsNullOrEmpty(queryInfo.IdFamilia))
            {
                if (!queryInfo.FamiliaEsMultiple)
                {
                    AddToken(whereClause, String.Format(" Articulos.IdFamilia >= '{0}' ", EscapeSqlLiteral(queryInfo.IdFamilia)), " AND ");
                }
                else
                {
                    var ids = queryInfo.IdFamilia.Split(',');
                    AddToken(whereClause, String.Format(" Articulos.IdFamilia IN ({0}) ", QuoteSqlList(ids)), " AND ");
                }
            }

            if (!queryInfo.FamiliaEsMultiple && !String.IsNullOrEmpty(queryInfo.IdFamilia2))
            {
                AddToken(whereClause, String.Format(" Articulos.IdFamilia <= '{0}' ", EscapeSqlLiteral(queryInfo.IdFamilia2)), " AND ");
            }

            if (!String.IsNullOrEmpty(queryInfo.IdSubfamilia))
            {
                if (!queryInfo.SubFamiliaEsMultiple)
                {
                    AddToken(whereClause, String.Format(" Articulos.IdSubFamilia >= '{0}' ", EscapeSqlLiteral(queryInfo.IdSubfamilia)), " AND ");
                }
                else
                {
                    var ids = queryInfo.IdSubfamilia.Split(',');
                    AddToken(whereClause, String.Format(" Articulos.IdSubFamilia IN ({0}) ", QuoteSqlList(ids)), " AND ");
                }
            }

            if (!queryInfo.SubFamiliaEsMultiple && !String.IsNullOrEmpty(queryInfo.IdSubfamilia2))
            {
                AddToken(whereClause, String.Format(" Articulos.IdSubFamilia <= '{0}' ", EscapeSqlLiteral(queryInfo.IdSubfamilia2)), " AND ");
            }

            if (!string.IsNullOrEmpty(queryInfo.IdArticulo))
            {
                if (!queryInfo.ArticuloEsMultiple)
                {
                    AddToken(whereClause, String.Format(" Stock.IdArticulo >= '{0}' ", EscapeSqlLiteral(queryInfo.IdArticulo)), " AND ");
                }
                else
                {
                    var ids = queryInfo.IdArticulo.Split(',');
                    AddToken(whereClause, String.Format(" Stock.IdArticulo IN ({0}) ", QuoteSqlList(ids)), " AND ");
                }
            }

            if (!queryInfo.ArticuloEsMultiple && !string.IsNullOrEmpty(queryInfo.IdArticulo2))
            {
                AddToken(whereClause, String.Format(" Stock.IdArticulo <= '{0}' ", EscapeSqlLiteral(queryInfo.IdArticulo2)), " AND ");
            }

            if (queryInfo.AlmacenEsMultiple)
            {
                if (!string.IsNullOrEmpty(queryInfo.AlmacenValues))
                {
                    // Example: AlmacenValues 3,7 seeds the CTE with warehouses 3 and 7, and stock
                    // in any descendant of either is reported.
                    AddToken(whereClauseWarehouse, String.Format("ap.IdSysAlmacen IN ({0})", QuoteSqlList(queryInfo.AlmacenValues.Split(','))), "AND");
                }
            }
            else
            {
                // With no warehouse condition, the seed is every warehouse.
                if (queryInfo.IdSysAlmacen.HasValue)
                    AddToken(whereClauseWarehouse, String.Format("ap.IdSysAlmacen >= {0}", queryInfo.IdSysAlmacen.Value), "AND");
                if (queryInfo.IdSysAlmacen2.HasValue)
                    AddToken(whereClauseWarehouse, String.Format("ap.IdSysAlmacen <= {0}", queryInfo.IdSysAlmacen2.Value), "AND");
            }

            if (!String.IsNullOrEmpty(queryInfo.IdLote))
            {
                if (!queryInfo.LoteEsMultiple)
                {
                    AddToken(whereClause, String.Format(" Stock.IdLote >= '{0}' ", EscapeSqlLiteral(queryInfo.IdLote)), " AND ");
                }
                else
                {
                    var ids = queryInfo.IdLote.Split(',');
                    AddToken(whereClause, String.Format(" Stock.IdLote IN ({0}) ", QuoteSqlList(ids)), " AND ");
                }
            }

            if (!queryInfo.LoteEsMultiple && !string.IsNullOrEmpty(queryInfo.IdLote2))
            {
                AddToken(whereClause, String.Format(" Stock.IdLote <= '{0}' ", EscapeSqlLiteral(queryInfo.IdLote2)), " AND ");
            }

            if (!String.IsNullOrEmpty(queryInfo.IdPale))
            {
                if (!queryInfo.PaletEsMultiple)
                {
                    AddToken(whereClausePaletes, String.Format(" p.IdPalet >= '{0}' ", EscapeSqlLiteral(queryInfo.IdPale)), " AND ");
                }
                else
                {
                    var ids = queryInfo.IdPale.Split(',');
                    AddToken(whereClausePaletes, String.Format(" p.IdPalet IN ({0}) ", QuoteSqlList(ids)), " AND ");
                }
            }

            if (!queryInfo.PaletEsMultiple && !string.IsNullOrEmpty(queryInfo.IdPale2))
            {
                AddToken(whereClausePaletes, String.Format(" p.IdPalet <= '{0}' ", EscapeSqlLiteral(queryInfo.IdPale2)), " AND ");
            }

            if (!string.IsNullOrEmpty(queryInfo.NumPale))
            {
                if (!queryInfo.NumeroPaletEsMultiple)
                {
                    AddToken(whereClausePaletes, String.Format(" p.NumeroPalet >= '{0}' ", EscapeSqlLiteral(queryInfo.NumPale)), " AND ");
                }
                else
                {
                    var ids = queryInfo.NumPale.Split(',');
                    AddToken(whereClausePaletes, String.Format(" p.NumeroPalet IN ({0}) ", QuoteSqlList(ids)), " AND ");
                }
            }

            if (!queryInfo.NumeroPaletEsMultiple && !string.IsNullOrEmpty(queryInfo.NumPale2))
            {
                AddToken(whereClausePaletes, String.Format(" p.NumeroPalet <= '{0}' ", EscapeSqlLiteral(queryInfo.NumPale2)), " AND ");
            }

            // The pallet state filters EstadoPalet1 to 3 follow the same single-bound-or-list rule
            // and, like the other pallet filters, apply only in the history branch.
            if (!string.IsNullOrEmpty(queryInfo.EstadoPalet1))
            {
                if (!queryInfo.EstadoPalet1EsMultiple)
                {
                    AddToken(whereClausePaletes, String.Format(" p.EstadoPalet1 >= '{0}' ", EscapeSqlLiteral(queryInfo.EstadoPalet1)), " AND ");
                }
                else
                {
                    var ids = queryInfo.EstadoPalet1.Split(',');
                    AddToken(whereClausePaletes, String.Format(" p.EstadoPalet1 IN ({0}) ", QuoteSqlList(ids)), " AND ");
                }
            }

            if (!queryInfo.EstadoPalet1EsMultiple && !string.IsNullOrEmpty(queryInfo.EstadoPalet1_2))
            {
                AddToken(whereClausePaletes, String.Format(" p.EstadoPalet1 <= '{0}' ", EscapeSqlLiteral(queryInfo.EstadoPalet1_2)), " AND ");
            }

            if (!string.IsNullOrEmpty(queryInfo.EstadoPalet2))
            {
                if (!queryInfo.EstadoPalet2EsMultiple)
                {
                    AddToken(whereClausePaletes, String.Format(" p.EstadoPalet2 >= '{0}' ", EscapeSqlLiteral(queryInfo.EstadoPalet2)), " AND ");
                }
                else
                {
                    var ids = queryInfo.EstadoPalet2.Split(',');
                    AddToken(whereClausePaletes, String.Format(" p.EstadoPalet2 IN ({0}) ", QuoteSqlList(ids)), " AND ");
                }
            }

            if (!queryInfo.EstadoPalet2EsMultiple && !string.IsNullOrEmpty(queryInfo.EstadoPalet2_2))
            {
                AddToken(whereClausePaletes, String.Format(" p.EstadoPalet2 <= '{0}' ", EscapeSqlLiteral(queryInfo.EstadoPalet2_2)), " AND ");
            }

            if (!string.IsNullOrEmpty(queryInfo.EstadoPalet3))
            {
                if (!queryInfo.EstadoPalet3EsMultiple)
                {
                    AddToken(whereClausePaletes, String.Format(" p.EstadoPalet3 >= '{0}' ", EscapeSqlLiteral(queryInfo.EstadoPalet3)), " AND ");
                }
                else
                {
                    var ids = queryInfo.EstadoPalet3.Split(',');
                    AddToken(whereClausePaletes, String.Format(" p.EstadoPalet3 IN ({0}) ", QuoteSqlList(ids)), " AND ");
                }
            }

            if (!queryInfo.EstadoPalet3EsMultiple && !string.IsNullOrEmpty(queryInfo.EstadoPalet3_2))
            {
                AddToken(whereClausePaletes, String.Format(" p.EstadoPalet3 <= '{0}' ", EscapeSqlLiteral(queryInfo.EstadoPalet3_2)), " AND ");
            }

            if (!queryInfo.ViewStockMinimo)
            {
                AddToken(query, "Stock.IdUnidadBase", ",");

            }
            else
            {
                AddToken(query, "Articulos.StockMinimo", ",");
            }

            AddToken(query, "Stock.Medicado", ",");

            #endregion Contruimos la consulta en un StringBuilder

            /* Contruye de forma automática la consulta en base a los parámetros */

            string select = String.Empty;
            string columns = query.ToString();
            string columnsNoSuperF = queryInfo.ViewSuperfamilias ? columns.Replace(" as IdSuperfamilia", "") : columns;

            string where = whereClause.ToString().Replace("Stock.IdLote", "lop.IdLote").Replace("Stock.", "lp.");

            string leftStockJoins = string.Empty;
            string modoPrecioString = null;
            string palletJoin = null;
            string baseAlmacenes = "";
            string unidadesPrecio = null;
            string unidadesCalculada = null;

            AddToken(forStockAt, "NULL", ",");

            if (queryInfo.ModoPrecio == 0)
            {
                modoPrecioString = "Precio";
            }
            else if (queryInfo.ModoPrecio == 1)
            {
                modoPrecioString = forStockAt.ToString() + ", default)";
            }
            else if (queryInfo.ModoPrecio == 2)
            {
                modoPrecioString = forStockAt.ToString() + ", 2)";
            }
            else
            {
                modoPrecioString = "PrecioCoste";
            }

            unidadesPrecio = queryInfo.ModoPrecio == 3 ? "Articulos.IdUnidadPrecio" : "Stock.IdUnidadBase";
            unidadesPrecio = "Articulos.IdUnidadPrecio";

            if (queryInfo.ViewPackage)
            {
                columnsNoSuperF += ", Articulos.UnidadesPorBulto, articulos.IdUnidadBase";
            }

            // Si el limite de tiempo para obtener la información es mayor que la fecha actual, o se solicita la vista de pales tenemos que hacer un SELECT de todos los movimientos.
            if ((queryInfo.Hasta != null && queryInfo.Hasta < Convert.ToDateTime(DateTime.Now.ToShortDateString())) || queryInfo.ViewPales)
            {
                // Si llegamos aqui es por que tenemos que obtener el stock a una fecha en especial, o es el día actual pero queremos palets
                if (queryInfo.Hasta == null)
                    queryInfo.Hasta = DateTime.Now;

                if (whereClausePaletes.Length > 0)
                {
                    AddToken(whereClause, whereClausePaletes.ToString(), "AND");
                }

                if (queryInfo.ViewPrecio)
                {
                    leftStockJoins = string.Format
                        (
                            @", AVG({0}) as Precio, AVG({0}) * SUM(
                                           CASE WHEN TipoMovimiento = 0 
                                           THEN dbo.GetQuantity(-Unidades2, MovimientoStock.IdUnidadBase2, {1}) 
                                           ELSE dbo.GetQuantity( Unidades2, MovimientoStock.IdUnidadBase2, {1}) END ) AS Importe",
                            modoPrecioString, unidadesPrecio
                        );
                }
                unidadesCalculada = "SUM(CASE WHEN TipoMovimiento = 0                           THEN dbo.GetQuantity(-Unidades2, MovimientoStock.IdUnidadBase2, MovimientoStock.IdUnidadBase)                           ELSE dbo.GetQuantity( Unidades2, MovimientoStock.IdUnidadBase2, MovimientoStock.IdUnidadBase)                    END)";

                if (queryInfo.ViewPales || whereClausePaletes.Length > 0)
                {
                    palletJoin = "INNER JOIN Palet p WITH (NOLOCK) ON p.IdSysPalet = MovimientoStock.IdSysPalet ";
                }

                {
                    // The CTE starts from the warehouses that match the seed filter and repeatedly
                    // adds warehouses whose IdSysParentAlmacen is already in the set, which gives
                    // all descendants. Example: seed 3 with child 5 and grandchild 9 gives 3, 5
                    // and 9. UNION ALL keeps duplicates when two seeds share descendants, and the
                    // IN test ignores them.
                    baseAlmacenes = String.Format(
                        @"
                                    WITH AlmacenesConHijos AS 
                                    ( 
	                                    SELECT ap.IdSysAlmacen 
	                                    FROM Almacen ap WITH (NOLOCK) 
	                                    {0} 
	                                    UNION ALL 
	                                    SELECT ah.IdSysAlmacen 
	                                    FROM Almacen ah WITH (NOLOCK) INNER JOIN AlmacenesConHijos AS ach ON ach.IdSysAlmacen = ah.IdSysParentAlmacen 
                                    ) ",
                    whereClauseWarehouse.ToString().Length > 0 ? "WHERE " + whereClauseWarehouse.ToString() : ""
                );
                }
                // Same movement template as in GetStockInformation, restricted to warehouses in
                // AlmacenesConHijos.
                const string base1 = @"
                                    SELECT {0}, {5} As Stock {1}{{0}} 
                                    FROM MovimientoStock WITH (NOLOCK) 
                                    INNER JOIN Articulos WITH (NOLOCK) ON Articulos.IdArticulo = Stock.IdArticulo 
                                    {6} 
                                    {{1}} 
                                    WHERE FechaMovimiento < '{2:yyyyMMdd HH:mm}' AND Stock.IdSysAlmacen IN (SELECT * FROM AlmacenesConHijos) {3} 
                                    GROUP BY {4}
                                    HAVING SUM(CASE WHEN TipoMovimiento = 0 
                                                    THEN -Unidades2 
                                                    ELSE  Unidades2 
                                               END ) <> 0 ";
                select = string.Format
                    (
                        base1,
                        columns,
                        leftStockJoins,
                        ((DateTime)queryInfo.Hasta).AddMinutes(1),
                        whereClause.Length > 0 ? " AND " + whereClause.ToString() : "",
                        columnsNoSuperF,
                        unidadesCalculada,
                        palletJoin
                    );
            }
            else
            {

                if (queryInfo.ViewPrecio)
                {
                    leftStockJoins = string.Format(@", AVG({0}) as Precio, SUM(dbo.GetQuantity(Stock, Stock.IdUnidadBase, {1})) * AVG({0}) AS Importe", modoPrecioString, unidadesPrecio);
                }

                if (!queryInfo.ViewStockZero)
                    AddToken(whereClause, " Stock.Stock <> 0 ", " AND ");

                if (queryInfo.ViewFabricado)
                    AddToken(whereClause, " Articulos.Fabricado = 1", " AND ");

                if (!queryInfo.ViewStockMinimo)
                {
                    unidadesCalculada = "SUM(Stock)";
                }
                else
                {
                    unidadesCalculada = "SUM(dbo.GetQuantity(Stock, Stock.IdUnidadBase, Articulos.IdUnidadBase))";

                }
                {
                    // The current-stock branch builds the same CTE from the same seed filter.
                    baseAlmacenes = String.Format(
                        @"
                                    WITH AlmacenesConHijos AS 
                                    ( 
	                                    SELECT ap.IdSysAlmacen 
	                                    FROM Almacen ap WITH (NOLOCK) 
	                                    {0} 
	                                    UNION ALL 
	                                    SELECT ah.IdSysAlmacen 
	                                    FROM Almacen ah WITH (NOLOCK) INNER JOIN AlmacenesConHijos AS ach ON ach.IdSysAlmacen = ah.IdSysParentAlmacen 
                                    ) ",
                    whereClauseWarehouse.ToString().Length > 0 ? "WHERE " + whereClauseWarehouse.ToString() : ""
                );

                }

                const string base1 = @"
                                    SELECT {0}, {4} As Stock {1}{{0}} 
                                    FROM Stock WITH (NOLOCK) 
                                    INNER JOIN Articulos WITH (NOLOCK) ON Articulos.IdArticulo = Stock.IdArticulo 
                                    {{1}} 
                                    WHERE Stock.IdSysAlmacen IN (SELECT * FROM AlmacenesConHijos) {2} 
                                    GROUP BY {3}";

                // Here the filter always follows the warehouse condition, so it is joined with AND
                // instead of opening a WHERE. Every filter token begins with a space.
                select = String.Format(base1, columns, leftStockJoins, whereClause.Length > 0 ? "AND" + whereClause.ToString() : "", columnsNoSuperF, unidadesCalculada);
                if (queryInfo.ViewStockMinimo)
                {
                    select += string.Format(" HAVING {0} < coalesce(Articulos.StockMinimo, 0)", unidadesCalculada);
                }
                else
                {
                    select += string.Format(" HAVING {0} <> 0", unidadesCalculada);
                }

            }


            /* Obtenemos el número de bultos */
            var bultosQuery = string.Format
            (
                @",
                    dbo.getquantity(Articulos.unidadesporbulto,articulos.idunidadbase, Stock.IdUnidadBase ) UnidadesPorBulto, 
                    case when coalesce(Articulos.unidadesporbulto, 0) = 0 THEN 0 ELSE CEILING(ABS({0})/dbo.getquantity(Articulos.unidadesporbulto,articulos.idunidadbase, Stock.IdUnidadBase )) END As Bultos",
                unidadesCalculada
            );

            select = string.Format(select, queryInfo.ViewPackage ? bultosQuery : string.Empty, "{0}");

            /* Si se solicita el número de lote proveedor */
            var loteProveedorJoin = @" LEFT JOIN LineaAlbaranCompra WITH (NOLOCK) ON LineaAlbaranCompra.IdArticulo = Stock.IdArticulo AND LineaAlbaranCompra.IdLote = Stock.IdLote";
            select = string.Format(select, queryInfo.ViewLoteProveedor ? loteProveedorJoin : string.Empty);
            /* */
            if (queryInfo.ViewDescripcion && orderBy.Length > 0)
            {
                var segSelect = string.Format(@"SELECT {0}, s.* 
                        FROM 
                            ( 
                            {1} 
                            ) s", orderBy.ToString(), select);

                if (queryInfo.ViewSuperfamilias)
                {
                    segSelect += " INNER JOIN Familias SuperF WITH (NOLOCK) ON SuperF.IdFamilia = s.IdSuperfamilia ";
                }
                if (queryInfo.ViewArticulos || queryInfo.ViewReservado)
                {
                    segSelect += " INNER JOIN Articulos WITH (NOLOCK) ON Articulos.IdArticulo = s.IdArticulo ";
                }

                if (queryInfo.ViewFamilias)
                {
                    segSelect += " LEFT JOIN Familias WITH (NOLOCK) ON Familias.IdFamilia = s.IdFamilia ";
                }
                if (queryInfo.ViewSubfamilias)
                {
                    segSelect += " LEFT JOIN Subfamilias WITH (NOLOCK) ON Subfamilias.IdSubfamilia = s.IdSubfamilia ";
                }
                if (queryInfo.ViewAlmacenes)
                {
                    segSelect += " INNER JOIN Almacen WITH (NOLOCK) ON Almacen.IdSysAlmacen = s.IdSysAlmacen ";
                }
                if (queryInfo.ViewPackage)
                {
                    segSelect += " LEFT JOIN Envase WITH (NOLOCK) ON Envase.IdEnvase = s.IdEnvase ";
                }

                segSelect += " ORDER BY " + columnsNoSuperF.Replace("Stock.", "s.").Replace("substring( Articulos.IdFamilia, 1, 1 )", "IdSuperfamilia").Replace("Articulos.", "s.").Replace("LineaAlbaranCompra.", "s.").Replace("p.", "s.");
                // The CTE text is placed first because a WITH clause must start the statement.
                select = baseAlmacenes + segSelect;
            }
            else
            {
                select = baseAlmacenes + select + " ORDER BY " + columnsNoSuperF;
            }

            /* Si el límite de tiempo para obtener la información es mayor que la fecha actual tenemos que asegurarnos de utilizar la tabla adecuada */
            if ((queryInfo.Hasta != null && queryInfo.Hasta < Convert.ToDateTime(DateTime.Now.ToShortDateString())) || queryInfo.ViewPales)
            {
                select = select.Replace(" Stock.", " MovimientoStock.").Replace("IdUnidadBase ", "IdUnidadBase2 ");
            }

            // Consulta de líneas de pedido
            string lineaspedidos;

            // Con almacenes o palets se obtienen las líneas a partir de los palets; en otro caso se utiliza la tabla LoteLineaPedido.
            if (queryInfo.ViewAlmacenes || queryInfo.ViewPales)
            {
                // With warehouses or pallets shown, reserved quantities come from order-line lots
                // assigned to pallets, using the pallet's warehouse and units and limited to
                // pallets in the same warehouse tree. The order tables are read from another
                // server through four-part names.
                lineaspedidos = String.Format
                (
                            @"
                                    WITH AlmacenesConHijos AS 
                                    ( 
	                                    SELECT ap.IdSysAlmacen 
	                                    FROM Almacen ap WITH (NOLOCK) 
	                                    {0} 
	                                    UNION ALL 
	                                    SELECT ah.IdSysAlmacen 
	                                    FROM Almacen ah WITH (NOLOCK) INNER JOIN AlmacenesConHijos AS ach ON ach.IdSysAlmacen = ah.IdSysParentAlmacen 
                                    ) 
                                    SELECT 
	                                      pe.FechaCarga
	                                    , pe.IdPedido
	                                    , ( SELECT RazonSocial FROM Clientes WITH (NOLOCK) WHERE IdCliente = COALESCE(pe.IdClienteDestino, pe.IdCliente)) As RazonSocial
	                                    , lp.IdArticulo
	                                    , p.IdSysAlmacen
	                                    , pllp.IdLote
	                                    , p.Unidades
	                                    , p.IdUnidadBase
                                    FROM PaletLoteLineaPedido pllp WITH (NOLOCK)
                                    INNER JOIN [203.0.113.7].ErpCentral.dbo.LoteLineaPedido lop WITH (NOLOCK) ON lop.IdLote = pllp.IdLote AND lop.IdLineaPedido = pllp.IdLineaPedido 
                                    INNER JOIN [203.0.113.7].ErpCentral.dbo.LineasPedidos lp WITH (NOLOCK) ON lp.IdLineaPedido = lop.IdLineaPedido 
                                    INNER JOIN [203.0.113.7].ErpCentral.dbo.Pedidos pe WITH (NOLOCK) ON pe.IdSysPedido = lp.IdSysPedido 
                                    INNER JOIN Palet p WITH (NOLOCK) ON p.IdSysPalet = pllp.IdSysPalet 
                                    INNER JOIN [203.0.113.7].ErpCentral.dbo.Articulos Articulos WITH (NOLOCK) ON Articulos.IdArticulo = lp.IdArticulo 
                                    WHERE p.IdSysAlmacen IN (SELECT * FROM AlmacenesConHijos) 
                                    AND lp.CantidadPendienteEntregar > 0 {1}",
                            whereClauseWarehouse.Length > 0 ? "WHERE " + whereClauseWarehouse.ToString() : "",
                            (string.IsNullOrEmpty(where) ? "" : "AND " + where)
                );
            }
            else
            {
                // Otherwise reserved quantities come from the order-line lots on the same remote
                // tables, and the warehouse tree does not restrict them.
                lineaspedidos = string.Format
                (
                            @"SELECT p.FechaCarga, p.IdPedido, 
                ( SELECT RazonSocial FROM [203.0.113.7].ErpCentral.dbo.Clientes WITH (NOLOCK) WHERE IdCliente = COALESCE(p.IdClienteDestino, p.IdCliente)) As RazonSocial,
                lp.IdArticulo , lp.IdSysAlmacen , lop.IdLote, lop.Unidades,
                lp.IdUnidadBase
                FROM [203.0.113.7].ErpCentral.dbo.Pedidos p WITH (NOLOCK) 
                INNER JOIN [203.0.113.7].ErpCentral.dbo.LineasPedidos lp WITH (NOLOCK) ON lp.IdSysPedido = p.IdSysPedido
                INNER JOIN [203.0.113.7].ErpCentral.dbo.LoteLineaPedido lop WITH (NOLOCK) ON lop.idlineapedido = lp.idlineapedido
                INNER JOIN [203.0.113.7].ErpCentral.dbo.Articulos Articulos WITH (NOLOCK) ON Articulos.IdArticulo = lp.IdArticulo
                WHERE  CantidadPendienteEntregar > 0 {0}",
                (string.IsNullOrEmpty(where) ? "" : " AND " + where)
                );
            }

            if (!queryInfo.ViewReservado)
                lineaspedidos += " AND 1=0";

            select += ";" + lineaspedidos + ";";

            DataSet datos = null;

            // Registros de stock
            int commandTimeout = DataRepository.Provider.DefaultCommandTimeout;
            // uso provisional de un command time out de 2 minutos
            DataRepository.Provider.DefaultCommandTimeout = 120;
            // The provider's default command timeout is held at 120 seconds while the local query
            // runs, and remote runs get 300 seconds.
            if (!string.IsNullOrEmpty(queryInfo.Centros))
            {
                var splits = queryInfo.Centros.Split(',');
                foreach (var split in splits)
                {
                    if (int.TryParse(split, out var selected))
                    {
                        var registroServidor = CentrosProductivosService.Instance.GetByIdSysCentroProductivo(selected).IdRegistroServidor;
                        if (registroServidor != null)
                        {
                            if (datos != null)
                                datos.Merge(QueryService.ExecuteOnServer(registroServidor.Value, select, 300));
                            else
                                datos = QueryService.ExecuteOnServer(registroServidor.Value, select, 300);
                        }
                    }
                }
            }
            if (datos == null)
            {
                datos = QueryService.ExecuteQuery(select);
            }
            // Restores the provider timeout that was saved before the queries.
            DataRepository.Provider.DefaultCommandTimeout = commandTimeout;

            DataTable t0 = datos.Tables[0];
            DataTable t1 = datos.Tables[1];

            DataColumn[] columns1, columns2;
            if (queryInfo.ViewReservado)
            {
                if (queryInfo.ViewAlmacenes && queryInfo.ViewLotes)
                {
                    columns1 = new DataColumn[] { t0.Columns["IdArticulo"], t0.Columns["IdSysAlmacen"], t0.Columns["IdLote"] };
                    columns2 = new DataColumn[] { t1.Columns["IdArticulo"], t1.Columns["IdSysAlmacen"], t1.Columns["IdLote"] };
                }
                else if (queryInfo.ViewAlmacenes)
                {
                    columns1 = new DataColumn[] { t0.Columns["IdArticulo"], t0.Columns["IdSysAlmacen"] };
                    columns2 = new DataColumn[] { t1.Columns["IdArticulo"], t1.Columns["IdSysAlmacen"] };
                }
                else if (queryInfo.ViewLotes)
                {
                    columns1 = new DataColumn[] { t0.Columns["IdArticulo"], t0.Columns["IdLote"] };
                    columns2 = new DataColumn[] { t1.Columns["IdArticulo"], t1.Columns["IdLote"] };
                }
                else
                {
                    columns1 = new DataColumn[] { t0.Columns["IdArticulo"] };
                    columns2 = new DataColumn[] { t1.Columns["IdArticulo"] };
                }
            }
            else
            {
                columns1 = new DataColumn[] { t0.Columns["Stock"] };
                columns2 = new DataColumn[] { t1.Columns["Unidades"] };
            }
            datos.EnforceConstraints = false;
            DataRelation relation = datos.Relations.Add("Reserved", columns1, columns2);

            DataTable t = datos.Tables[0];
            DataTable ptemp = datos.Tables[1];

            // Creamos líneas en la tabla principal dependiendo de lo que haya pedido, esto es para que las líneas con origen pedido se vean.
            foreach (DataRow row in ptemp.Rows)
            {
                if (row.GetParentRows(relation).Length == 0)
                {
                    DataRow newRow = t.NewRow();
                    for (int i = 0; i < relation.ChildColumns.Length; i++)
                    {
                        newRow[relation.ParentColumns[i].ColumnName] = row[relation.ChildColumns[i].ColumnName];
                    }
                    newRow["Stock"] = 0;
                    t.Rows.Add(newRow);
                }
            }

            datos.AcceptChanges();

            return datos;
        }

        /// <summary>
        /// Builds a reconciliation report over MovimientoStock up to the end of Hasta. For each
        /// group, BStock is the stock rebuilt from movements and AStock the current Stock table
        /// total for the same article and lot, while StockB, StockC and UnidadesF are fixed at 0.
        /// Hasta must be set. Only one result table is returned, with no order lines.
        /// </summary>
        public DataSet GetCuadreMovimientoStock(StockQueryInfo queryInfo)
        {
            string[] getItems;

            DataSet datos = null;

            string select = string.Empty;
            string columns = string.Empty;
            string columnsNoSuperF = string.Empty;
            string where = string.Empty;

            string leftStockJoins = string.Empty;
            string modoPrecioString = null;
            string unidadesPrecio = null;
            string forStock = string.Empty;

            StringBuilder orderBy = new StringBuilder();
            StringBuilder whereClause = new StringBuilder();
            StringBuilder query = new StringBuilder();
            // Same column and filter assembly as the stock report, but with MovimientoStock names
            // from the start, so no later rewrite is needed.
            StringBuilder forStockAt = new StringBuilder("dbo.GetEvaluatedStockCost(MovimientoStock.IdArticulo");

            /* Si se le pide ver el stock por modelos de producto debemos incluirlo */
            if (queryInfo.ViewSuperfamilias)
            {
                AddToken(query, "substring( Articulos.IdFamilia, 1, 1 ) as IdSuperfamilia", ",");
                if (queryInfo.ViewDescripcion)
                {
                    AddToken(orderBy, "SuperF.Familia as Superfamilia", ",");
                }
            }

            if (queryInfo.ViewFamilias)
            {
                AddToken(query, "Articulos.IdFamilia", ",");
                if (queryInfo.ViewDescripcion)
                {
                    AddToken(orderBy, "Familias.Familia", ",");
                }
            }

            if (queryInfo.ViewSubfamilias)
            {
                AddToken(query, "Articulos.IdSubFamilia", ",");
                if (queryInfo.ViewDescripcion)
                {
                    AddToken(orderBy, "Subfamilias.Subfamilia", ",");
                }
            }

            if (queryInfo.IdSysFormula != null)
            {
                AddToken(query, "MovimientoStock.IdSysFormula", ",");
            }

            if (queryInfo.ViewAlmacenes)
            {
                AddToken(query, "MovimientoStock.IdSysAlmacen", ",");
                AddToken(forStockAt, "MovimientoStock.IdSysAlmacen", ",");
                if (queryInfo.ViewDescripcion)
                {
                    AddToken(orderBy, "Almacen.Almacen", ",");
                }
            }
            else
            {
                AddToken(forStockAt, "NULL", ",");
            }

            if (queryInfo.ViewArticulos || queryInfo.ViewReservado)
            {
                AddToken(query, "MovimientoStock.IdArticulo", ",");
                if (queryInfo.ViewDescripcion)
                {
                    AddToken(orderBy, "Articulos.IdArticulo, Articulos.DescripcionArticulo", ",");
                }
            }

            if (queryInfo.ViewLotes)
            {
                AddToken(query, "MovimientoStock.IdLote", ",");
                AddToken(forStockAt, "MovimientoStock.IdLote", ",");
            }
            else
            {
                AddToken(forStockAt, "NULL", ",");
            }

            if (queryInfo.ViewPackage)
            {
                AddToken(query, "Articulos.IdEnvase", ",");
                if (queryInfo.ViewDescripcion)
                {
                    AddToken(orderBy, "Envase.Envase", ",");
                }
            }

            if (queryInfo.ViewLoteProveedor)
            {
                AddToken(query, "LineaAlbaranCompra.IdLoteProveedor", ",");
            }

            /* Establecemos el filtro sobre la consulta */
            if (!String.IsNullOrEmpty(queryInfo.IdFamilia))
            {
                if (!queryInfo.FamiliaEsMultiple)
                {
                    AddToken(whereClause, String.Format(" Articulos.IdFamilia >= '{0}' ", EscapeSqlLiteral(queryInfo.IdFamilia)), " AND ");
                }
                else
                {
                    getItems = queryInfo.IdFamilia.Split(',');
                    AddToken(whereClause, String.Format(" Articulos.IdFamilia IN ({0}) ", QuoteSqlList(getItems)), " AND ");
                }
            }
            if (!queryInfo.FamiliaEsMultiple && !String.IsNullOrEmpty(queryInfo.IdFamilia2))
            {
                AddToken(whereClause, String.Format(" Articulos.IdFamilia <= '{0}' ", EscapeSqlLiteral(queryInfo.IdFamilia2)), " AND ");
            }

            if (!String.IsNullOrEmpty(queryInfo.IdSubfamilia))
            {
                if (!queryInfo.SubFamiliaEsMultiple)
                {
                    AddToken(whereClause, String.Format(" Articulos.IdSubFamilia >= '{0}' ", EscapeSqlLiteral(queryInfo.IdSubfamilia)), " AND ");
                }
                else
                {
                    getItems = queryInfo.IdSubfamilia.Split(',');
                    AddToken(whereClause, String.Format(" Articulos.IdSubFamilia IN ({0}) ", QuoteSqlList(getItems)), " AND ");
                }
            }
            if (!queryInfo.SubFamiliaEsMultiple && !String.IsNullOrEmpty(queryInfo.IdSubfamilia2))
            {
                AddToken(whereClause, String.Format(" Articulos.IdSubFamilia <= '{0}' ", EscapeSqlLiteral(queryInfo.IdSubfamilia2)), " AND ");
            }

            if (!string.IsNullOrEmpty(queryInfo.IdArticulo))
            {
                if (!queryInfo.ArticuloEsMultiple)
                {
                    AddToken(whereClause, String.Format(" MovimientoStock.IdArticulo >= '{0}' ", EscapeSqlLiteral(queryInfo.IdArticulo)), " AND ");
                }
                else
                {
                    getItems = queryInfo.IdArticulo.Split(',');
                    AddToken(whereClause, String.Format(" MovimientoStock.IdArticulo IN ({0}) ", QuoteSqlList(getItems)), " AND ");
                }
            }

            if (!queryInfo.ArticuloEsMultiple && !string.IsNullOrEmpty(queryInfo.IdArticulo2))
            {
                AddToken(whereClause, String.Format(" MovimientoStock.IdArticulo <= '{0}' ", EscapeSqlLiteral(queryInfo.IdArticulo2)), " AND ");
            }
            if (queryInfo.AlmacenEsMultiple)
            {
                if (!string.IsNullOrEmpty(queryInfo.AlmacenValues))
                {
                    AddToken(whereClause, String.Format(" MovimientoStock.IdSysAlmacen IN ({0}) ", QuoteSqlList(queryInfo.AlmacenValues.Split(','))), " AND ");
                }
            }
            else
            {
                if (queryInfo.IdSysAlmacen.HasValue)
                    AddToken(whereClause, String.Format(" MovimientoStock.IdSysAlmacen >= {0} ", queryInfo.IdSysAlmacen.Value), " AND ");
                if (queryInfo.IdSysAlmacen2.HasValue)
                    AddToken(whereClause, String.Format(" MovimientoStock.IdSysAlmacen <= {0} ", queryInfo.IdSysAlmacen2.Value), " AND ");
            }
            if (!String.IsNullOrEmpty(queryInfo.IdLote))
            {
                if (!queryInfo.LoteEsMultiple)
                {
                    AddToken(whereClause, String.Format(" MovimientoStock.IdLote >= '{0}' ", EscapeSqlLiteral(queryInfo.IdLote)), " AND ");
                }
                else
                {
                    getItems = queryInfo.IdLote.Split(',');
                    AddToken(whereClause, String.Format(" MovimientoStock.IdLote IN ({0}) ", QuoteSqlList(getItems)), " AND ");
                }
            }

            if (!queryInfo.LoteEsMultiple && !string.IsNullOrEmpty(queryInfo.IdLote2))
            {
                AddToken(whereClause, String.Format(" MovimientoStock.IdLote <= '{0}' ", EscapeSqlLiteral(queryInfo.IdLote2)), " AND ");
            }

            if (!queryInfo.ViewStockMinimo)
            {
                // The movement's second unit is the grouping unit here.
                AddToken(query, "MovimientoStock.IdUnidadBase2", ",");

            }
            else
            {
                AddToken(query, "Articulos.StockMinimo", ",");
            }

            AddToken(query, "MovimientoStock.Medicado", ",");

            /* contruye de forma automática la consulta en base a los parámetros */
            columns = query.ToString();

            // As in the other reports, the superfamily alias is dropped for GROUP BY and ORDER BY.
            columnsNoSuperF = queryInfo.ViewSuperfamilias ? columns.Replace(" as IdSuperfamilia", "") : columns;

            where = whereClause.ToString().Replace("MovimientoStock.IdLote", "lop.IdLote").Replace("MovimientoStock.", "lp.");

            leftStockJoins = string.Empty;
            modoPrecioString = null;

            AddToken(forStockAt, "NULL", ",");

            if (queryInfo.ModoPrecio == 0)
            {
                modoPrecioString = "Precio";
            }
            else if (queryInfo.ModoPrecio == 1)
            {
                // Same price-mode choice as the stock report, with the cost function keyed on
                // movement columns.
                modoPrecioString = forStockAt.ToString() + ", default)";
            }
            else if (queryInfo.ModoPrecio == 2)
            {
                modoPrecioString = forStockAt.ToString() + ", 2)";
            }
            else
            {
                modoPrecioString = "PrecioCoste";
            }

            unidadesPrecio = queryInfo.ModoPrecio == 3 ? "Articulos.IdUnidadPrecio" : "MovimientoStock.IdUnidadBase";
            unidadesPrecio = "Articulos.IdUnidadPrecio";

            if (queryInfo.ViewPackage)
            {
                columnsNoSuperF += ", Articulos.UnidadesPorBulto, articulos.IdUnidadBase";
            }

            // Price and amount as in the history report: the average chosen price times the net
            // movement quantity in the article's price unit.
            if (queryInfo.ViewPrecio)
            {
                leftStockJoins = string.Format(@", AVG({0}) as Precio, AVG({0}) * SUM(CASE WHEN TipoMovimiento = 0 THEN 
                                       dbo.GetQuantity(-Unidades2, MovimientoStock.IdUnidadBase2, {1}) 
                                       ELSE dbo.GetQuantity(Unidades2, MovimientoStock.IdUnidadBase2, {1}) END ) AS Importe", modoPrecioString, unidadesPrecio);
            }


            // Net movement quantity in the movement's base unit, with type 0 movements subtracted.
            const string stockFecha = "SUM(CASE WHEN TipoMovimiento = 0                           THEN dbo.GetQuantity(-Unidades2, MovimientoStock.IdUnidadBase2, MovimientoStock.IdUnidadBase )                           ELSE dbo.GetQuantity( Unidades2, MovimientoStock.IdUnidadBase2, MovimientoStock.IdUnidadBase )                  END )";
            // Correlated subquery that sums the current Stock rows with the same article and lot
            // as the group. A group with a NULL lot matches no row and gets NULL.
            forStock = "(SELECT SUM(dbo.GetQuantity(Stock, Stock.IdUnidadBase,Stock.IdUnidadBase))                         FROM Stock                   INNER JOIN Articulos ON Articulos.IdArticulo = Stock.IdArticulo                        WHERE Stock.IdArticulo = MovimientoStock.IdArticulo AND Stock.IdLote = MovimientoStock.IdLote ) AS AStock ";

            // {6} is AStock and {5} is BStock. Movements strictly before the day after Hasta are
            // counted, so the whole Hasta day is included. Example: a Hasta on day D gives the
            // literal for day D+1 at midnight.
            const string base1 = @"
                                    SELECT {0}, {6}, {5} As BStock, 0 as StockB, 0 as StockC, 0 as UnidadesF {1}{{0}}
                                      FROM MovimientoStock 
                                INNER JOIN Articulos ON Articulos.IdArticulo = MovimientoStock.IdArticulo
                                     {{1}}
                                     WHERE FechaMovimiento < '{2:yyyyMMdd}' {3}
                                  GROUP BY {4}
                                 HAVING SUM(CASE WHEN TipoMovimiento = 0 THEN -Unidades2 ELSE Unidades2 END ) <> 0";

            select = string.Format(base1, columns, leftStockJoins, ((DateTime)queryInfo.Hasta).AddDays(1), whereClause.Length > 0 ? " AND " + whereClause.ToString() : "", columnsNoSuperF, stockFecha, forStock);

            // The two later placeholders are filled with empty text, because there are no package
            // columns and no supplier-lot join in this report.
            select = string.Format(select, string.Empty, "{0}");

            select = string.Format(select, string.Empty);

            select += " ORDER BY " + columnsNoSuperF;

            // Runs only on the local connection, since Centros is not used here.
            datos = QueryService.ExecuteQuery(select);

            DataTable t0 = datos.Tables[0];

            DataColumn[] columns1;
            if (queryInfo.ViewReservado)
            {
                if (queryInfo.ViewAlmacenes && queryInfo.ViewLotes)
                {
                    columns1 = new DataColumn[] { t0.Columns["IdArticulo"], t0.Columns["IdSysAlmacen"], t0.Columns["IdLote"] };
                }
                else if (queryInfo.ViewAlmacenes)
                {
                    columns1 = new DataColumn[] { t0.Columns["IdArticulo"], t0.Columns["IdSysAlmacen"] };
                }
                else if (queryInfo.ViewLotes)
                {
                    columns1 = new DataColumn[] { t0.Columns["IdArticulo"], t0.Columns["IdLote"] };
                }
                else
                {
                    columns1 = new DataColumn[] { t0.Columns["IdArticulo"] };
                }
            }
            else
            {
                columns1 = new DataColumn[] { t0.Columns["Stock"], t0.Columns["StockB"], t0.Columns["StockC"] };
            }
            datos.EnforceConstraints = true;
            DataTable t = datos.Tables[0];
            datos.AcceptChanges();

            return datos;
        }

        /// <summary>
        /// Appends a token and puts the delimiter, with a space on each side, before every token
        /// except the first. Example: tokens a and b with ',' give 'a , b'.
        /// </summary>
        private void AddToken(StringBuilder sb, string token, string delimiter)
        {
            if (sb.Length > 0)
            {
                sb.AppendFormat(" {0} ", delimiter);
            }
            sb.Append(token);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; for example a'b
        /// becomes a''b. Null stays null and formats as empty text.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns the values into a comma-separated list of quoted, escaped literals for IN.
        /// Example: [A, B'C] gives 'A','B''C'. Values are not trimmed, so a space after a comma
        /// stays inside the literal.
        /// </summary>
        private static string QuoteSqlList(string[] items)
        {
            string[] quoted = new string[items.Length];
            for (int i = 0; i < items.Length; i++)
                quoted[i] = "'" + EscapeSqlLiteral(items[i]) + "'";
            return string.Join(",", quoted);
        }

        /// <summary>
        /// Runs the stock evolution procedure for a month range and a family range, then pivots its
        /// rows into one column per month and one row per concept. It fills in the theoretical
        /// final stock, the shrinkage and the running totals.
        /// </summary>
        public DataTable EvolucionGlobalStock(DateTime? fechaInicio, DateTime? fechaFin, string idFamiliaDesde, string idFamiliaHasta, int? idRegistroServidor = null, DateTime? fechaNewStocks = null)
        {
            StringBuilder sb = new StringBuilder();
            // Dates are sent as quoted yyyyMMdd literals or as NULL. Null family bounds become
            // empty quoted strings.
            sb.AppendFormat(
                "EXECUTE _Stock_EvolucionGlobalStock {0}, {1}, '{2}', '{3}', {4}",
                fechaInicio.HasValue ? "'" + fechaInicio.Value.ToString("yyyyMMdd") + "'" : "NULL",
                fechaFin.HasValue ? "'" + fechaFin.Value.ToString("yyyyMMdd") + "'" : "NULL",
                EscapeSqlLiteral(idFamiliaDesde),
                EscapeSqlLiteral(idFamiliaHasta),
                fechaNewStocks.HasValue ? "'" + fechaNewStocks.Value.ToString("yyyyMMdd") + "'" : "NULL"
            );
            DataSet datos = null;
            // The provider timeout is raised to 900 seconds for the procedure and restored in
            // finally, even when the call throws.
            var commandTimeout = ConnectionScope.Current.DataProvider.DefaultCommandTimeout;
            try
            {
                ConnectionScope.Current.DataProvider.DefaultCommandTimeout = 900;
                // With a server registration, the procedure runs on that server's connection
                // string with the raised timeout.
                if (idRegistroServidor != null)
                    datos = QueryService.ExecuteOnServer(RegistroServidorService.Instance.GetConnectionString(idRegistroServidor.Value), sb.ToString(), ConnectionScope.Current.DataProvider.DefaultCommandTimeout);
                else
                    datos = QueryService.ExecuteQuery(sb.ToString());

            }
            catch
            {
                throw;
            }
            finally
            {
                ConnectionScope.Current.DataProvider.DefaultCommandTimeout = commandTimeout;
            }
            // No result table gives a new empty table, and a table with no rows is returned as it
            // is, without pivoting.
            if (datos.Tables.Count == 0)
                return new DataTable();

            if (datos.Tables[0].Rows.Count == 0)
                return datos.Tables[0];

            // Pivot: Mes values become columns, Concepto identifies rows and Unidades fills the
            // cells. Acumulado is added and Concepto becomes the key, so rows can be found by
            // name.
            PivotDataTableSimple pivot = new Model.PivotDataTableSimple(datos, "Mes", new string[] { "Concepto" }, "Unidades");
            pivot.Columns.Add("Acumulado", typeof(decimal));
            pivot.PrimaryKey = new DataColumn[] { pivot.Columns["Concepto"] };

            decimal ultimoStock = 0;

            // StockInicial, FinalTeorico, FinalReal and Mermas are used below without null checks,
            // so the procedure must return them. Compras, TTPrensada and Ventas may be missing.
            DataRow stockInicial = pivot.Rows.Find("StockInicial");
            DataRow compras = pivot.Rows.Find("Compras");
            DataRow ttPrensada = pivot.Rows.Find("TTPrensada");
            DataRow ventas = pivot.Rows.Find("Ventas");
            DataRow stockFinalTeorico = pivot.Rows.Find("FinalTeorico");
            DataRow stockFinalReal = pivot.Rows.Find("FinalReal");
            DataRow mermas = pivot.Rows.Find("Mermas");
            Hashtable dic = new Hashtable(7);

            foreach (DataColumn column in pivot.Columns)
            {
                // Month columns (all except Concepto, Orden and Acumulado) are processed in column
                // order and compared as text to the current yyyyMM, which sorts like the calendar.
                // ultimoStock carries each month's final stock into the next.
                if (column.ColumnName != "Concepto" && column.ColumnName != "Orden" && column.ColumnName != "Acumulado")
                {
                    /* En meses posteriores al actual, el stock inicial es el stock final del mes anterior */
                    if (column.ColumnName.CompareTo(DateTime.Now.ToString("yyyyMM")) > 0)
                    {
                        // Future months have no stored opening stock, so it is taken from the
                        // previous column's theoretical final.
                        stockInicial[column] = ultimoStock;
                    }

                    /* Si se le pide el stock en fechas concretas que son la actual o posteriores, se obtiene el stock teórico */
                    if (column.ColumnName.CompareTo(DateTime.Now.ToString("yyyyMM")) >= 0)
                    {
                        // Current and future months: theoretical final = opening + purchases +
                        // pressing - sales, and the real final and shrinkage are left empty.
                        // Example: 100 + 50 + 20 - 30 = 140.
                        stockFinalTeorico[column] = stockInicial[column] != DBNull.Value ? (decimal)stockInicial[column] : 0;

                        if (compras != null) stockFinalTeorico[column] = (decimal)stockFinalTeorico[column] + (compras[column] != DBNull.Value ? (decimal)compras[column] : 0);
                        if (ttPrensada != null) stockFinalTeorico[column] = (decimal)stockFinalTeorico[column] + (ttPrensada[column] != DBNull.Value ? (decimal)ttPrensada[column] : 0);
                        if (ventas != null) stockFinalTeorico[column] = (decimal)stockFinalTeorico[column] - (ventas[column] != DBNull.Value ? (decimal)ventas[column] : 0);

                        stockFinalReal[column] = DBNull.Value;
                        mermas[column] = DBNull.Value;
                    }
                    else
                    {
                        // Past months: a missing theoretical final becomes 0; otherwise it is
                        // recomputed with the same formula.
                        if (stockFinalTeorico[column] == DBNull.Value)
                        {
                            stockFinalTeorico[column] = 0;
                        }
                        else
                        {
                            stockFinalTeorico[column] = stockInicial[column] != DBNull.Value ? (decimal)stockInicial[column] : 0;

                            if (compras != null) stockFinalTeorico[column] = (decimal)stockFinalTeorico[column] + (compras[column] != DBNull.Value ? (decimal)compras[column] : 0);
                            if (ttPrensada != null) stockFinalTeorico[column] = (decimal)stockFinalTeorico[column] + (ttPrensada[column] != DBNull.Value ? (decimal)ttPrensada[column] : 0);
                            if (ventas != null) stockFinalTeorico[column] = (decimal)stockFinalTeorico[column] - (ventas[column] != DBNull.Value ? (decimal)ventas[column] : 0);
                        }

                        if (stockFinalReal[column] == DBNull.Value)
                            stockFinalReal[column] = 0;

                        // Shrinkage is the theoretical final minus the real final, for example 140
                        // - 135 = 5. A missing real final counts as 0.
                        mermas[column] = (decimal)stockFinalTeorico[column] - (decimal)stockFinalReal[column];
                    }

                    /* El stock final de un mes, es el stock inicial del otro */
                    ultimoStock = (decimal)stockFinalTeorico[column];

                    /* Calculemos el acumulado para la fila de Compras, Ventas y Mermas */
                    foreach (DataRow concepto in pivot.Rows)
                    {
                        // Running totals for Compras, Ventas, Mermas and TTPrensada are kept per
                        // concept in the hashtable, and empty cells add 0.
                        if ((string)concepto["Concepto"] == "Compras" || (string)concepto["Concepto"] == "Ventas" || (string)concepto["Concepto"] == "Mermas" || (string)concepto["Concepto"] == "TTPrensada")
                        {
                            decimal unidades = dic.Contains(concepto["Concepto"]) ? (decimal)dic[concepto["Concepto"]] : 0;
                            unidades += concepto[column] != DBNull.Value ? (decimal)concepto[column] : 0;
                            dic[concepto["Concepto"]] = unidades;
                        }
                    }
                }
            }

            /* Establecemos los valores de acumulado */
            foreach (DataRow row in pivot.Rows)
            {
                if ((string)row["Concepto"] == "Compras" || (string)row["Concepto"] == "Ventas" || (string)row["Concepto"] == "Mermas" || (string)row["Concepto"] == "TTPrensada")
                {
                    // Only these four concepts get an Acumulado; the other rows keep it empty.
                    row["Acumulado"] = dic.Contains(row["Concepto"]) ? (decimal)dic[row["Concepto"]] : 0;
                }
            }

            return pivot;
        }

        /// <summary>
        /// Método que obtiene los datos de la temporada seleccionada para el informe de Informe Compras Planificadas
        /// Los criterios de filtro Artículo, Familia, SubFamilia y Departamento perimiten multiseleccion
        /// El resto solo búsquedas por rango de valores
        /// </summary>
        /// <param name="info"></param>
        /// <returns>El DataSet con los valores de la temporada seleccionada </returns>
        public DataSet GetPurchasePlanning(PurchasePlanningData info)
        {
            // Range conditions on article, family, subfamily and department are built as one
            // filter text and passed, with the date range, to the purchase needs query.
            SqlStringBuilder sql = new SqlStringBuilder();

            sql.AppendRange("IdArticulo", info.IdArticulo, info.IdArticulo2);
            sql.AppendRange("IdFamilia", info.IdFamilia, info.IdFamilia2);
            sql.AppendRange("IdSubfamilia", info.IdSubfamilia, info.IdSubfamilia2);
            sql.AppendRange("IdDepartamento", info.IdDepartamento, info.IdDepartamento2);

            DataSet dt = PedidosCompraService.Instance.NecesidadesCompra(info.Desde, info.Hasta, sql.ToString());
            DataTable t1 = dt.Tables[0];
            DataTable t2 = dt.Tables[1];
            DataTable t3 = dt.Tables[2];
            // Three tables are linked: articles to suppliers by IdArticulo, and supplier-article
            // pairs to their detail rows. Constraints are off so non-unique parent keys do not
            // block the relations.
            dt.EnforceConstraints = false;
            dt.Relations.Add(t1.Columns["IdArticulo"], t2.Columns["IdArticulo"]);
            dt.Relations.Add(new DataColumn[] { t2.Columns["IdProveedor"], t2.Columns["IdArticulo"] }, new DataColumn[] { t3.Columns["IdProveedor"], t3.Columns["IdArticulo"] });
            return dt;
        }

        /// <summary>
        /// FIFO selection that prefers a source lot. It picks the lot to consume (from the last
        /// granulation detail, or the oldest lot in the warehouse) and keeps only lots with a
        /// compatible medicated state. It then orders candidates by closeness to the warehouse and
        /// by FechaAlta, and trims them to the requested units as GetFIFO does.
        /// </summary>
        public TList<Stock> GetFIFOorderBySiloOrigen(long idSysArticulo, int idSysAlmacen, decimal unidades, bool generaMermas, bool siloAgrupado, out decimal total, bool descartaLoteDesconocido = false, GPOperacionGranulacion Granulacion = null)
        {
            total = decimal.Zero;
            string loteAConsumir = "";
            bool medicado = false;
            TList<Stock> result = new TList<Stock>();
            TList<Stock> listaProvisionalAlm = new TList<Stock>();
            TList<Stock> listaProvisionalGlobal = new TList<Stock>();
            // The candidates are all stock of the article in the warehouse, or in its group when
            // siloAgrupado is set.
            TList<Stock> stockByAlmacen = GetByIdSysArticuloIdSysAlmacen(idSysArticulo, idSysAlmacen, siloAgrupado);

            // The article code is read from gparticulo for the movement lookup below.
            var idArticulo = QueryService.ExecuteScalar<string>(string.Format("SELECT codigo FROM gparticulo WHERE idsysarticulo={0}", idSysArticulo));
            // Parent warehouse id, or 0 when there is none. It ranks parent-warehouse stock right
            // after stock in the warehouse itself.
            long idAlmacenPadre = AlmacenService.Instance.GetByIdSysAlmacen(idSysAlmacen).IdSysParentAlmacen.GetValueOrDefault(0);
            // Recupera lote de origen 
            if (Granulacion != null)
            {
                // With a granulation, the lot to consume is the one on its most recent detail line
                // for the article.
                loteAConsumir = QueryService.ExecuteScalar<string>(string.Format("SELECT TOP 1 idlote FROM GPDetalleGranulacion WHERE idgranulacion='{0}' and idsysarticulo = '{1}'  order by iddetallegranulacion desc",
                    Granulacion.IdGranulacion, Granulacion.IdSysArticulo));
            }

            // Busco el siguiente lote disponible empezando por el mas antiguo
            if (stockByAlmacen != null && string.IsNullOrEmpty(loteAConsumir))
            {
                // Otherwise the oldest lot in the warehouse itself, by FechaAlta, is chosen.
                stockByAlmacen.Filter = string.Format("idsysalmacen='{0}'", idSysAlmacen);
                stockByAlmacen.Sort("FechaAlta asc");
                if (stockByAlmacen != null && stockByAlmacen.Count != 0)
                {
                    loteAConsumir = stockByAlmacen[0].IdLote;
                }
            }

            // Si este lote es desconocido lo consumimos de un silo de la misma instalacion que el origen

            if (loteAConsumir == Model.LotsHelper.UnknownLote)
            {
                stockByAlmacen.Filter = string.Format("idsysalmacen='{0}'", idSysAlmacen);
                stockByAlmacen.Sort("FechaAlta asc");
                if (stockByAlmacen != null && stockByAlmacen.Count != 0)
                {
                    loteAConsumir = stockByAlmacen[0].IdLote;
                }
            }

            // The medicated flag of the chosen lot comes from its stock row, or from its latest
            // movement when no stock row for it is in the list.
            if (!string.IsNullOrEmpty(loteAConsumir))
            {
                stockByAlmacen.Filter = string.Format("IdLote='{0}'", loteAConsumir);
                if (stockByAlmacen != null && stockByAlmacen.Count != 0)
                {
                    medicado = stockByAlmacen[0].Medicado;
                }
                if (stockByAlmacen == null || stockByAlmacen.Count == 0)
                {
                    medicado = QueryService.ExecuteScalar<bool>(string.Format("select top 1 medicado from movimientostock where idlote = '{0}' and idarticulo = '{1}' order by 1 desc", EscapeSqlLiteral(loteAConsumir), EscapeSqlLiteral(idArticulo)));
                }
            }
            // The filter is cleared before the medication filters, which read the whole list.
            stockByAlmacen.Filter = "";

            // A medicated lot keeps only compatible medicated lots; otherwise every medicated lot
            // is dropped.
            if (stockByAlmacen.Count != 0)
            {
                if (medicado)
                    stockByAlmacen = FiltrarLotesMedicados(loteAConsumir, idSysAlmacen, stockByAlmacen);
                else
                    stockByAlmacen = FiltrarLotesNoMedicados(stockByAlmacen);
            }
            // Ordena los lotes para dejar arriba los del mismo almacen
            foreach (Stock item in stockByAlmacen)
            {
                // Rows of the chosen lot, in any warehouse, and rows in this warehouse go to the
                // preferred list. The rest go to the global list.
                if (item.IdLote == loteAConsumir)
                {
                    listaProvisionalAlm.Add(item);
                }
                else if (item.IdLote != loteAConsumir && item.IdSysAlmacen == idSysAlmacen)
                {
                    listaProvisionalAlm.Add(item);
                }
                else
                {
                    listaProvisionalGlobal.Add(item);
                }
            }

            // Result order: preferred rows in this warehouse, then preferred rows (the chosen lot)
            // in the parent, then preferred rows elsewhere, then global rows in the parent, and
            // last global rows elsewhere. Each block is appended as filtered and sorted oldest
            // first at that point.
            listaProvisionalAlm.Filter = string.Format("idsysalmacen='{0}'", idSysAlmacen);
            listaProvisionalAlm.Sort("FechaAlta asc");
            result.AddRange(listaProvisionalAlm);

            listaProvisionalAlm.Filter = "";
            listaProvisionalAlm.Filter = string.Format("IdSysAlmacen <> {0} and IdSysAlmacen = {1}", idSysAlmacen, idAlmacenPadre);
            listaProvisionalAlm.Sort("FechaAlta asc");
            result.AddRange(listaProvisionalAlm);

            listaProvisionalAlm.Filter = "";
            listaProvisionalAlm.Filter = string.Format("IdSysAlmacen <> {0} and IdSysAlmacen <> {1}", idSysAlmacen, idAlmacenPadre);
            listaProvisionalAlm.Sort("FechaAlta asc");
            result.AddRange(listaProvisionalAlm);

            listaProvisionalGlobal.Filter = "";
            listaProvisionalGlobal.Filter = string.Format("IdSysAlmacen = {0}", idAlmacenPadre);
            listaProvisionalGlobal.Sort("FechaAlta asc");
            result.AddRange(listaProvisionalGlobal);

            listaProvisionalGlobal.Filter = "";
            listaProvisionalGlobal.Filter = string.Format("IdSysAlmacen <> {0}", idAlmacenPadre);
            listaProvisionalGlobal.Sort("FechaAlta asc");
            result.AddRange(listaProvisionalGlobal);


            // Trims the ordered rows to the requested units as GetFIFO does, shortening the last
            // row taken and dropping the rest.
            for (int i = 0; i < result.Count;)
            {
                Stock item = result[i];
                decimal cuantity = Math.Min(unidades - total, item.Stock);
                if (cuantity <= decimal.Zero)
                    result.RemoveAt(i);
                else
                {
                    item.Stock = cuantity;
                    total = total + cuantity;
                    i++;
                }
            }

            // A shortfall becomes a '---' lot line only for a positive warehouse id and when
            // mermas are wanted.
            if (total < unidades && idSysAlmacen > 0 && generaMermas)
            {
                Stock stock2 = new Stock();
                stock2.Stock = unidades - total;
                stock2.IdLote = "---";
                stock2.IdSysAlmacen = idSysAlmacen;
                result.Add(stock2);
                total = unidades;
            }
            return result;
        }

        /// <summary>
        /// Keeps the lots that can be mixed with the medicated lot idLote. Non-medicated lots are
        /// dropped, and other medicated lots are kept only when their medicated pack codes match
        /// those of idLote, as described below.
        /// </summary>
        public TList<Stock> FiltrarLotesMedicados(string idLote, int idSysAlmacen, TList<Stock> lotes)
        {
            TList<Stock> result = new TList<Stock>();
            List<string> listaBase = new List<string>();
            List<string> medLote = new List<string>();
            List<bool> consumirLotes = new List<bool>();
            List<Stock> listaNegra = new List<Stock>();

            bool sameMedicated = false;

            lotes.Filter = "Medicado = False ";
            foreach (Stock desmedicado in lotes)
            {
                listaNegra.Add(desmedicado);
            }
            // If no other medicated lot exists, only the medicated rows of idLote are returned.
            lotes.Filter = "Medicado = True AND IdLote <> " + idLote;
            if (lotes.Count == 0)
            {
                lotes.Filter = "Medicado = True AND IdLote = " + idLote;
                result.AddRange(lotes);
                return result;
            }

            // When idLote has pack codes, another lot stays only if it has the same number of
            // codes and shares at least one of them. Example: base [A,B] keeps a lot with [B,C]
            // and drops one with [A].
            listaBase = RecuperarPacksMedicados(idLote);
            if (listaBase.Count != 0)
            {
                foreach (Stock item in lotes)
                {
                    medLote = RecuperarPacksMedicados(item.IdLote);

                    if (medLote.Count == listaBase.Count)
                    {
                        if (!SameMedicated(listaBase, medLote))
                            listaNegra.Add(item);
                    }
                    else
                        listaNegra.Add(item);
                }
            }
            else if (listaBase.Count == 0)
            {
                // When idLote has no codes, only lots that also have none stay.
                foreach (Stock item in lotes)
                {
                    medLote = RecuperarPacksMedicados(item.IdLote);

                    if (medLote.Count != listaBase.Count)
                        listaNegra.Add(item);
                }

            }

            // The result is the whole list minus every dropped row, so the rows of idLote itself
            // stay when they are medicated.
            lotes.Filter = "";
            result.AddRange(lotes);
            foreach (Stock item in listaNegra)
            {
                result.Remove(item);
            }
            return result;
        }

        /// <summary>
        /// Returns the rows not marked medicated and leaves the list's filter cleared.
        /// </summary>
        public TList<Stock> FiltrarLotesNoMedicados(TList<Stock> lotes)
        {
            TList<Stock> result = new TList<Stock>();
            List<Stock> listanegra = new List<Stock>();

            lotes.Filter = "Medicado = True ";
            foreach (Stock item in lotes)
            {
                listanegra.Add(item);
            }

            lotes.Filter = "";
            result.AddRange(lotes);

            foreach (Stock item in listanegra)
            {
                result.Remove(item);
            }

            return result;
        }

        /// <summary>
        /// Finds the medicated pack recipe codes of a lot from the first production part that made
        /// it. For a dosing operation these are the packs of that order; otherwise they are the
        /// packs of the orders that produced lots on the same part's lines. An empty list means
        /// there is no part or no packs.
        /// </summary>
        public List<string> RecuperarPacksMedicados(string idLote)
        {
            List<string> result = new List<string>();
            int i = 0;

            DataSet dt = null;
            DataRow row = null;
            string query = string.Format("select idOperacion from parteof where idlote  = '{0}'", EscapeSqlLiteral(idLote));
            dt = QueryService.ExecuteQuery(query);
            if (dt.Tables[0].Rows.Count != 0)
            {
                row = dt.Tables[0].Rows[0];

                // The operation is compared as text with GPOperaciones.Dosificacion converted to a
                // string.
                if (row["idOperacion"].ToString() == GPOperaciones.Dosificacion.ToString())
                {
                    query = string.Format(@"select r.codigo
	                                    from PackMedicadoOF p 
	                                    inner join GPReceta r on r.IdReceta=p.IdReceta
	                                    inner join parteof pof on p.idof =pof.idof
	                                    WHERE idlote = '{0}'", EscapeSqlLiteral(idLote));
                }
                else
                    query = string.Format(@"select r.codigo from lineaparteof lpof
                                            inner join parteof pof on pof.idparteof = lpof.idparteof
                                            inner join lineaparteof on lineaparteof.idparteof = pof.idparteof
                                            inner join parteof dpof on dpof.idlote = lineaparteof.idlote
                                            inner join PackMedicadoOF p on p.idof =dpof.idof
                                            inner join GPReceta r on r.IdReceta=p.IdReceta
                                            where lpof.idlote = '{0}'
                                            group by r.codigo", EscapeSqlLiteral(idLote));
                dt = QueryService.ExecuteQuery(query);
                if (dt.Tables[0].Rows.Count != 0)
                {
                    for (; i < dt.Tables[0].Rows.Count; i++)
                    {
                        row = dt.Tables[0].Rows[i];
                        if (row["codigo"] != null)
                        {
                            result.Add(row["codigo"].ToString());
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns true when the two lists share at least one code; order and duplicates do not
        /// matter. Example: [A,B] and [B,C] give true, and [A] and [C] give false.
        /// </summary>
        private bool SameMedicated(List<string> listaBase = null, List<string> medLote = null)
        {
            bool result = false;

            for (int itemLotBase = 0; itemLotBase < listaBase.Count; itemLotBase++)
            {
                for (int itemLotComp = 0; itemLotComp < medLote.Count; itemLotComp++)
                {
                    if (medLote[itemLotComp].ToString() == listaBase[itemLotBase].ToString())
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Looks for the exact lot and formula first, using a NULL lot and NULL formula when they
        /// are not given. If no row matches, it retries with a NULL formula, so stock without a
        /// formula serves as the fallback.
        /// </summary>
        public Stock GetByIdArticuloIdSysAlmacenIdLoteIdSysFormula(string idArticulo, int idSysAlmacen, string idLote, long? idSysFormula, bool siloAgrupado)
        {
            StockQuery query = new StockQuery();

            if (String.IsNullOrEmpty(idLote))
                query.AppendIsNull(StockColumn.IdLote);
            else
                query.AppendEquals(StockColumn.IdLote, idLote);

            if (!idSysFormula.HasValue)
                query.AppendIsNull(StockColumn.IdSysFormula);
            else
                query.AppendEquals(StockColumn.IdSysFormula, idSysFormula.ToString());

            TList<Stock> r = InternalGetByIdArticuloIdSysAlmacen(query, idArticulo, idSysAlmacen, siloAgrupado);

            if (r.Count > 0)
                return r[0];

            return InternalByIdArticuloIdSysAlmacenIdLoteIdSysFormula(idArticulo, idSysAlmacen, idLote, null, siloAgrupado);
        }

        /// <summary>
        /// Returns the first row for the article, warehouse, lot and formula, treating an empty lot
        /// and a null formula as SQL NULL. Returns null when none matches.
        /// </summary>
        private Stock InternalByIdArticuloIdSysAlmacenIdLoteIdSysFormula(string idArticulo, int idSysAlmacen, string idLote, long? idSysFormula, bool siloAgrupado)
        {
            StockQuery query = new StockQuery();

            if (String.IsNullOrEmpty(idLote))
                query.AppendIsNull(StockColumn.IdLote);
            else
                query.AppendEquals(StockColumn.IdLote, idLote);

            if (idSysFormula == null)
                query.AppendIsNull(StockColumn.IdSysFormula);
            else
                query.AppendEquals(StockColumn.IdSysFormula, idSysFormula.ToString());

            TList<Stock> r = InternalGetByIdArticuloIdSysAlmacen(query, idArticulo, idSysAlmacen, siloAgrupado);

            if (r.Count > 0)
                return r[0];

            return null;
        }

        /// <summary>
        /// These overloads only fill in defaults (no movement type, no default silo article) or
        /// load the warehouse by id before calling the Almacen form.
        /// </summary>
        public void RegularizarStockNegativo(int idSysAlmacen, string observaciones, bool establecerArticuloSilo)
        {
            RegularizarStockNegativo(idSysAlmacen, observaciones, null, establecerArticuloSilo, null);
        }

        public void RegularizarStockNegativo(int idSysAlmacen, string observaciones, bool establecerArticuloSilo, long? idSysArticuloSilo)
        {
            RegularizarStockNegativo(idSysAlmacen, observaciones, null, establecerArticuloSilo, idSysArticuloSilo);
        }

        public void RegularizarStockNegativo(Almacen almacen, string observaciones, bool establecerArticuloSilo, long? idSysArticuloSilo)
        {
            RegularizarStockNegativo(almacen, observaciones, null, establecerArticuloSilo, idSysArticuloSilo);
        }

        public void RegularizarStockNegativo(int idSysAlmacen, string observaciones, int? idTipoMovimientoStock, bool establecerArticuloSilo)
        {
            var almacen = AlmacenService.Instance.GetByIdSysAlmacen(idSysAlmacen);
            RegularizarStockNegativo(almacen, observaciones, idTipoMovimientoStock, establecerArticuloSilo, null);
        }

        public void RegularizarStockNegativo(int idSysAlmacen, string observaciones, int? idTipoMovimientoStock, bool establecerArticuloSilo, long? idSysArticuloSiloDefault)
        {
            var almacen = AlmacenService.Instance.GetByIdSysAlmacen(idSysAlmacen);
            RegularizarStockNegativo(almacen, observaciones, idTipoMovimientoStock, establecerArticuloSilo, idSysArticuloSiloDefault);
        }

        /// <summary>
        /// Brings every negative stock row of the warehouse back to zero through
        /// GPSiloService.Regularizacion and, when asked, sets the silo's article afterwards. A null
        /// warehouse does nothing.
        /// </summary>
        public void RegularizarStockNegativo(Almacen almacen, string observaciones, int? idTipoMovimientoStock, bool establecerArticuloSilo, long? idSysArticuloSiloDefault)
        {
            if (almacen == null)
                return;

            // Obtengo los stocks del silo con stock < 0
            TList<Stock> lista = GetByIdSysAlmacen(almacen.IdSysAlmacen)
                .FindAll(delegate (Stock match) { return match.Stock < 0; });

            // Regularizacion receives the negative rows with a zero target quantity, together with
            // the movement type and notes given.
            GPSiloService.Instance.Regularizacion(lista, null, decimal.Zero, idTipoMovimientoStock, observaciones);

            // Establecemos el artículo en el silo como el primero que tenga stock o el que se le pasa por parámetro
            if (lista.Count > 0 && establecerArticuloSilo)
            {
                // The silo article becomes the article of the oldest positive-stock row, read
                // again after the regularization. When none is left, the given default, possibly
                // null, is used. This runs only when some row was negative.
                var listaPositiva = StockService.Instance.GetByIdSysAlmacen(almacen.IdSysAlmacen)
                    .FindAll(delegate (Stock match) { return match.IdSysAlmacen == almacen.IdSysAlmacen && match.Stock > 0; });
                listaPositiva.Sort("FechaAlta");
                if (listaPositiva != null && listaPositiva.Count != 0)
                    GPSiloService.Instance.UpdateArticulo(almacen.IdSysAlmacen, ArticulosService.Instance.GetByIdArticulo(listaPositiva[0].IdArticulo)?.IdSysObject);
                else
                    GPSiloService.Instance.UpdateArticulo(almacen.IdSysAlmacen, idSysArticuloSiloDefault);
            }
        }

        #region Singleton Implementation
        public static StockService Instance
        {
            get
            {
                // Created on first access and then reused by every caller of Instance.
                if (instance == null)
                {
                    instance = new StockService();
                }
                return instance;
            }
        }

        #endregion
    }
}
