/*
 * Manages production orders and their related rows in the data store. It decides whether a
 * destination silo may receive an order's article, based on medicated-article admission, current
 * stock and the medicated packs already in the silo. Orders are saved or deleted inside
 * transactions. Order lines are built from a formula scaled to the order's units, and child orders
 * are created for lines that consume a product made from a formula. Read models cover the
 * hierarchy, related orders and Gantt data, and operation start times are scheduled from
 * predecessors. API actions start an order, record consumption and production, and finish it. All
 * callers share the lazily created Instance, and Save always persists the order before its child
 * collections.
 */
namespace Obvobex.Altrix.Services
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Services.Utilities;

	/// <summary>
	/// Service for production orders (OF). Several methods call OFService.Instance rather than
	/// this, so that work runs on the shared instance. Methods that write several entities open an
	/// AxTransaction and call Complete only after the last save, so an exception before Complete
	/// leaves the work uncommitted.
	/// </summary>
	[CLSCompliant(true)]
	public class OFService : OFServiceBase
	{
        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        static OFService instance;

        // Explicitly define the default constructor
        public OFService()
        {
        }

		#region OFDataComplete
        /// <summary>
        /// Returns the shared service, creating it on the first read and returning that same object
        /// on every later read.
        /// </summary>
        public static OFService Instance
        {
            get
            {
                if (instance == null)
                    instance = new OFService();
                return instance;
            }
        }

        /// <summary>
        /// Comprobar silo de destino valido
        /// </summary>
        /// <param name="idOF"></param>
        /// <param name="idSysSilo"></param>
        /// <param name="mensaje"></param>
        /// <returns></returns>
        public bool VerificarDestino(long idOF, int idSysSilo, out string mensaje)
        {
            // Loads the first production order for idOF. When none exists, every check is skipped
            // and execution falls through to the "order not found" message at the end. Every other
            // outcome returns from inside this block with mensaje set.
            Obvobex.Altrix.Model.GPOrdenProduccion ordProd = GPOrdenProduccionService.Instance.GetFirstByIdOF(idOF);
            if (ordProd != null)
            {
                // The pack count is checked further down, so the collection is loaded here when it
                // has not already been loaded.
                if (!ordProd.PackMedicadoOFCollection.IsLoaded)
                {
                    ordProd.PackMedicadoOFCollection = PackMedicadoOFService.Instance.GetByIdOF(idOF);
                }
                DataTable data;
                string expression;
                // Counts the order's packs whose recipe code was found among the silo's pack
                // codes; it is compared with the number of distinct silo codes at the end.
                int i = 0;
                //Recupertaramos los packs asociados a la OF
                List<string> listaPacks = new List<string>();
                //silos que contiene el mismo articulo a lo que se ha producido
                Dictionary<string, double> stocksEnOcupados = new Dictionary<string, double>();
                // Receives the summed stock of the produced article in the silo; it stays 0 when
                // TryGetValue finds nothing.
                double stock = 0;
                //Comprobamos que el silo de destino existe.
                Obvobex.Altrix.Model.GPSilo silo = GPSiloService.Instance.GetByIdSilo(idSysSilo);
                // A missing silo is rejected before any stock or pack check runs.
                if (silo == null)
                {
                    mensaje = "No existe el silo con idSysSilo=" + idSysSilo;
                    return false;
                }
                Obvobex.Altrix.Model.GPArticulo art = GPArticuloService.Instance.GetByIdSysArticulo(ordProd.IdSysArticulo.Value);
                // AdmisionMedicado 1 rejects medicated articles and 2 accepts only medicated ones.
                // Any other value lets both kinds through to the stock checks.
                if (art.Medicado == true && silo.AdmisionMedicado == 1)
                {
                    mensaje = "El silo " + idSysSilo + "no admite articulos medicados";
                    return false;
                }
                else if (art.Medicado == false && silo.AdmisionMedicado == 2)
                {
                    mensaje = "El silo " + idSysSilo + " solo admite articulos medicados";
                    return false;
                }
                // Sums stock per article in the store whose IdSysAlmacen equals the silo's
                // IdSysSilo. GROUP BY returns one row per IdSysArticulo, so Add below never meets
                // a duplicate key. The keys are the article ids as strings, which is why the
                // order's article id is converted with ToString before the lookup.
                DataSet ds = Obvobex.Altrix.Services.Utilities.QueryService.ExecuteQuery("select a.IdSysArticulo,sum(s.Stock) as stock from Stock s" + "\r\n" +
                    "                    inner join GPArticulo a on a.codigo=s.idArticulo where s.idsysalmacen=" + silo.IdSysSilo + " group by a.IdSysArticulo");
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    stocksEnOcupados.Add(row["IdSysArticulo"].ToString(), Convert.ToDouble(row["stock"].ToString()));
                }
                //comprueva si en el silo existe el producto que se esta produciendo
                if (stocksEnOcupados.ContainsKey(ordProd.IdSysArticulo.ToString()))
                {
                    // A silo that holds the article with zero summed stock counts as empty and is
                    // accepted at once, whatever packs the order has.
                    stocksEnOcupados.TryGetValue(ordProd.IdSysArticulo.ToString(), out stock);
                    //verifica que el silo no esta vacio
                    if (stock == 0)
                    {
                        mensaje = "Silo de destino válido";
                        return true;
                    }
                    // Runs stored query 9017 for this silo and reads CodigoPack from its first
                    // row: a semicolon-separated list of the pack codes in the silo.
                    data = Obvobex.Altrix.Services.ConsultaService.Instance.ExecuteWithParameters(9017, "IdSysSilo=" + silo.IdSysSilo).Tables[0];
                    // An empty code list means the stored product has no packs, so the silo fits
                    // only an order that also has no packs.
                    if (string.IsNullOrEmpty(data.Rows[0]["CodigoPack"].ToString()))
                    {
                        if (ordProd.PackMedicadoOFCollection.Count == 0)
                        {
                            mensaje = "Silo de destino válido";
                            return true;
                        }
                        else
                        {
                            mensaje = "Silo de destino no válido, ya que el artículo almacenado no tiene packs medicados asociados";
                            return false;
                        }
                    }
                    else
                    {
                        // The silo holds medicated packs, so an order with no packs cannot share
                        // it.
                        if (ordProd.PackMedicadoOFCollection.Count == 0)
                        {
                            mensaje = "Silo de destino no válido ya que contiene un producto con packs medicados y el producto producido no tiene packs asociados";
                            return false;
                        }
                        //trocear todas las recetas de la union de packs en Codigo.
                        //buscamos los packs de la OF en la que estamos
                        //Si los packs no coinciden abortamos.
                        //Si coinciden ok
                        //guardamos los packs en una lista string
                        foreach (string codpack in data.Rows[0]["CodigoPack"].ToString().Split(';'))
                        {
                            // Every code is kept, including any empty piece produced by a trailing
                            // semicolon; the final comparison uses the distinct set.
                            listaPacks.Add(codpack);
                        }
                        foreach (PackMedicadoOF pack in ordProd.PackMedicadoOFCollection)
                        {
                            // Looks up the recipe code of each order pack through its IdReceta.
                            // The first code that is missing from the silo's list rejects the silo
                            // immediately.
                            expression = Obvobex.Altrix.Services.Utilities.QueryService.ExecuteQuery("select r.codigo from PackMedicadoOF pm " +
                                " inner join GPReceta r on r.idreceta=pm.idreceta " +
                                "Where pm.idof=" + pack.IdOF + " and pm.idreceta=" + pack.IdReceta).Tables[0].Rows[0]["Codigo"].ToString();
                            if (!listaPacks.Contains(expression))
                            {
                                mensaje = "Silo de destino no válido ya que no contiene los mismos packs medicados";
                                return false;
                            }
                            else
                            {
                                i++;
                            }
                        }
                        // Accepts only when every order pack matched and the matches equal the
                        // number of distinct silo codes. Silo "A;B" with order packs A and B gives
                        // i=2 against 2 distinct codes, so the silo is valid. Silo "A;B;C" with
                        // the same packs gives 2 against 3, so it is rejected because the silo
                        // holds extra packs.
                        if (i == new HashSet<string>(listaPacks).Count)
                        {
                            mensaje = "Silo de destino válido";
                            return true;
                        }
                        else
                        {
                            mensaje = "Silo de destino no válido ya que el silo contiene otros packs medicados que no están asociados al producto producido";
                            return false;
                        }

                    }

                }
                else
                {
                    mensaje = "El silo de destino no almacena el producto producido";
                    return false;
                }
            }
            // Reached only when GetFirstByIdOF returned null.
            mensaje = "No existe la Orden de Fabricación con idOF=" + idOF;
            return false;

        }
        /// <summary>
        /// Borrado recursivo
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override bool Delete(Obvobex.Altrix.Model.OF entity)
        {
            // Runs FullDelete for the order's id inside a transaction tied to the entity. If
            // FullDelete throws, Complete is skipped and the exception propagates, so true is
            // returned only after a completed delete.
            using (AxTransaction tran = new AxTransaction(entity))
            {
                FullDelete(entity.IdOF);
                tran.Complete();
            }
            return true;
        }

        /// <summary>
        /// Guarda la orden de producción y subóperaciones creadas de forma automática.
        /// </summary>
        /// <param name="entity"></param>
        public override Obvobex.Altrix.Model.OF Save(Obvobex.Altrix.Model.OF entity)
        {
            // Saves the order and all its child collections through InternalSave as one
            // transaction, then returns the same entity object.
            using (AxTransaction tran = new AxTransaction(entity))
            {
                this.InternalSave(entity);
                tran.Complete();
            }
            return entity;
        }

        /// <summary>
        /// Devuelve el primer objeto de la siguiente operación para un recurso dado.
        /// </summary>
        /// <param name="node">Nodo de organización.</param>
        /// <returns></returns>
        public Obvobex.Altrix.Model.LineaOperacionOF GetNextOperationByNode(int node)
        {
            // Works in two passes. The first pass collects every pending operation line on the
            // node across all orders and keeps the order with the lowest Orden; because the
            // comparison is strict, the first order met wins a tie. The second pass fetches only
            // that order's pending lines, which are sorted by IdLineaOperacionOF, and returns the
            // first. For example, pending lines of orders with Orden 5 and 3 lead to the order
            // with Orden 3 and its lowest-id pending line. The method returns null when the node
            // has nothing pending.
            var lines = this.GetPendingLines(node, null);
            if (lines != null && lines.Count > 0)
            {
                Model.OF of = null;
                foreach (var item in lines)
                {
                    // The order is loaded once per line, so an order with several pending lines is
                    // fetched several times.
                    var current = OFService.Instance.GetByIdOF(item.IdOF);
                    if (of == null ||
                        of.Orden > current.Orden)
                        of = current;
                }
                lines = this.GetPendingLines(node, of.IdOF);
                if (lines != null && lines.Count > 0)
                {
                    return lines[0];
                }
            }
            return null;
        }

        /// <summary>
        /// Pending means EstadoOperacion=0. Passing an idOF narrows the search to one order, and
        /// results come in ascending line-id order, which GetNextOperationByNode relies on.
        /// </summary>
        private Model.TList<Model.LineaOperacionOF> GetPendingLines(int node, long? idOF)
        {
            string filter = "IdNode=" + node.ToString() +
                " AND EstadoOperacion=0";
            if (idOF.HasValue)
            {
                filter += " AND IdOF=" + idOF.ToString();
            }
            return (Model.TList<Model.LineaOperacionOF>)LineaOperacionOFService.Instance.Search(filter, "IdLineaOperacionOF ASC");
        }

        /// <summary>
        /// Builds a three-table DataSet for a tree view. The first table holds top-level orders
        /// (NodeDepth 0), the second holds order lines, and the third holds child orders that share
        /// an IdProcesoOF with the filtered orders. The same filter is applied in two forms:
        /// appended with AND to the order queries, and wrapped in an IdOF IN subquery for the
        /// lines.
        /// </summary>
        public DataSet GetHierarchyDataSet(string filter)
        {
            string ftOF = string.IsNullOrEmpty(filter) ?
                string.Empty :
                " AND " + filter;
            string ftOFPre = string.IsNullOrEmpty(filter) ?
                string.Empty :
                " WHERE IdOF IN ( SELECT IdOF FROM [OF] WHERE " + filter + " )";
            // Each Label joins article, lot, units and base unit as "article/lot/units unit", with
            // any null part replaced by an empty string so the whole label does not become null.
            // Tipo marks the row kind: 0 for top-level orders, 2 for lines and 1 for child orders.
            string query = string.Format(@"
                SELECT IdOF, 
                IdArticulo + '/' + coalesce(IdLote, '' ) + '/' + coalesce(convert(nvarchar, Unidades), '' ) + ' ' + coalesce(IdUnidadBase, '' ) as Label,
                NodeDepth, 0 as Tipo
                FROM [OF]
                WHERE NodeDepth = 0 {0}; 
                SELECT IdOF, IdLineaOF, IdOFConsumo, 
                IdArticulo + '/' + coalesce(IdLote, '' ) + '/' + coalesce(convert(nvarchar, Unidades), '' ) + ' ' + coalesce(IdUnidadBase, '' ) as Label,
                CASE WHEN IdOFConsumo IS NULL THEN 2 ELSE 2 END as Tipo
                FROM LineaOF {1};
                SELECT IdOF, 
                IdArticulo + '/' + coalesce(IdLote, '' ) + '/' + coalesce(convert(nvarchar, Unidades), '' ) + ' ' + coalesce(IdUnidadBase, '' ) as Label,
                NodeDepth, 1 as Tipo
                FROM [OF] 
                WHERE NodeDepth > 0 AND IdProcesoOF IN ( SELECT IdProcesoOF FROM [OF] WHERE 1=1 {0} );
                ", ftOF, ftOFPre);
            DataSet ds = QueryService.ExecuteQuery(query);
            //Datasets con relaciones
            ds.EnforceConstraints = false;
            DataTable odt = ds.Tables[0];
            DataTable lidt = ds.Tables[1];
            DataTable copdt = ds.Tables[2];
            //Nombrar Tablas
            odt.TableName = "OF";
            lidt.TableName = "OFL";
            copdt.TableName = "COF";
            //Añadir Relaciones
            DataRelation rel1 = new DataRelation("Lines", odt.Columns["IdOF"], lidt.Columns["IdOF"]);
            DataRelation rel2 = new DataRelation("LOF", lidt.Columns["IdOFConsumo"], copdt.Columns["IdOF"]);
            DataRelation rel3 = new DataRelation("Lines2", copdt.Columns["IdOF"], lidt.Columns["IdOF"]);
            ds.Relations.Add(rel1);
            ds.Relations.Add(rel2);
            ds.Relations.Add(rel3);
            return ds;
        }

        /// <summary>
        /// Recupera la jerarquía de las ordenes de fabricación
        /// </summary>
        /// <returns></returns>
        public TList<OF> GetHierarchy()
        {
            // Builds the same tree in memory as entities. It loads every order and every line
            // once, attaches each line to its owning order, sets each consuming line's
            // IdOFConsumoSource to the order it consumes, and returns only the top-level orders.
            TList<OF> all = OFService.Instance.GetAll();
            Model.TList<LineaOF> allLineas = LineaOFService.Instance.GetAll();
            // List-changed events are suppressed during the bulk Adds below. They are never turned
            // back on for these two lists; only the returned list has them re-enabled.
            all.RaiseListChangedEvents = false;
            allLineas.RaiseListChangedEvents = false;
            //cargar todas las lineaofs en las correspondientes ofs
            foreach (LineaOF lof in allLineas)
            {
                // The inner loop can stop early. A line without IdOFConsumo stops as soon as its
                // owner is found. A consuming line stops when it reaches its consumed order after
                // the owner has already been found (setted). If the consumed order comes before
                // the owner in the list, the scan continues to the end.
                bool setted = false;
                foreach (OF of in all)
                {
                    // buscar la the linea pertenece
                    if (of.IdOF == lof.IdOF)
                    {
                        of.LineaOFCollectionGetByIdOF.Add(lof);
                        if (!lof.IdOFConsumo.HasValue)
                            break;
                        setted = true;
                    }
                    //cargar las ofs consumo correspondientes
                    if (lof.IdOFConsumo.HasValue)
                    {
                        if (lof.IdOFConsumo.Value == of.IdOF)
                        {
                            lof.IdOFConsumoSource = of;
                            if (setted)
                                break;
                        }
                    }
                }
            }
            // Only roots (NodeDepth 0) are returned; deeper orders stay reachable through their
            // lines' IdOFConsumoSource.
            TList<OF> padres = new TList<OF>();
            padres.RaiseListChangedEvents = false;
            foreach (OF of in all)
            {
                if (of.NodeDepth == 0)
                    padres.Add(of);
            }
            padres.RaiseListChangedEvents = true;
            return padres;
        }

        /// <summary>
        /// Recupera las OFs relacionadas a través de las lineas
        /// </summary>
        /// <returns></returns>
        public DataSet GetRelatedOF(string filter)
        {
            // Returns one row per order, together with every order that produces an article and
            // lot the order consumes. The left join first yields one row per producing order, and
            // the loop below folds those rows into a semicolon-separated Predecesoras value. The
            // caller's filter becomes the WHERE clause, and ORDER BY IdOF puts rows for the same
            // order next to each other, which the merge requires.
            string query = @"select DISTINCT [of].IdOF, [of].FechaInicio, [of].FechaFin, [of].IdArticulo, [of].IdCliente, [of].IdLote, [of].Unidades, [of].IdUnidadBase, 
                    RazonSocial, coalesce(cast([of].IdCliente as nvarchar), 'N/A') IdCliente, ofproduce.idof Predecesoras
                    from [of] inner join lineaof lof on lof.idof=[of].idof
                    left join [of] ofproduce ON ofproduce.idarticulo = lof.idarticulo and ofproduce.idlote = lof.idlote
                    left join clientes on clientes.idcliente = [of].idcliente";
            if (!String.IsNullOrEmpty(filter))
            {
                query += " WHERE " + filter;
            }
            query += " ORDER BY [OF].IdOF";

            DataSet ds = QueryService.ExecuteQuery(query);
            //Agrupar predecesoras
            DataRow prevRow = null;
            // The index advances only when a row is kept; when a row is removed, the next row
            // moves into slot i. For example, rows (5, 7), (5, 9), (6, null) become (5, "7;9") and
            // (6, null).
            for (int i = 0; i < ds.Tables[0].Rows.Count; )
            {
                DataRow current = ds.Tables[0].Rows[i];
                if (prevRow != null && prevRow["IdOF"].ToString() == current["IdOF"].ToString())
                {
                    // The else branch belongs to the inner if: a null accumulated value is
                    // replaced by the current value, and a null current value leaves the
                    // accumulated value unchanged.
                    if (current["Predecesoras"] != DBNull.Value)
                        if (prevRow["Predecesoras"] != DBNull.Value)
                            prevRow["Predecesoras"] = prevRow["Predecesoras"].ToString() + ";" + current["Predecesoras"].ToString();
                        else
                            prevRow["Predecesoras"] = current["Predecesoras"].ToString();
                    ds.Tables[0].Rows.RemoveAt(i);
                }
                else
                {
                    prevRow = current;
                    ++i;
                }
            }
            // After the merge each IdOF appears once, so the column can be made the table's
            // primary key for lookups by order id.
            if (ds != null)
                ds.Tables[0].PrimaryKey = new DataColumn[] { ds.Tables[0].Columns["IdOF"]};
            return ds;
        }

        #endregion
        #region Helpers de guardado
        /// <summary>
        /// Saves the order first, then its operation lines, order lines, medicated packs and packs.
        /// The alternative-silos collection is saved only when it is not null. Callers wrap this in
        /// a transaction, as Save does.
        /// </summary>
        private void InternalSave(Model.OF entity)
        {
            base.Save(entity);
            LineaOperacionOFService.Instance.Save(entity.LineaOperacionOFCollection);
            LineaOFService.Instance.Save(entity.LineaOFCollectionGetByIdOF);
            PackMedicadoOFService.Instance.Save(entity.PackMedicadoOFCollection);
            PackService.Instance.Save(entity.PackCollection);
            if (entity.SilosAlternativosCollectionGetByIdTabla != null)
                SilosAlternativosService.Instance.Save(entity.SilosAlternativosCollectionGetByIdTabla);
        }

        /// <summary>
        /// Comprobar que si el producto en cuestion tiene packs medicados, se generan para la OF, mirando por si ya existen
        /// </summary>
        /// <param name="entity">instancia del OF actual</param>
        public void ComprobarPacks(OF entity)
        {
            // Makes sure the order's lot exists, creating it when missing, and copies lot
            // parameters onto it. When the order has an operation with id 90004, it writes an
            // IdPack parameter for each of the order's packs and stops there. Otherwise it copies
            // every parameter from the lots of each non-generated line in the order's partes. Any
            // exception is logged with the order id and is not rethrown.
            try {
                Lote loteActual = LoteService.Instance.GetByIdArticuloIdLoteIdSysFormula(entity.IdArticulo, entity.IdLote, entity.IdSysFormula, true);
                if (loteActual == null)
                    loteActual = LoteService.Instance.CreateLote(entity.IdLote, entity.IdArticulo, entity.IdSysFormula);
                // The operation lines are reloaded from storage only when the in-memory collection
                // is missing or empty.
                if (entity.LineaOperacionOFCollection == null || entity.LineaOperacionOFCollection.Count == 0)
                    entity.LineaOperacionOFCollection = LineaOperacionOFService.Instance.GetByIdOF(entity.IdOF);
                if (entity != null && entity.LineaOperacionOFCollection != null && entity.LineaOperacionOFCollection.Count > 0)
                {
                    if (entity.LineaOperacionOFCollection.Find(x => x.IdOperacion == 90004) != null) //envasar
                    {
                        // Packs are read from storage when none are attached, so packs saved
                        // earlier are also written as lot parameters.
                        if (entity.PackCollection == null || entity.PackCollection.Count == 0)
                            entity.PackCollection = PackService.Instance.GetByIdOF(entity.IdOF);
                        foreach(Pack e in entity.PackCollection)
                            ParametroLoteService.Instance.CrearParametroLote(PropiedadLoteService.PropiedadesLote.IdPack, loteActual.IdSysLote, e.IdPack.ToString());
                        return;
                    }
                    // Walks every parte of the order and its lines to gather the parameters of the
                    // lots it consumed.
                    TList<ParteOF> tListPartes = ParteOFService.Instance.GetByIdOF(entity.IdOF);
                    foreach (ParteOF child in tListPartes)
                    {
                        if (child.LineaParteOFCollection == null || child.LineaParteOFCollection.Count == 0)
                            child.LineaParteOFCollection = LineaParteOFService.Instance.GetByIdParteOF(child.IdParteOF);
                        foreach (LineaParteOF lpof in child.LineaParteOFCollection)
                        {
                            // Lines of type Generados are produced by the order, not consumed by
                            // it, so their lots are not used as parameter sources.
                            if (lpof.TipoArticuloParte == (int)Model.GPAPEnums.AP_TYPE.Generados)
                                continue;
                            // The lot of each consumed line is fetched or created with the same
                            // lookup used for the order's own lot.
                            Lote loteHijo = LoteService.Instance.GetByIdArticuloIdLoteIdSysFormula(lpof.IdArticulo, lpof.IdLote, lpof.IdSysFormula, true);
                            if (loteHijo == null)
                                loteHijo = LoteService.Instance.CreateLote(lpof.IdLote, lpof.IdArticulo, lpof.IdSysFormula);
                            TList<ParametroLote> tListDataParentEntityLote = ParametroLoteService.Instance.GetByIdSysLote(loteHijo.IdSysLote);
                            if (tListDataParentEntityLote != null && tListDataParentEntityLote.Count > 0)
                            {
                                foreach (ParametroLote itemLote in tListDataParentEntityLote)
                                {
                                    // Each parameter of the consumed lot is recreated under the
                                    // same property name and value on the order's lot.
                                    ParametroLoteService.Instance.CrearParametroLote(itemLote.NombrePropiedad, loteActual.IdSysLote, itemLote.ValorParametro);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                 // Failures are only logged; the caller is not told that the parameter copy was
                 // incomplete.
                 Obvobex.Altrix.Core.AltrixApp.Logger.ErrorFormat("Error al encontrar Packs en la OF {0}", entity.IdOF);
             }
        }

        /// <summary>
        /// Actualizar secundarios al modificar las unidades de una OF padre
        /// </summary>
        /// <param name="entity"></param>
        public void UpdateQuantity(OF entity)
        {
            // New orders are skipped because they have no stored original units to scale from. A
            // line with both grouping values set is recalculated from them: 100 units,
            // UnidadesAgrupacion 10 and UnidadesPorAgrupacion 2 give 100 / 10 * 2 = 20. A grouped
            // line holding 0 units stays 0. Any other line is scaled by the ratio of new to
            // original units: 4 units with the order going from 50 to 100 becomes 8. When the
            // original units are 0, those lines are left unchanged.
            if (entity.IsNew)
                return;
            // Loads the order's lines when they are not loaded yet, so the recalculation covers
            // every line.
            if (!entity.LineaOFCollectionGetByIdOF.IsLoaded)
                this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(TList<LineaOF>));
            foreach (var child in entity.LineaOFCollectionGetByIdOF)
            {
                if (child.UnidadesPorAgrupacion != 0 && child.UnidadesAgrupacion != 0)
                {
                    if (child.Unidades != 0)
                        child.Unidades = entity.Unidades / child.UnidadesAgrupacion * child.UnidadesPorAgrupacion;
                }
                else if (entity.OriginalData.Unidades != 0)
                {
                    child.Unidades *= entity.Unidades / entity.OriginalData.Unidades;
                }
            }
        }

        public void UpdateQuantityFromIngredients(OF entity)
        {
            // Replaces the order's units with the sum of its lines' units. Lines of 30, 20 and 50
            // give 100, and an order with no lines ends at 0.
            if (!entity.LineaOFCollectionGetByIdOF.IsLoaded)
                this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(TList<LineaOF>));
            entity.Unidades = 0;
            foreach (var child in entity.LineaOFCollectionGetByIdOF)
            {
                entity.Unidades += child.Unidades;
            }
            return;
        }

        /// <summary>
        /// Construye las lineas de una OF a partir de la fórmula.
        /// </summary>
        /// <param name="entity">OF a modificar.</param>
        /// <returns>Indica si ha modificado las líneas.</returns>
        private bool BuildFromFormula(OF entity)
        {
            // Hay líneas, ya no se puede crear sobreescribir
            if (entity.IsNew && entity.LineaOFCollectionGetByIdOF.Count > 0)
                return false;

            // Si no es nueva, borrar hijos anteriores
            if (!entity.IsNew && entity.IsPropertyChanged(OFColumn.IdSysFormula))
            {
                // Changing the formula of an existing order deletes the child orders of its
                // current lines before new lines are built.
                this.RemoveChildOFs(entity);
            }

            // No formula, or an existing order whose formula did not change, means nothing is
            // rebuilt. A new order with a formula goes on to the build.
            if (!entity.IdSysFormula.HasValue ||
                (
                    !entity.IsNew &&
                    !entity.IsPropertyChanged(OFColumn.IdSysFormula)
                ))
            {
                return false;
            }

            // BuildFromFormula
            Model.Formula f = FormulaService.Instance.GetByIdSysFormula(entity.IdSysFormula.Value);
            // The overload repeats the same guards. Any second RemoveChildOFs call finds the links
            // already cleared, so it deletes nothing more.
            return BuildFromFormula(entity, f);
        }

        /// <summary>
        /// Construye las lineas de una OF a partir de la fórmula.
        /// </summary>
        /// <param name="entity">OF a modificar.</param>
        /// /// <param name="formula">Fórmula de partida.</param>
        /// <returns>Indica si ha modificado las líneas.</returns>
        public bool BuildFromFormula(OF entity, Model.Formula formula)
        {
            // Returns false for a null formula, for a new order that already has lines, and for
            // the cases excluded by the guard below. It returns true once lines have been added.
            if (formula == null)
                return false;

            // Hay líneas, ya no se puede crear sobreescribir
            if (entity.IsNew && entity.LineaOFCollectionGetByIdOF.Count > 0)
                return false;

            // Si no es nueva, borrar hijos anteriores
            if (!entity.IsNew && entity.IsPropertyChanged(OFColumn.IdSysFormula))
            {
                this.RemoveChildOFs(entity);
            }

            if (!entity.IdSysFormula.HasValue ||
                (
                    !entity.IsNew &&
                    !entity.IsPropertyChanged(OFColumn.IdSysFormula)
                ))
            {
                return false;
            }

            // BuildFromFormula
            decimal rFactor = formula.Unidades != 0 ? entity.Unidades / formula.Unidades : 1;

            // Uses the formula's loaded operations when available; otherwise reads them by the
            // order's IdSysFormula.
            Model.TList<Model.LineaOperacionFormula> linesOF = formula.LineaOperacionFormulaCollection.IsLoaded ?
                formula.LineaOperacionFormulaCollection :
                LineaOperacionFormulaService.Instance.GetByIdSysFormula(entity.IdSysFormula.Value);
            foreach (Model.LineaOperacionFormula lineop in linesOF)
            {
                // Each formula operation becomes a new order operation line with its units scaled.
                Model.LineaOperacionOF lo = AppService.Create<Model.LineaOperacionOF>();
                lo.IdOF = entity.IdOF;
                EntityUtil.CopyEntityValues(lineop, lo);
                lo.Unidades = lineop.Unidades * rFactor;
                entity.LineaOperacionOFCollection.Add(lo);
                // Bucle con lineas
                var lOF = lineop.LineaFormulaCollection.IsLoaded ?
                    lineop.LineaFormulaCollection :
                    LineaFormulaService.Instance.GetByIdLineaOperacionFormula(lineop.IdLineaOperacionFormula);

                // Each formula line under the operation becomes an order line. Only the listed
                // fields are copied, units are scaled, and the line is linked to the new operation
                // line.
                foreach (Model.LineaFormula of in lOF)
                {
                    // Comprobar si existe, crear nueva.
                    // Aquí sólo están sin asociar a una operacion específica
                    Model.LineaOF l = AppService.Create<Model.LineaOF>();
                    l.IdOF = entity.IdOF;
                    EntityUtil.CopyEntityValues(of, l, "IdArticulo", "IdSysAlmacen", "IdLote", "IdUnidadBase", "Descripcion", "IdSysFormulaArticulo");
                    l.Unidades = of.Unidades * rFactor;
                    l.IdLineaOperacionOF = lo.IdLineaOperacionOF;
                    lo.LineaOFCollection.Add(l);
                }
                // The same line objects are also added to the order's own line collection, so
                // InternalSave stores them through that collection.
                entity.LineaOFCollectionGetByIdOF.AddRange(lo.LineaOFCollection);
            }

            // Second pass over all formula lines. Only lines without an operation are added here,
            // because lines with an operation were already created in the first pass.
            Model.TList<Model.LineaFormula> linesOF2 = formula.LineaFormulaCollectionGetByIdSysFormula.IsLoaded ?
                formula.LineaFormulaCollectionGetByIdSysFormula :
                LineaFormulaService.Instance.GetByIdSysFormula(entity.IdSysFormula.Value);
            foreach (Model.LineaFormula line2 in linesOF2)
            {
                if (!line2.IdLineaOperacionFormula.HasValue)
                {
                    Model.LineaOF l = AppService.Create<Model.LineaOF>();
                    l.IdOF = entity.IdOF;
                    EntityUtil.CopyEntityValues(line2, l, "IdArticulo",
                        "IdSysAlmacen", "IdLote", "IdUnidadBase", "Descripcion", "IdSysFormulaArticulo");
                    l.Unidades = line2.Unidades * rFactor;
                    entity.LineaOFCollectionGetByIdOF.Add(l);
                }
            }
            return true;
        }

        /// <summary>
        /// For each line that consumes a child order, the link is cleared and the line saved before
        /// the child order is deleted, so no stored line points at the deleted order. Each deletion
        /// runs in its own Delete transaction.
        /// </summary>
        private void RemoveChildOFs(Model.OF of)
        {
            if (!of.LineaOFCollectionGetByIdOF.IsLoaded)
                DeepLoad(of, false, DeepLoadType.IncludeChildren, typeof(TList<LineaOF>));
            foreach (Model.LineaOF l in of.LineaOFCollectionGetByIdOF)
            {
                if (l.IdOFConsumo != null)
                {
                    long ofConsumo = l.IdOFConsumo.Value;
                    l.IdOFConsumo = null;
                    LineaOFService.Instance.Save(l);
                    OFService.Instance.Delete(OFService.Instance.GetByIdOF(ofConsumo));
                }
            }
        }

        /// <summary>
        /// Crea la OF secundaria que contiene el producto que se descompone  en la OF primaria.
        /// </summary>
        /// <param name="of">OF para crear sub-parte.</param>
        private void CreateChildOFs(Model.OF of)
        {
            // Creates or refreshes the child orders behind consumption lines, recursing into each
            // child. A CONSUMO line with both a formula and a lot gets a child order that inherits
            // process, client and dates from the parent and takes article, lot, formula, units and
            // unit from the line. A line whose TipoConsumo changed away from consumption has its
            // child order deleted.
            if (!of.LineaOFCollectionGetByIdOF.IsLoaded)
                DeepLoad(of, false, DeepLoadType.IncludeChildren, typeof(TList<LineaOF>));
            // True only for an existing order whose process or client changed. In that case
            // existing lines have their units recalculated below.
            bool ofChanged = !of.IsNew &&
                (
                    of.IsPropertyChanged(OFColumn.IdProcesoOF) ||
                    of.IsPropertyChanged(OFColumn.IdCliente)
                );
            foreach (Model.LineaOF l in of.LineaOFCollectionGetByIdOF)
            {
                Model.OF ofHijo = null;
                if (ofChanged &&
                    !l.IsNew)
                {
                    // Recalcular por el cambio de unidades
                    l.Unidades = l.OriginalData.Unidades / of.OriginalData.Unidades * of.Unidades;
                }
                // Recalculates the line's units from its stored units and the parent's change in
                // units. A line stored with 20 under an order that went from 100 to 150 becomes 20
                // / 100 * 150 = 30.
                if (l.TipoConsumo == (int)GPAPEnums.TIPOCONSUMO.CONSUMO)
                {
                    if (l.IdSysFormulaArticulo.HasValue &&
                        !String.IsNullOrEmpty(l.IdLote))
                    {
                        // A line with no IdOFConsumo yet gets a brand-new child order.
                        bool nuevaOF = !l.IdOFConsumo.HasValue;
                        if (nuevaOF)
                        {
                            // Crearla y relacionarla
                            ofHijo = AppService.Create<Model.OF>();
                            // The new child takes the id Create assigned to it and sits one level
                            // deeper than its parent, which GetHierarchy and GetHierarchyDataSet
                            // use to tell roots from children.
                            l.IdOFConsumo = ofHijo.IdOF;
                            ofHijo.NodeDepth = of.NodeDepth + 1;
                        }
                        else
                        {
                            // For an existing child order, the object already attached to the line
                            // is reused; otherwise the child is loaded by id.
                            ofHijo = l.IdOFConsumoSource ?? GetByIdOF(l.IdOFConsumo.Value);
                        }
                        // Copiar valores de la OF contenedora
                        // y los de la línea
                        EntityUtil.CopyEntityValues(of, ofHijo,
                            "IdProcesoOF", "IdCliente",
                            "FechaInicio", "FechaFin");
                        EntityUtil.CopyEntityValues(l, ofHijo,
                            "IdArticulo", "IdLote",
                            "IdSysFormulaArticulo=IdSysFormula", "Unidades", "IdUnidadBase");

                        // Keeps the child object on the line so the line and its child are handled
                        // together later.
                        l.IdOFConsumoSource = ofHijo;

                        // Crear partes.
                        if (nuevaOF)
                        {
                            // Only a new child order has lines built from its formula; existing
                            // children keep their lines.
                            this.BuildFromFormula(ofHijo);
                        }

                        // Recurses so that the child's own consumption lines get children too,
                        // down to the deepest level.
                        this.CreateChildOFs(ofHijo);
                    }
                }
                else
                {
                    // Runs only for stored lines whose TipoConsumo changed. Their child order is
                    // detached and deleted, and the in-memory link is cleared in every case.
                    if (!l.IsNew && l.IsPropertyChanged(LineaOFColumn.TipoConsumo))
                    {
                        if (l.IdOFConsumo.HasValue)
                        {
                            ofHijo = l.IdOFConsumoSource ?? GetByIdOF(l.IdOFConsumo.Value);
                            if (ofHijo != null)
                            {
                                l.IdOFConsumo = null;
                                LineaOFService.Instance.Save(l);
                                OFService.Instance.Delete(ofHijo);
                            }
                        }
                        l.IdOFConsumoSource = null;
                    }
                }
            }
        }

        /// <summary>
        /// Returns null for a null source. Otherwise it makes and saves a pending copy with a new
        /// id that starts now and keeps the original duration: a source running 08:00–14:00 copied
        /// at 10:00 ends at 16:00. Without both source dates, the copy's end date keeps whatever
        /// the value copy gave it. Lines are copied with new ids and no IdOFConsumo, so the copy
        /// does not share the source's child orders.
        /// </summary>
        public OF CopyOF(OF of)
        {
            if (of == null)
                return null;
            if (!of.LineaOFCollectionGetByIdOF.IsLoaded)
                DeepLoad(of, false, DeepLoadType.IncludeChildren, typeof(TList<LineaOF>));
            OF copyOF = AppService.Create<OF>();
            // The full value copy also overwrites IdOF, so the id from Create is kept here and
            // restored afterwards.
            long idOF = copyOF.IdOF;
            EntityUtil.CopyEntityValues(of, copyOF);
            copyOF.IdOF = idOF;
            // A source that belongs to a process gets a fresh default IdProcesoOF; otherwise the
            // copy has none.
            if (copyOF.IdProcesoOF.HasValue)
            {
                // Copiar los datos...
                AppService.SetDefaultValue(copyOF, "IdProcesoOF");
            }
            else
            {
                copyOF.IdProcesoOF = null;
            }
            copyOF.EstadoOF = (int)Model.GPAPEnums.OF_ESTADO.PENDIENTE;
            copyOF.FechaInicio = DateTime.Now;

            if (of.FechaInicio.HasValue && of.FechaFin.HasValue)
            {
                copyOF.FechaFin = copyOF.FechaInicio.Value.AddHours((of.FechaFin.Value - of.FechaInicio.Value).TotalHours);
            }

            foreach (Model.LineaOF lof in of.LineaOFCollectionGetByIdOF)
            {
                Model.LineaOF l = AppService.Create<Model.LineaOF>();
                // idOF is reused to hold the new line's own id across the value copy.
                idOF = l.IdLineaOF;
                EntityUtil.CopyEntityValues(lof, l);
                l.IdLineaOF = idOF;
                l.IdOF = copyOF.IdOF;
                l.IdOFConsumo = null;
                copyOF.LineaOFCollectionGetByIdOF.Add(l);
            }
            this.Save(copyOF);
            return copyOF;
        }

        public TList<Model.LineaOF> GetAllItems(long idOF, bool onlyConsumibles)
        {
            return GetAllItems(GetByIdOF(idOF), onlyConsumibles);
        }

        /// <summary>
        /// Returns null for a null order. Without a process, it returns the order's lines, limited
        /// to TipoArticuloFormula &gt; 0 when onlyConsumibles is set. With a process, the lines
        /// come from every order in that process.
        /// </summary>
        public TList<Model.LineaOF> GetAllItems(Model.OF of, bool onlyConsumibles)
        {
            TList<Model.LineaOF> lines = null;
            if (of != null)
            {
                if (!of.IdProcesoOF.HasValue)
                {
                    if (onlyConsumibles)
                        lines = LineaOFService.Instance.Find("IdOF=" + of.IdOF.ToString() + " AND TipoArticuloFormula > 0");
                    else
                        lines = LineaOFService.Instance.GetByIdOF(of.IdOF);
                }
                else
                    lines = LineaOFService.Instance.GetByIdProcesoOF(of.IdProcesoOF.Value, onlyConsumibles);
            }
            return lines;
        }

        /// <summary>
        /// All saves run in one transaction. For each line that consumes a child order, the child
        /// takes the line's units and unit; when the article changed, it takes the new article and
        /// its formula is cleared. The child is saved through Save, and finally all lines are saved
        /// together.
        /// </summary>
        public void UpdateItems(TList<Model.LineaOF> items)
        {
            using (AxTransaction trans = new AxTransaction())
            {
                foreach (Model.LineaOF line in items)
                {
                    // Copiar unidades de las hijas.
                    if (line.IdOFConsumo != null)
                    {
                        Model.OF of = GetByIdOF(line.IdOFConsumo.Value);
                        of.Unidades = line.Unidades;
                        of.IdUnidadBase = line.IdUnidadBase;
                        if (of.IdArticulo != line.IdArticulo)
                        {
                            of.IdArticulo = line.IdArticulo;
                            of.IdSysFormula = null;
                        }
                        // Actualizar también
                        this.Save(of);
                    }
                }
                LineaOFService.Instance.Save(items);
                trans.Complete();
            }
        }

        /// <summary>
        /// One row per operation line, with TiempoOperacion = (operation time + preparation time) *
        /// units; for example, (2 + 0.5) * 4 = 10. The "[of]." prefix is removed from the filter
        /// because the order table is aliased OrF here. Each row's Predecesoras is then reduced to
        /// bare line ids.
        /// </summary>
        public DataSet GetGanttData(string filter)
        {
            string query = @"select lineaoperacionof.idnode, coalesce(organizacionactivo.Nombre, 'N/A') as Nodo,
                            lineaoperacionof.idoperacion, operacion.Operacion, lineaoperacionof.Predecesoras,
                            lineaoperacionof.IdLineaOperacionOF, (lineaoperacionof.TiempoOperacion + lineaoperacionof.TiempoPreparacion)*lineaoperacionof.Unidades as TiempoOperacion,
                            OrF.IdOF, OrF.IdArticulo, OrF.IdLote, clientes.RazonSocial, articulos.Descripcionarticulo, OrF.Unidades, OrF.IdUnidadBase,
                            lineaoperacionof.FechaInicioOperacion FechaInicio, lineaoperacionof.FechaFinOperacion FechaFin, coalesce(lineaoperacionof.IdUnidadTiempo,'H') as IdUnidadTiempo
                            from [of] as OrF
                            inner join lineaoperacionof on OrF.idof = lineaoperacionof.idof
                            inner join operacion on lineaoperacionof.idoperacion = operacion.idoperacion
                            left join organizacionactivo on lineaoperacionof.idnode = organizacionactivo.idnode
                            left join articulos on OrF.idarticulo = articulos.idarticulo
                            left join Clientes on Clientes.idcliente = OrF.IdCliente";
            if (!String.IsNullOrEmpty(filter))
            {
                query += " WHERE " + filter.Replace("[of].", String.Empty);
            }
            query += " order by lineaoperacionof.idoperacion, lineaoperacionof.idnode";

            DataSet ds = QueryService.ExecuteQuery(query);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                UpdatePredecesoras(row);
            }
            return ds;
        }


        /// <summary>
        /// Keeps only the first colon-separated field of each predecessor entry, so "12:FC:2:H;15"
        /// becomes "12;15". Rows with a null Predecesoras are left as they are.
        /// </summary>
        private void UpdatePredecesoras(DataRow item)
        {
            if (item == null || item["Predecesoras"] == DBNull.Value)
            {
                return;
            }
            string[] topred = item["Predecesoras"].ToString().Split(';');
            string strPred = string.Empty;
            foreach (string pred in topred)
            {
                if (!String.IsNullOrEmpty(strPred))
                {
                    strPred += ";";
                }
                string[] values = pred.Split(':');
                strPred += values[0];
            }
            item["Predecesoras"] = strPred;
        }

        /// <summary>
        /// Schedules every operation line of the order. Lines that are predecessors are scheduled
        /// again when a later line reaches them.
        /// </summary>
        public void UpdateOperationsStartTime(OF of, Dictionary<long, long> lopF2lopOF)
        {
            foreach (var item in of.LineaOperacionOFCollection)
            {
                UpdateOperationsStartTime(item, of, lopF2lopOF);
            }
            return;
        }

        /// <summary>
        /// Sets the line's start to the latest of its own base start and its predecessors' derived
        /// starts, and its end to start plus the estimated time converted to hours. The base start
        /// is the line's start, else the order's start, else the planning date. Each predecessor
        /// entry is read as id:target:delay:unit, with defaults FC, 0 and H. For example, base
        /// start 08:00 with predecessor "12" ending at 10:00 gives start 10:00, and a 2-hour
        /// estimate gives end 12:00.
        /// </summary>
        public void UpdateOperationsStartTime(Model.LineaOperacionOF linea,
            OF of, Dictionary<long, long> lopF2lopOF)
        {
            DateTime start = linea.FechaInicioOperacion ?? of.FechaInicio ?? of.FechaPlanificacion;
            decimal hours = ConversionUnidadesService.GetQuantity(linea.TiempoTotalEstimado, linea.IdUnidadTiempo, "h");
            if (!String.IsNullOrEmpty(linea.Predecesoras))
            {
                // Calcular a que operacion
                string[] nodes2check = linea.Predecesoras.Split(';');
                List<string> newPreds = new List<string>();
                foreach (string node in nodes2check)
                {
                    // Buscar la operacion debemos calcular los tiempos de inicio
                    // de la operacion actual
                    string[] split = node.Split(':');
                    // CC starts this line from the predecessor's start; any other target, FC by
                    // default, starts it from the predecessor's end.
                    string fillTarget = split.Length > 1 ? split[1] : "FC";
                    decimal tdelay = split.Length > 2 ? Convert.ToDecimal(split[2]) : 0;
                    string tdunit = split.Length > 3 ? split[3] : "H";
                    DateTime currentStart = start;
                    long idpointActualLineaOF;
                    // An entry whose id is not numeric is skipped and left out of the rewritten
                    // predecessor list.
                    if (!long.TryParse(split[0], out idpointActualLineaOF))
                        continue;
                    // When a mapping is supplied, ids are translated through it and entries
                    // without a match are dropped, so the stored predecessors end up pointing at
                    // this order's operation lines.
                    if (lopF2lopOF != null && lopF2lopOF.Keys.Count > 0)
                    {
                        //Buscar el lopof por lopf
                        if (!lopF2lopOF.TryGetValue(idpointActualLineaOF, out idpointActualLineaOF))
                        {
                            //No hay coincidencia desechar!
                            continue;
                        }
                        split[0] = idpointActualLineaOF.ToString();
                    }

                    // The rewritten entry keeps its target, delay and unit; only the id may have
                    // changed.
                    newPreds.Add(String.Join(":", split));

                    // A predecessor not found in the order's collection stays in the text but does
                    // not move the start.
                    Model.LineaOperacionOF l = of.LineaOperacionOFCollection.Find("IdLineaOperacionOF", idpointActualLineaOF);
                    if (l != null)
                    {
                        // The predecessor is scheduled first, so its dates are current before this
                        // line reads them.
                        this.UpdateOperationsStartTime(l, of, lopF2lopOF);
                        if (fillTarget == "CC")
                        {
                            currentStart = l.FechaInicioOperacion ?? of.FechaInicio ?? of.FechaPlanificacion;
                        }
                        else
                        {
                            currentStart = l.FechaFinOperacion ?? of.FechaInicio ?? of.FechaPlanificacion;
                        }
                        if (tdelay != 0)
                        {
                            //Añadir el tiempo de delay
                            currentStart = currentStart.AddHours((double)ConversionUnidadesService.GetQuantity(tdelay, tdunit, "h"));
                        }
                        if (currentStart > start)
                        {
                            start = currentStart;
                        }
                    }
                }
                // The text is rewritten only when at least one entry survived; if every entry was
                // dropped, the old value stays.
                if (newPreds.Count > 0)
                    linea.Predecesoras = String.Join(";", newPreds.ToArray());
            }
            linea.FechaInicioOperacion = start;
            linea.FechaFinOperacion = start.AddHours((double)hours);
        }

        #endregion
        #region Acciones API

        /// <summary>
        /// Cambia el estado de la Orden de Fabricación
        /// </summary>
        /// <param name="idOF">id de la orden de fabricación</param>
        /// <param name="nuevoEstado">OF_ESTADO</param>
        /// <returns>true if ok</returns>
        public bool CambiaEstado(long idOF, int nuevoEstado)
        {
            // Returns true only when exactly one order row was updated; an unknown id gives false.
            int result = Utilities.QueryService.ExecuteNonQuery(string.Format("UPDATE [OF] SET EstadoOF = {0} WHERE IDOF={1}", nuevoEstado, idOF));
            return (result == 1);
        }

        /// <summary>
        /// Iniciar un lote de un material
        /// </summary>
        /// <param name="idOperacion">codigo de operacion</param>
        /// <param name="idSysArticulo">codigo de sistema de articulo</param>
        /// <returns>Orden de Fabricación</returns>
        public long Iniciar(int idOperacion, long idSysArticulo, int idSysSiloDestino, int? idNode)
        {
            // Creates a default order for the article and starts it with a single operation,
            // returning the new order id.
            return this.Inicia(this.Generate(idSysArticulo), idOperacion, idNode, idSysSiloDestino);
        }

        /// <summary>
        /// Saves the order, adds the operation line and saves again so the line is stored under the
        /// order's id, all in one transaction. With a destination silo (anything but -1) and
        /// operation 90000, it also stores a SiloDestinoPiquera parameter holding the silo id on
        /// the order's first operation line.
        /// </summary>
        private long Inicia(OF of, int idOperacion, int? idNode, int idSysSiloDestino = -1)
        {
            if (of == null)
                throw new Exception("No se ha podido generar la operación");
            using (AxTransaction trans = new AxTransaction())
            {
                OFService.Instance.Save(of);
                this.CrearLineasOperacionOF(of, idOperacion, idNode);
                this.Save(of);
                //Si la operación es el envasar y viene informado el idsilodestino asociarselo

                if (idSysSiloDestino != -1)
                    if (idOperacion == 90000)
                    {

                        Model.ParametroLineaOperacionOF pof = AppService.Create<Model.ParametroLineaOperacionOF>();
                        AltrixApp.Logger.DebugFormat("IdParametroLineaOperacionFormula {0}", pof.IdParametroLineaOperacionOF);
                        pof.IdParametroProduccion = 31;//Siempre es el mismo parametro en ambos casos
                        pof.NombreParametro = "SiloDestinoPiquera";
                        pof.IdLineaOperacionOF = of.LineaOperacionOFCollection[0].IdLineaOperacionOF;//Siempre sera el primero, no puede ser de otro modo.
                        pof.ValorParametro = idSysSiloDestino.ToString();

                        ParametroLineaOperacionOFService.Instance.Save(pof);
                    }


                trans.Complete();
            }
            return of.IdOF;
        }
        /// <summary>
        /// Creamos la operacion para añadirla a la of
        /// </summary>
        /// <param name="objOF"></param>
        /// <param name="idOperacion"></param>
        private void CrearLineasOperacionOF(Model.OF objOF, int idOperacion, int? idNode)
        {
            // Adds one operation line with 1 unit on the given node to the order in memory; the
            // caller saves it.
            if (objOF == null)
                return;
            Model.LineaOperacionOF op = AppService.Create<Model.LineaOperacionOF>();
            op.IdOF = objOF.IdOF;
            op.IdOperacion = idOperacion;
            op.Unidades = 1;
            op.IdNode = idNode;
            objOF.LineaOperacionOFCollection.Add(op);
        }

        /// <summary>
        /// Genera un nuevo modelo de orden de fabricación con valores por defecto
        /// </summary>
        /// <param name="idSysArticulo">codigo interno de artículo</param>
        /// <returns>OF</returns>
        private OF Generate(long idSysArticulo)
        {
            // Builds an unsaved order for the article with defaults: 1 kg, starting now, no
            // formula, state EN_CURSO.
            OF entity = AppService.Create<OF>();
            entity.IdArticulo = ArticulosService.Instance.GetIdArticulo(idSysArticulo);
            entity.Unidades = 1;
            entity.IdUnidadBase = "kg";
            entity.FechaInicio = DateTime.Now;
            entity.IdSysFormula = null;
            entity.IdSysFormulaSource = null;
            entity.EstadoOF = (int)GPAPEnums.OF_ESTADO.EN_CURSO;
            return entity;
        }

        /// <summary>
        /// Returns the open parte (no end date) for this order and operation, taking the most
        /// recent start when there are several. When none is open, it returns a new, unsaved parte
        /// from CreaParte. An existing parte has its lines loaded so new lines can be appended.
        /// </summary>
        private ParteOF RecuperarParteOF(OF OF, int idOperacion)
        {
            ParteOF parte = null;
            TList<ParteOF> tlist = ParteOFService.Instance.Search("IdOF=" + OF.IdOF.ToString() + " AND idOperacion="
                + idOperacion.ToString() + " AND FechaFinOperacion IS NULL", "FechaInicioOperacion DESC") as TList<ParteOF>;
            if (tlist.Count > 0)
            {
                parte = tlist[0];
            }
            if (parte == null)
            {
                parte = CreaParte(OF, idOperacion);
            }
            else if (!parte.LineaParteOFCollection.IsLoaded)
            {
                parte.LineaParteOFCollection = LineaParteOFService.Instance.GetByIdParteOF(parte.IdParteOF);
            }
            return parte;
        }

        /// <summary>
        /// Añadir un consumo a la orden de fabricación
        /// </summary>
        /// <param name="idOF">Código de la of</param>
        /// <param name="idOperacion">Código de operación</param>
        /// <param name="idSysArticulo">Artículo consumido</param>
        /// <param name="unidades">Cantidad consumida</param>
        /// <param name="unidad">Unidad de la cantidad</param>
        /// <param name="idSysAlmacenOrigen">Identificador interno de almacen</param>
        /// <returns></returns>
        public bool AddConsumo(long idOF, int idOperacion, long idSysArticulo, decimal unidades,
            string unidad, int idSysAlmacenOrigen, int? idNode)
        {
            // Same as the overload below, with no formula for the consumed article.
            return AddConsumo(idOF, idOperacion, idSysArticulo, null, unidades, unidad, idSysAlmacenOrigen, idNode);
        }

        /// <summary>
        /// Añadir un consumo a la orden de fabricación
        /// </summary>
        /// <param name="idOF">Código de la of</param>
        /// <param name="idOperacion">Código de operación</param>
        /// <param name="idSysArticulo">Artículo consumido</param>
        /// <param name="idSysFormulaArticulo">Identificador interno de la fórmula (nuevo)</param>
        /// <param name="unidades">Cantidad consumida</param>
        /// <param name="unidad">Unidad de la cantidad</param>
        /// <param name="idSysAlmacenOrigen">Identificador interno de almacen</param>
        /// <returns></returns>
        public bool AddConsumo(long idOF, int idOperacion, long idSysArticulo, long? idSysFormulaArticulo, decimal unidades,
            string unidad, int idSysAlmacenOrigen, int? idNode)
        {
            // Throws when the order does not exist, before any parte is touched.
            OF OF = GetByIdOF(idOF);
            if (OF == null)
                throw new Exception("Debe indicar una OF válida");
            return AddConsumos(OF, idSysArticulo, idSysFormulaArticulo, unidades, unidad, idOperacion, idSysAlmacenOrigen, idNode);
        }

        /// <summary>
        /// Añadir un consumo a la orden de fabricación
        /// </summary>
        /// <param name="OF">Orden de fabricación</param>
        /// <param name="idOperacion">Código de operación</param>
        /// <param name="idSysArticulo">Artículo consumido</param>
        /// <param name="unidades">Cantidad consumida</param>
        /// <param name="idSysAlmacenOrigen">Identificador interno de almacen</param>
        /// <returns></returns>
        private bool AddConsumos(OF OF, long idSysArticulo, decimal unidades,
            string unidad, int idOperacion, int idSysAlmacenOrigen, int? idNode)
        {
            // Same as the overload below, with no formula for the consumed article.
            return AddConsumos(OF, idSysArticulo, null, unidades, unidad, idOperacion, idSysAlmacenOrigen, idNode);
        }

        /// <summary>
        /// Añadir un consumo a la orden de fabricación
        /// </summary>
        /// <param name="OF">Orden de fabricación</param>
        /// <param name="idOperacion">Código de operación</param>
        /// <param name="idSysArticulo">Artículo consumido</param>
        /// <param name="idSysFormulaArticulo">Identificador interno de la fórmula (nuevo)</param>
        /// <param name="unidades">Cantidad consumida</param>
        /// <param name="idSysAlmacenOrigen">Identificador interno de almacen</param>
        /// <returns></returns>
        private bool AddConsumos(OF OF, long idSysArticulo, long? idSysFormulaArticulo, decimal unidades,
            string unidad, int idOperacion, int idSysAlmacenOrigen, int? idNode)
        {
            // Records a consumption on the open parte for the operation, updating its unit and
            // node. The parte and order are saved in one transaction, with the medicated flag
            // computed from all of the parte's lines. Each new line is reported to the ERP only
            // after that transaction completes, so a failed save reports nothing.
            if (OF == null)
                throw new Exception("Debe indicar una OF válida");
            ParteOF parte = null;
            parte = RecuperarParteOF(OF, idOperacion);
            parte.IdUnidadBase = unidad;
            parte.IdNode = idNode;
            // The article id is resolved from the internal article id before the consumption is
            // recorded.
            TList<LineaParteOF> l = AddConsumo(OF, parte, GPArticuloService.Instance.GetIdArticulo(idSysArticulo), idSysFormulaArticulo, unidades, unidad, idSysAlmacenOrigen);
            parte.LineaParteOFCollection.AddRange(l);
            using (AxTransaction tran = new AxTransaction())
            {
                ParteOFService.Instance.Save(parte, GPArticuloService.Instance.EsMedicado(parte.LineaParteOFCollection));
                this.Save(OF);
                tran.Complete();
            }
            foreach (LineaParteOF li in l)
            {
                Factory.Utilities.ERPIntegration.InformaConsumo(li);
            }
            return true;
        }

        /// <summary>
        /// Añade un consumo de material.
        /// </summary>
        /// <param name="of"></param>
        /// <param name="parte"></param>
        /// <param name="idArticulo"></param>
        /// <param name="unidades"></param>
        /// <param name="unidad"></param>
        /// <param name="idSysAlmacenOrigen"></param>
        /// <returns></returns>
        private TList<LineaParteOF> AddConsumo(OF of, ParteOF parte, string idArticulo,
            decimal unidades, string unidad, int idSysAlmacenOrigen)
        {
            // Same as the overload below, with no formula.
            return AddConsumo(of, parte, idArticulo, null, unidades, unidad, idSysAlmacenOrigen);
        }

        /// <summary>
        /// Añade un consumo de material.
        /// </summary>
        /// <param name="of"></param>
        /// <param name="parte"></param>
        /// <param name="idArticulo"></param>
        /// <param name="idSysFormulaArticulo"></param>
        /// <param name="unidades"></param>
        /// <param name="unidad"></param>
        /// <param name="idSysAlmacenOrigen"></param>
        /// <returns></returns>
        private TList<LineaParteOF> AddConsumo(OF of, ParteOF parte, string idArticulo,
            long? idSysFormulaArticulo, decimal unidades, string unidad, int idSysAlmacenOrigen)
        {
            // Records an outgoing stock movement (SALIDAS) for the parte and returns the lines
            // created. The silo mode comes from the current configuration, and the extra out value
            // is not used here.
            decimal d;
            var l = ParteOFService.Instance.ApuntaConsumo(parte.IdParteOF,
                idArticulo, idSysFormulaArticulo, unidades, idSysAlmacenOrigen, unidad.ToString(), true, (int)GPAPEnums.TIPOSMOVIMIENTOSTOCK.SALIDAS, GPConfiguracionService.Current.EsSiloUnico, out d);
            return l;
        }

        /// <summary>
        /// Actualiza la línea generada o termina añadiendo una nueva.
        /// </summary>
        /// <param name="idOF"></param>
        /// <param name="idOperacion"></param>
        /// <param name="unidades"></param>
        /// <param name="unidad"></param>
        /// <param name="idSysArticulo"></param>
        /// <param name="idSysAlmacenDestino"></param>
        /// <param name="idNode"></param>
        public void AddGenerado(long idOF, int idOperacion, decimal unidades,
            string unidad, long idSysArticulo, int idSysAlmacenDestino, int? idNode)
        {
            // Adds a Generados line with ENTRADAS movement to the order's open parte for the
            // operation. The line takes the destination store, the order's formula, kg when no
            // unit is given, and lot "P" followed by the order id (order 42 gives "P42"). The
            // parte is saved, then production is reported to the ERP.
            OF OF = GetByIdOF(idOF);
            if (OF == null)
                throw new Exception("Debe indicar una OF válida");
            ParteOF parte = null;
            parte = RecuperarParteOF(OF, idOperacion);
            parte.IdNode = idNode;
            LineaParteOF lg = AppService.Create<LineaParteOF>();
            lg.IdParteOF = parte.IdParteOF;
            lg.Unidades = unidades;
            if (String.IsNullOrEmpty(unidad))
                lg.IdUnidadBase = "kg";
            else
                lg.IdUnidadBase = unidad;
            lg.IdSysAlmacen = idSysAlmacenDestino;
            lg.IdArticulo = ArticulosService.Instance.GetIdArticulo(idSysArticulo);
            lg.TipoArticuloParte = (int)GPAPEnums.AP_TYPE.Generados;
            lg.IdLote = "P" + OF.IdOF.ToString();
            lg.IdSysFormula = OF.IdSysFormula;
            lg.IdTipoMovimientoStock = (int)GPAPEnums.TIPOSMOVIMIENTOSTOCK.ENTRADAS;
            parte.LineaParteOFCollection.Add(lg);

            ParteOFService.Instance.Save(parte);
            Factory.Utilities.ERPIntegration.InformaProduccion(lg);
        }

        /// <summary>
        /// Marca como finalizada la elaboración del lote.
        /// </summary>
        /// <param name="idOF"></param>
        /// <param name="idOperacion"></param>
        public void FinalizaLote(long idOF, int idOperacion)
        {
            // Finalizamos la Orden de Fabricación.
            OF OF = GetByIdOF(idOF);
            // Closes the open parte for the operation by giving it an end date. If none is open,
            // RecuperarParteOF returns a new one, and it is saved already finished.
            if (OF == null)
                throw new Exception("Debe indicar una OF válida");
            // Parte
            ParteOF parte = null;
            parte = RecuperarParteOF(OF, idOperacion);
            parte.FechaFinOperacion = DateTime.Now;
            ParteOFService.Instance.Save(parte);
        }

        /// <summary>
        /// Finaliza la elaboración completa del lote.
        /// </summary>
        /// <param name="idOF"></param>
        public void Finaliza(long idOF)
        {
            // Finalizamos la Orden de Fabricación.
            OF OF = GetByIdOF(idOF);
            // Inside one transaction it closes every parte without an end date, marks the order
            // FINALIZADO with an end date of now, and sets its units to the sum of its partes'
            // units, counting nulls as 0. Partes of 40 and 60 give 100.
            if (OF == null)
                throw new Exception("Debe indicar una orden válida");
            using (AxTransaction tran = new AxTransaction())
            {
                // Finalizar partes
                Model.TList<Model.ParteOF> left = ParteOFService.Instance.GetByIdOF(idOF);
                if (left.Count != 0)
                {
                    for (int i = 0; i < left.Count; ++i)
                    {
                        if (!left[i].FechaFinOperacion.HasValue)
                        {
                            left[i].FechaFinOperacion = DateTime.Now;
                            ParteOFService.Instance.Save(left[i]);
                        }
                    }
                }

                OF.FechaFin = DateTime.Now;
                OF.EstadoOF = (int)GPAPEnums.OF_ESTADO.FINALIZADO;
                OF.Unidades = Utilities.QueryService.ExecuteScalar<decimal>(
                    String.Format("SELECT SUM(coalesce(unidades,0)) FROM ParteOF WHERE IdOF='{0}'", OF.IdOF));
                this.Save(OF);
                tran.Complete();
            }
        }

        /// <summary>
        /// Finaliza la operación respectiva y actualiza información de la orden de fabricación.
        /// </summary>
        /// <param name="idLineaOperacion"></param>
        public void FinalizaOperacion(long idLineaOperacion)
        {
            // Throws for an unknown operation line. Otherwise the line is marked finished now and
            // saved, and the order's operation data is updated in the same transaction.
            Model.LineaOperacionOF op = LineaOperacionOFService.Instance.GetByIdLineaOperacionOF(idLineaOperacion);
            if (op == null)
                throw new Exception("Debe indicar una operación válida");
            using (AxTransaction tran = new AxTransaction())
            {
                op.FechaFinOperacion = DateTime.Now;
                op.EstadoOperacion = (int)GPAPEnums.FASE_ESTADO.FINALIZADO;
                LineaOperacionOFService.Instance.Save(op);
                // Calculos en la of
                this.UpdateOperationsData(op.IdOF);
                tran.Complete();
            }
        }

        /// <summary>
        /// Crea un nuevo objeto de parte.
        /// </summary>
        /// <param name="of"></param>
        /// <returns></returns>
        private ParteOF CreaParte(OF of, int idOperacion)
        {
            // Builds an unsaved parte from the order's values for the operation. An order with no
            // start date is given one here, which changes the order object, and the parte starts
            // at that date.
            ParteOF parte = AppService.Create<Model.ParteOF>();
            // Crear un nuevo objeto de tipo partes
            EntityUtil.CopyEntityValues(of, parte);
            // Inicializar fechas y estados
            if (!of.FechaInicio.HasValue)
                of.FechaInicio = DateTime.Now;
            parte.FechaInicioOperacion = of.FechaInicio.Value;
            parte.IdOperacion = idOperacion;
            return parte;
        }

        /// <summary>
        /// Crea un parte de finalización del lote con la información seleccionada.
        /// </summary>
        /// <param name="idOf"></param>
        /// <param name="idOperacion"></param>
        /// <param name="idNodo"></param>
        /// <returns></returns>
        public long GenerarParte(long idOf, int idOperacion, int? idNodo, DateTime? fechaInicio, IList consumos, IList generados)
        {
            // Returns -1 when the order does not exist. Otherwise it saves a finished parte: the
            // lot comes from the first generated item, units are the total consumed, the start is
            // fechaInicio or now and the end is now. Consumptions of 3 and 4.5 give 7.5 units. The
            // new parte's id is returned.
            if (GetByIdOF(idOf) == null)
                return -1;
            decimal cConsumida;
            ParteOF parte = AppService.Create<ParteOF>();
            parte.IdOF = idOf;
            parte.IdOperacion = idOperacion;
            parte.IdNode = idNodo;
            parte.UnidadesRealizadas = 1;
            if (generados.Count > 0)
                parte.IdLote = ((ILoteStock)generados[0]).IdLote;
            else
                parte.IdLote = null;
            AddConsumoParte(parte, consumos, out cConsumida);
            parte.Unidades = cConsumida;
            parte.FechaInicioOperacion = fechaInicio ?? DateTime.Now;
            parte.FechaFinOperacion = DateTime.Now;
            AddGeneradoParte(parte, generados);
            ParteOFService.Instance.Save(parte);
            return parte.IdParteOF;
        }

        /// <summary>
        /// Adds one line per consumed item, typed Entradas, and returns the summed units through
        /// the out parameter. An empty list gives 0.
        /// </summary>
        private void AddConsumoParte(ParteOF parte, IList consumos, out decimal cantidadConsumida)
        {
            decimal tCantidad = 0;
            foreach (ILoteStock consumo in consumos)
            {
                LineaParteOF lppof = AppService.Create<LineaParteOF>();
                lppof.Unidades = consumo.Unidades;
                lppof.IdArticulo = consumo.IdArticulo;
                lppof.IdLote = consumo.IdLote;
                lppof.IdUnidadBase = consumo.IdUnidadBase;
                lppof.IdSysAlmacen = consumo.Almacen;
                tCantidad += lppof.Unidades;
                lppof.TipoArticuloParte = (int)GPAPEnums.AP_TYPE.Entradas;
                parte.LineaParteOFCollection.Add(lppof);
            }
            cantidadConsumida = tCantidad;
        }

        /// <summary>
        /// Adds one Generados line per produced item, carrying its formula and store.
        /// </summary>
        private void AddGeneradoParte(ParteOF parte, IList generados)
        {
            foreach (ILoteStock g in generados)
            {
                LineaParteOF lppof = AppService.Create<LineaParteOF>();
                lppof.Unidades = g.Unidades;
                lppof.IdArticulo = g.IdArticulo;
                lppof.IdLote = g.IdLote;
                lppof.IdUnidadBase = g.IdUnidadBase;
                lppof.TipoArticuloParte = (int)GPAPEnums.AP_TYPE.Generados;
                lppof.IdSysFormula = g.IdSysFormula;
                lppof.IdSysAlmacen = g.Almacen;
                parte.LineaParteOFCollection.Add(lppof);
            }
        }
        #endregion

        #region SilosAlternativos
		/// <summary>
		/// Returns the alternative silos stored for the OFS table whose IdDocumento equals the
		/// given order id.
		/// </summary>
		public Model.TList<Model.SilosAlternativos> GetSilosAlternativosCollectionGetByIdOF(string IdOF)
		{
			return SilosAlternativosService.Instance.GetByIdTabla((int) GP.STabla.OFS).FindAll(Model.SilosAlternativosColumn.IdDocumento, IdOF);			
		}

		#endregion
    }
}
