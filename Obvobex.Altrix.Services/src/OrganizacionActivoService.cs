/*
 * Manages the tree of organization nodes, each of which can hold one asset. Nodes can be read back
 * as a tree, copied as a whole branch, and searched by operation, formula, work center or
 * incident. Connecting and disconnecting an asset keeps three things in step: the node's IdActivo,
 * the asset's ';'-separated NodosConectado list of node names, and a history trace, with a stock
 * movement added when the asset has an article. The GetByOperacion overloads fall back from
 * formula-specific nodes to line-specific nodes to all nodes of the operation, and all of them end
 * in InternalGetByOperacion.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The service associated to OrganizacionActivo table.
	/// </summary>
	[CLSCompliant(true)]
	public class OrganizacionActivoService : OrganizacionActivoServiceBase, IHierarchyModel
	{
        /// <summary>
        /// Backing field for the lazily created shared instance returned by Instance.
        /// </summary>
        static OrganizacionActivoService instance;

        public OrganizacionActivoService()
        {
        }
		#region IHierarchyModel Members
			
		/// <summary>
		/// Returns the same typed tree as GetHierarchy, exposed as a plain IEnumerable for
		/// IHierarchyModel.
		/// </summary>
		public IEnumerable GetHierarchyData()
		{
			return GetHierarchy();
		}
			
		public TList<OrganizacionActivo> GetHierarchy()
		{
            // Loads every node with no filter, sorted by NodeDepth and then Orden. Because a
            // child's depth is its parent's depth plus one, each parent comes before its children,
            // and siblings keep their Orden sequence.
            IList list = this.Search(null, "NodeDepth, Orden");
            // Links rows by IdNode and IdParentNode into each parent's
            // OrganizacionActivoCollection. The 'as' cast yields null if the builder returns a
            // different list type.
            TList<OrganizacionActivo> result = HierarchyBuilder.BuildFastFromOrderedData(list, "IdNode", "IdParentNode", "OrganizacionActivoCollection") as TList<OrganizacionActivo>;
			return result;
		}

        /// <summary>
        /// Construye la jerarquía a partir de la lista de activos indicada
        /// </summary>
        /// <param name="ownActivos"></param>
        /// <returns></returns>
        public TList<OrganizacionActivo> GetHierarchy(TList<OrganizacionActivo> ownActivos)
        {
            // The caller's list is passed on unsorted, so it should already be in the
            // parent-before-child order that the parameterless overload gets from its query.
            TList<OrganizacionActivo> result = HierarchyBuilder.BuildFastFromOrderedData(ownActivos, "IdNode", "IdParentNode", "OrganizacionActivoCollection") as TList<OrganizacionActivo>;
            return result;
        }
			
		#endregion

        /// <summary>
        /// Copia de la jerarquia, se planta en el destino y toma una copia de cada activo
        /// </summary>
        /// <param name="origen"></param>
        /// <param name="destino"></param>
        public void CopiaOrganizacion(OrganizacionActivo origen, OrganizacionActivo destino, bool nonTemplate)
        {
            // Copies origen itself, not only its children, as a new child of destino, together
            // with its whole subtree.
            CopiaNodo(origen, destino, nonTemplate);

            // A single deep save from destino persists every newly created node, because each copy
            // was added to its parent's OrganizacionActivoCollection and only that child type is
            // included.
            DeepSave(destino, DeepSaveType.IncludeChildren, new Type[] { typeof(TList<OrganizacionActivo>) });
        }

        public void CopiaNodo(OrganizacionActivo origen, OrganizacionActivo destino, bool nonTemplate)
        {
            // The copy is a new entity. When the source node has no asset, IdActivo stays unset
            // and no asset is copied.
            OrganizacionActivo nodo = AppService.Create<OrganizacionActivo>();

            if (origen.IdActivo.HasValue)
            {
                // Each node gets its own copy of the asset made by ActivoService.CopiaActivo, so
                // the copied tree never shares assets with the original.
                nodo.IdActivoSource = new ActivoService().CopiaActivo(origen.IdActivo.Value, nonTemplate);
                nodo.IdActivo = nodo.IdActivoSource.IdActivo;
            }

            nodo.IdParentNode = destino.IdNode;
            // Depth and path are derived from the new parent. For example, parent depth 2 and path
            // "\1\5" with a new IdNode of 12 give depth 3 and path "\1\5\12".
            nodo.NodeDepth = destino.NodeDepth + 1;
            // NodePath is built before the save: AppService.Create has already given the new node
            // its IdNode from the key's series.
            nodo.NodePath = destino.NodePath + "\\" + nodo.IdNode.ToString();
            nodo.Nombre = origen.Nombre;
            nodo.Descripcion = origen.Descripcion;
            nodo.IdTipoActivo = origen.IdTipoActivo;
            // Attaching the copy to destino's collection, instead of saving it here, is what lets
            // CopiaOrganizacion save the whole branch at once.
            destino.OrganizacionActivoCollection.Add(nodo);

            // Recurses only over children already held in origen's collection, so nodes missing
            // from that collection are not copied.
            foreach (OrganizacionActivo hijo in origen.OrganizacionActivoCollection)
            {
                CopiaNodo(hijo, nodo, nonTemplate);
            }
        }


        /// <summary>
        /// Le conectamos el activo al nodo y actualizamos la info de los nodos conectados del activo
        /// </summary>
        /// <param name="nodo"></param>
        /// <param name="idActivo"></param>
        public void ConectarActivoEnNodo(OrganizacionActivo nodo, int idActivo)
        {
            // Loads the asset by id and defers all checks to the entity overload.
            Activo activo = new ActivoService().GetByIdActivo(idActivo);
            ConectarActivoEnNodo(nodo, activo);
        }
        


        public void ConectarActivoEnNodo(OrganizacionActivo nodo, Activo activo)
        {
            if (nodo == null)
            {
                throw new Exception("Nodo inexistente");
            }

            if (activo == null)
            {
                throw new Exception("Activo inexistente");
            }

            // Connecting the asset the node already holds is rejected, not treated as a no-op.
            if (nodo.IdActivo.HasValue && nodo.IdActivo == activo.IdActivo)
            {
                throw new Exception("El activo está conectado al nodo");
            }

            // A node with IdTipoActivo of zero or less accepts any asset type. Otherwise the
            // asset's type must match exactly.
            if (nodo.IdTipoActivo > 0 && nodo.IdTipoActivo != activo.IdTipoActivo)
            {
                throw new Exception("El tipo de activo es incompatible con el aceptado por el nodo");
            }

            if (nodo.IdActivo.HasValue)
            {
                // A node holds at most one asset, so the current one is disconnected first. That
                // call passes no warehouse, so no stock movement is made for the outgoing asset.
                DesconectarActivoEnNodo(nodo, nodo.IdActivo.Value);
            }

            nodo.IdActivo = activo.IdActivo;
            // Appends the node name to the asset's list. For example, "N1" becomes "N1;N2" when
            // connecting to node N2, and an empty list becomes just "N2".
            if (!string.IsNullOrEmpty(activo.NodosConectado))
            {
                activo.NodosConectado += ";" + nodo.Nombre;
            }
            else
            {
                activo.NodosConectado = nodo.Nombre;
            }
            

                // The asset is saved first, then the node, then the history trace with true
                // marking a connection. These saves run outside any AxTransaction.
                ActivoService.Instance.Save(activo);

                this.Save(nodo);
                HistoricoActivoNodoService.Instance.Trace(activo.IdActivo, true, (long)nodo.IdNode);

                //Si el activo tiene artículo creamos el movimiento de stock.
                if (!string.IsNullOrEmpty(activo.IdArticulo))
                {
                    // Connecting passes false as entradaSalida. Disconnecting with a warehouse
                    // passes true.
                    GeneraMovimientoStock(activo, false);
                }
        }


        public void GeneraMovimientoStock(Activo activo, bool entradaSalida)
        {
            // ActivoService builds the movement from the asset and direction flag, and this method
            // only persists it.
            MovimientoStock ms = ActivoService.Instance.CreaMovimientoStock(activo, entradaSalida);
            MovimientoStockService.Instance.Save(ms);
        }
        

        public void DesconectarActivoEnNodo(OrganizacionActivo nodo, int idActivo)
        {
            // Disconnecting without a warehouse sets the asset's IdSysAlmacen to null and skips
            // the stock movement.
            DesconectarActivoEnNodo(nodo, idActivo, null);
        }

        public void DesconectarActivoEnNodo(OrganizacionActivo nodo, int idActivo, int? idSysAlmacen)
        {
            Activo activo = ActivoService.Instance.GetByIdActivo(idActivo);
            DesconectarActivoEnNodo(nodo, activo, idSysAlmacen);
        }

        public void DesconectarActivoEnNodo(OrganizacionActivo nodo, Activo activo, int? idSysAlmacen)
        {
            if (nodo == null)
            {
                throw new Exception("Nodo inexistente");
            }

            if (activo == null)
            {
                throw new Exception("Activo inexistente");
            }

            // Fails unless the node currently holds exactly this asset.
            if (!nodo.IdActivo.HasValue || nodo.IdActivo != activo.IdActivo)
            {
                throw new Exception("El activo no está conectado al nodo");
            }

            nodo.IdActivo = null;

            // Rebuilds the list without this node's name. Every matching entry is dropped, so
            // "A;B;A" becomes "B" when disconnecting node A, and removing the only name leaves
            // NodosConectado null instead of empty.
            string[] NodosConectadoSplit = activo.NodosConectado.Split(new char[] { ';' });
            activo.NodosConectado = null;
            foreach (string split in NodosConectadoSplit)
            {
                if (!split.Equals(nodo.Nombre))
                {
                    if (activo.NodosConectado == null)
                    {
                        activo.NodosConectado = split;
                    }
                    else
                    {
                        activo.NodosConectado += ";" + split;
                    }
                }
            }

            // The node save, history trace, optional stock movement and asset save are grouped in
            // one AxTransaction, which is completed only after all of them succeed.
            using (AxTransaction trs = new AxTransaction(nodo))
            {
                this.Save(nodo);
                // False in the trace marks a disconnection, mirroring the true used when
                // connecting.
                HistoricoActivoNodoService.Instance.Trace(activo.IdActivo, false, (long)nodo.IdNode);

                // The warehouse is set before the stock movement is built, so CreaMovimientoStock
                // sees the destination warehouse.
                activo.IdSysAlmacen = idSysAlmacen;

                //Si el activo tiene artículo creamos el movimiento de stock.

                if (idSysAlmacen != null && !string.IsNullOrEmpty(activo.IdArticulo))
                {
                    GeneraMovimientoStock(activo, true);
                }

                ActivoService.Instance.Save(activo);

                trs.Complete();
            }
        }


        public TList<OrganizacionActivo> GetByOperacion(long idSysFormula, Operacion operacion, bool allParameters)
        {
            // Expands the formula into its exploded lines and uses their formula ids to find the
            // nodes.
            TList<LineaFormula> listaFormulas = FormulaService.Instance.GetExplodedLines(idSysFormula);
            return GetByOperacion(listaFormulas, operacion, allParameters);
        }

        public TList<OrganizacionActivo> GetByOperacion(TList<LineaFormula> formulas, LineaOperacionFormula operacion, bool allParameters)
        {
            // With no formula lines, falls back to the nodes linked to the operation line.
            if (formulas.Count == 0)
            {
                return this.GetByOperacion(operacion, allParameters);
            }
            List<long> formulasIDS = new List<long>();
            // Collects distinct formula ids. For example, lines with ids 4, 7 and 4 give [4, 7],
            // which is joined below into "4,7" for the IN clause.
            foreach (LineaFormula line in formulas)
            {
                if (!formulasIDS.Contains(line.IdSysFormula))
                {
                    formulasIDS.Add(line.IdSysFormula);
                }
            }

            OrganizacionActivoQuery query = new OrganizacionActivoQuery(true);

            string cadenaFormulas = null;

            foreach (long linefID in formulasIDS)
            {
                if (!string.IsNullOrEmpty(cadenaFormulas))
                    cadenaFormulas += ",";
                cadenaFormulas += linefID.ToString();
            }

            string sqlSelect = string.Format(@"SELECT DISTINCT IdNode
                FROM LineaOperacionFormulaNodo
                INNER JOIN LineaOperacionFormula on LineaOperacionFormula.IdLineaOperacionFormula = LineaOperacionFormulaNodo.IdLineaOperacionFormula
                where LineaOperacionFormula.IdSysFormula IN ( {0} ) and LineaOperacionFormula.IdOperacion = {1}", cadenaFormulas, operacion.IdOperacion);

            // Restricts nodes to those the subquery links to this operation through lines of any
            // of the collected formulas.
            query.AppendInQuery(OrganizacionActivoColumn.IdNode, sqlSelect);
            TList<OrganizacionActivo> nodos = this.Find(query);
            // When no formula-specific node exists, falls back to the per-line lookup, which in
            // turn can fall back to all nodes of the source operation.
            if (nodos.Count == 0)
            {
                return this.GetByOperacion(operacion, allParameters);
            }
            // Parameter filtering uses the source operation of the line, not the line itself.
            return this.InternalGetByOperacion(nodos, operacion.IdOperacionSource, allParameters);
        }

        /// <summary>
        /// De una lista de formulas, recupera los nodos por formula y operación de las formulas que le afectan
        /// </summary>
        /// <param name="formulas"></param>
        /// <param name="operacion"></param>
        /// <returns></returns>
        public TList<OrganizacionActivo> GetByOperacion(TList<LineaFormula> formulas, Operacion operacion, bool allParameters)
        {
            // Same lookup as the LineaOperacionFormula overload, but the operation is given
            // directly, and the fallback goes straight to every node of the operation.
            if (formulas.Count == 0)
            {
                return this.GetByOperacion(operacion, allParameters);
            }
            List<long> formulasIDS = new List<long>();
            foreach (LineaFormula line in formulas)
            {
                if (!formulasIDS.Contains(line.IdSysFormula))
                {
                    formulasIDS.Add(line.IdSysFormula);
                }
            }

            OrganizacionActivoQuery query = new OrganizacionActivoQuery(true);

            string cadenaFormulas = null;

            foreach (long linefID in formulasIDS)
            {
                if ( !string.IsNullOrEmpty(cadenaFormulas) )
                        cadenaFormulas += ",";
                cadenaFormulas += linefID.ToString();
            }

            string sqlSelect = string.Format(@"SELECT DISTINCT IdNode
                FROM LineaOperacionFormulaNodo
                INNER JOIN LineaOperacionFormula on LineaOperacionFormula.IdLineaOperacionFormula = LineaOperacionFormulaNodo.IdLineaOperacionFormula
                where LineaOperacionFormula.IdSysFormula IN ( {0} ) and LineaOperacionFormula.IdOperacion = {1}", cadenaFormulas, operacion.IdOperacion);

            query.AppendInQuery(OrganizacionActivoColumn.IdNode, sqlSelect);
            TList<OrganizacionActivo> nodos = this.Find(query);
            if (nodos.Count == 0) 
            {
                return this.GetByOperacion(operacion, allParameters);
            }
            return this.InternalGetByOperacion(nodos, operacion, allParameters);
        }

        public TList<OrganizacionActivo> GetByOperacion(LineaOperacionFormula operacion, bool allParameters)
        {
            // First tries the nodes linked to this specific operation line, and uses the
            // operation's nodes only when there are none.
            TList<OrganizacionActivo> nodos = this.GetByIdLineaOperacionFormulaFromLineaOperacionFormulaNodo(operacion.IdLineaOperacionFormula);
            if (nodos.Count == 0) 
            {
                return this.GetByOperacion(operacion.IdOperacionSource, allParameters);
            }
            return this.InternalGetByOperacion(nodos, operacion.IdOperacionSource, allParameters);
        }

        public TList<OrganizacionActivo> GetByOperacion(Operacion operacion, bool allParameters)
        {
            // Every node linked to the operation through OperacionNodo, with no formula filtering.
            TList<OrganizacionActivo> todos = this.GetByIdOperacionFromOperacionNodo(operacion.IdOperacion);
            return this.InternalGetByOperacion(todos, operacion, allParameters);
        }

        private TList<OrganizacionActivo> InternalGetByOperacion(TList<OrganizacionActivo> todos, Operacion operacion, bool allParameters)
        {
            // Loads each node's maintenance parameters and their ParametroCC in one deep load, so
            // the filter below can read IdParametroCCSource.IdTipoParametro.
            this.DeepLoad(todos, true, DeepLoadType.IncludeChildren, new Type[] { typeof(TList<ParametroMantenimiento>), typeof(ParametroCC) });
            
            
            if (!allParameters)
            {
                // Uses the operation's already loaded parameter types when available, and
                // otherwise reads them from the service.
                TList<OperacionTipoParametro> tipos = operacion.OperacionTipoParametroCollection;
                if (!tipos.IsLoaded)
                {
                    tipos = OperacionTipoParametroService.Instance.GetByIdOperacion(operacion.IdOperacion);
                }
                foreach (OrganizacionActivo todo in todos)
                {
                    // Removes in place each parameter whose type is not allowed for the operation.
                    // The index advances only when a parameter is kept, because RemoveAt shifts
                    // the next item into the same slot. The nodes are only changed in memory here
                    // and are not saved.
                    for (int idx = 0; idx < todo.ParametroMantenimientoCollection.Count; )
                    {
                        if (tipos.Find(OperacionTipoParametroColumn.IdTipoParametro, todo.ParametroMantenimientoCollection[idx].IdParametroCCSource.IdTipoParametro) != null)
                        {
                            ++idx;

                        }
                        else
                        {
                            todo.ParametroMantenimientoCollection.RemoveAt(idx);
                        }
                    }
                }
            }

            return todos;
        }

        /// <summary>
        /// Obtiene los nodo por operacion en un centro de trabajo
        /// </summary>
        /// <param name="idCentroTrabajo"></param>
        /// <param name="idOperacion"></param>
        /// <returns></returns>
        public TList<OrganizacionActivo> GetByIdCentroTrabajoIdOperacion(int idCentroTrabajo, int idOperacion)
        {
            OrganizacionActivoQuery query = new OrganizacionActivoQuery();

            // Returns nodes that are linked both to the work center and to the operation, joining
            // the two link tables on IdNode.
            query.AppendInQuery(OrganizacionActivoColumn.IdNode,string.Format(@"select IdNode from centrotrabajonodo cn inner join operacionnodo pn ON pn.idnode = cn.idnode
                where idcentrotrabajo = {0} AND idoperacion = {1}",idCentroTrabajo,idOperacion));

            TList<OrganizacionActivo> result = this.Find(query);
            
            return result;
        }

        /// <summary>
        /// Obtiene los nodos de un centro de trabajo
        /// </summary>
        /// <param name="idCentroTrabajo"></param>
        /// <returns></returns>
        public TList<OrganizacionActivo> GetByIdCentroTrabajo(int idCentroTrabajo)
        {
            OrganizacionActivoQuery query = new OrganizacionActivoQuery();

            query.AppendInQuery(OrganizacionActivoColumn.IdNode, string.Format(@"select IdNode from centrotrabajonodo cn 
                where idcentrotrabajo = {0}", idCentroTrabajo));

            TList<OrganizacionActivo> result = this.Find(query);

            return result;
        }


        /// <summary>
        /// Obtiene los nodos en los que se indican los activos afectados en una incidencia.
        /// </summary>
        /// <param name="idIncidencia"></param>
        /// <returns></returns>
        public TList<OrganizacionActivo> GetByIdIncidenciaActivoAfectado(long idIncidencia)
        {
            // Rows tagged '93' have their iddocumento compared with the node's asset id, and rows
            // tagged '94' with the node's own id.
            string sqlSelectExecutedActivo = string.Format(@"
            select iddocumento from lineaincidencia
            where idincidencia = {0} and idtabla = '93'"
            ,idIncidencia);

            OrganizacionActivoQuery query = new OrganizacionActivoQuery(true);
            // The ids are cast to nvarchar(30) because they are compared with iddocumento values.
            query.AppendInQuery("cast(idactivo as nvarchar(30))", sqlSelectExecutedActivo);

            string sqlSelectExecutedNode = string.Format(@"
            select iddocumento from lineaincidencia
            where idincidencia = {0} and idtabla = '94'"
            , idIncidencia);
            // OR joins the two conditions, so a node is returned if either its asset or the node
            // itself is listed in the incident.
            query.AppendInQuery(SqlUtil.OR, "cast(idnode as nvarchar(30))", sqlSelectExecutedNode);

            TList<OrganizacionActivo> result = this.Find(query);
            return result;
        }

        public void AddArchivo(OrganizacionActivo orgActivo, Archivo archivo)
        {
             // Each AddArchivo overload reduces its arguments to a node id and a file id and ends
             // in the (int, long) overload.
             AddArchivo(orgActivo.IdNode, archivo);
        }

        public void AddArchivo(int nodeId, Archivo archivo)
        {
            AddArchivo(nodeId, archivo.IdArchivo);
        }

        public void AddArchivo(OrganizacionActivo orgActivo, long idArchivo)
        {
            AddArchivo(orgActivo.IdNode, idArchivo);
        }

        public void AddArchivo(int nodeId, long idArchivo)
        {
            // Each call creates and saves a new link row between the file and the node, even if
            // the same pair is already linked.
            ArchivoNodoActivo archAct = new ArchivoNodoActivo();
            archAct.IdArchivo = idArchivo;
            archAct.IdNode = nodeId;

            ArchivoNodoActivoService.Instance.Save(archAct);
        }
        public static OrganizacionActivoService Instance
        {
            // Creates the shared service on first access and returns the same object afterward.
            get { 
                if (instance == null) 
                {
                    instance = new OrganizacionActivoService();
                }
                return OrganizacionActivoService.instance; }
        }
	}
}
