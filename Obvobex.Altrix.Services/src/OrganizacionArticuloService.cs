namespace Obvobex.Altrix.Services
{
    #region " Definiciones "
    using System.Collections;
    using Obvobex.Altrix.Model;
    using Obvobex.Altrix.Model.Utilities;
    using Obvobex.Altrix.Data;
    using System.Data;
    using System;
    #endregion

    /// <summary>
    /// Implementa los servicios de organizaci?n de articulos.
    /// </summary>
    [System.CLSCompliant(true)]
    public class OrganizacionArticuloService : OrganizacionArticuloServiceBase, IHierarchyModel
    {
        #region " Campos "
        private static OrganizacionArticuloService instance;
        #endregion

        #region " Constructores "
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="OrganizacionArticuloService"/>.
        /// </summary>
        public OrganizacionArticuloService()
        {

        }
        #endregion

        #region " M?todos "

        /// <summary>
        /// Elimina las categorias del articulo.
        /// </summary>
        /// <param name="idArticulo">C?digo de Articulo.</param>
        /// <returns>Regresa un bool si fue exitosa la eliminaci?n. </returns>
        public bool Delete(string idArticulo)
        {
            // Single quotes are doubled so an apostrophe in the code stays inside the SQL literal.
            // Null is treated as an empty code.
            string query = string.Format("DELETE FROM OrganizacionArticulo WHERE IdArticulo ='{0}'", (idArticulo ?? string.Empty).Replace("'", "''"));
            Services.Utilities.QueryService.ExecuteNonQuery(query);
            return true;
        }

        /// <inheritdoc/>
        public IEnumerable GetHierarchyData()
        {
            return GetHierarchy();
        }

        /// <summary>
        /// Implementaci?n de la interfaz <see cref="IHierarchyModel"/>
        /// </summary>
        /// <returns>Regresa una lista para el llenado del arbol.</returns>
        public TList<OrganizacionArticulo> GetTreeModel()
        {
            return this.GetHierarchy();
        }

        /// <summary>
        /// Helper Method to build a hierarchical list based out of the <see cref="OrganizacionArticulo"/> TableModel type.
        /// </summary>
        /// <returns>Regresa la lista.</returns>
        public TList<OrganizacionArticulo> GetHierarchy()
        {
            return GetHierarchy(false);
        }

        /// <summary>
        /// Helper Method to build a hierarchical list based out of the <see cref="OrganizacionArticulo"/> TableModel type.
        /// </summary>
        /// <param name="onlyBranches">Indica que solo se incluyan las ramas si es necesario.</param>
        /// <returns>Regresa la lista del arbol.</returns>
        public TList<OrganizacionArticulo> GetHierarchy(bool onlyBranches)
        {
            string whereClause = null;

            if (onlyBranches)
            {
                // Branches are the rows that point to no article, family or subfamily.
                whereClause = "IdArticulo IS NULL AND IdFamilia IS NULL AND IdSubfamilia IS NULL";
            }

            // Ordering by depth first puts every parent before its children, which the
            // ordered-data builder is given to work with. Orden then sorts siblings.
            IList rows = this.Search(whereClause, "NodeDepth, Orden");
            TList<OrganizacionArticulo> tree = HierarchyBuilder.BuildFastFromOrderedData(rows, "IdNode", "IdParentNode", "OrganizacionArticuloCollection") as TList<OrganizacionArticulo>;
            return tree;
        }

        /// <summary>
        /// Regresa la lista de categorias por el idSysArticulo
        /// </summary>
        /// <param name="idSysArticulo">C?digo del SysObjects de Articulos.</param>
        /// <returns>Lista de las categorias del articulo.</returns>
        public TList<OrganizacionArticulo> GetByIdSysArticulo(long idSysArticulo)
        {
            OrganizacionArticuloQuery orgArticulo = new OrganizacionArticuloQuery();
            orgArticulo.AppendInQuery(OrganizacionArticuloColumn.IdArticulo, string.Format("SELECT IdArticulo FROM Articulos where IdSysObject={0}", idSysArticulo));
            return this.Find(orgArticulo, "NodeDepth, Orden");
        }

        /// <summary>
        /// M?todo que regresa la estructura de las categorias del articulo por
        /// el idSysObject del mismo.
        /// </summary>
        /// <param name="idSysArticulo">Codigo del SysObject del Articulo.</param>
        /// <param name="onlyBranches">Indica que solo se incluyan las ramas si es necesario.</param>
        /// <returns>Lista de Categoria de Articulo.</returns>
        public TList<OrganizacionArticulo> GetByIdSysArticulo(long idSysArticulo, bool onlyBranches)
        {
            if (!onlyBranches)
            {
                return GetByIdSysArticulo(idSysArticulo);
            }

            OrganizacionArticuloQuery orgArticulo = new OrganizacionArticuloQuery();
            // This returns the categories that hold the article's placement rows, not the
            // placement rows themselves.
            orgArticulo.AppendInQuery(OrganizacionArticuloColumn.IdNode, string.Format("select idparentnode from organizacionarticulo \r\nWHERE Idarticulo in (select idarticulo from articulos where idsysobject={0})", idSysArticulo));
            return this.Find(orgArticulo, "NodeDepth, Orden");
        }

        /// <summary>
        /// M?todo que guarda la entityCollection de OrganizacionArticulo.
        /// </summary>
        /// <param name="idArticulo">Codigo del articulo.</param>
        /// <param name="entityCollection">Lista de categorias.</param>
        /// <returns>Lista de la Categoria del Articulo.</returns>
        public TList<OrganizacionArticulo> Save(string idArticulo, TList<OrganizacionArticulo> entityCollection)
        {
            Articulos articulos = ArticulosService.Instance.GetByIdArticulo(idArticulo);
            // For an unknown article code this returns null before anything is deleted, so the
            // existing placement is left as is.
            if (articulos == null)
            {
                return null;
            }

            TList<OrganizacionArticulo> entities = new TList<OrganizacionArticulo>();
            // Each selected category becomes the parent of one new row for this article. An empty
            // collection leaves the article with no categories after the save.
            foreach (var item in entityCollection)
            {
                OrganizacionArticulo newEntity = AppService.Create<OrganizacionArticulo>();
                newEntity.IdParentNode = item.IdNode;
                // A placement row sits one level below the category it hangs from.
                newEntity.NodeDepth = item.NodeDepth + 1;
                // The path is the parent's path followed by this node's id and a backslash. For
                // example, parent path "1\5\" and id 9 give "1\5\9\".
                newEntity.NodePath = string.Format("{0}{1}\\", item.NodePath, newEntity.IdNode);
                newEntity.IdArticulo = idArticulo;
                newEntity.Descripcion = articulos.DescripcionArticulo;
                // Reads the highest Orden stored under the chosen parent and adds one. With no row under
                // that parent the null becomes -1, so the first child gets 0; a read value of 4
                // gives 5.
                newEntity.Orden = Services.Utilities.QueryService.ExecuteScalar<int?>(string.Format("SELECT MAX(Orden) FROM OrganizacionArticulo WHERE IdParentNode={0}", item.IdNode)).GetValueOrDefault(-1) + 1;
                entities.Add(newEntity);
            }

            // The old rows are deleted before the new ones are saved, and both happen inside the
            // transaction. Complete is called only after both calls return.
            using (AxTransaction t = new AxTransaction())
            {
                this.Delete(idArticulo);
                this.Save(entities);
                t.Complete();
            }

            return entities;
        }

        /// <summary>
        /// M?todo que regresa la cadena de Categorias del articulo.
        /// </summary>
        /// <param name="listaCategoriasArticulo">Lista de Categorias.</param>
        /// <returns>Lista de caracteres de la ListaCategoriaArticulo.</returns>
        public string GetFriendlyList(string listaCategoriasArticulo)
        {
            if (string.IsNullOrEmpty(listaCategoriasArticulo))
            {
                return null;
            }

            string ids = null;
            // Both ';' and ',' separate ids, and parts that are not integers are skipped. For
            // example, "3; 7,x" becomes "3,7". Only parsed integers reach the IN list.
            foreach (string part in listaCategoriasArticulo.Split(';', ','))
            {
                int idNode;
                if (int.TryParse(part.Trim(), out idNode))
                {
                    ids = string.IsNullOrEmpty(ids) ? idNode.ToString() : ids + "," + idNode.ToString();
                }
            }

            // If no part parses, the result is null, the same as for empty input.
            if (string.IsNullOrEmpty(ids))
            {
                return null;
            }

            string where = "IdNode in (" + ids + ")";
            DataSet ds = Services.Utilities.QueryService.ExecuteQuery("SELECT IdNode, NodePath, IdParentNode, Descripcion FROM OrganizacionArticulo", where);
            string result = null;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Paths are joined with newlines, with no trailing one.
                if (!string.IsNullOrEmpty(result))
                {
                    result += Environment.NewLine;
                }

                result += this.GetCategoriaPath(dr["IdNode"] as int?, "->");
            }

            return result;
        }
        /// <summary>
        /// M?todo que regresa el nodo path del idNode de la organizaci?n de articulos.
        /// </summary>
        /// <param name="idNode">Referencia del nodo.</param>
        /// <param name="separator">Cadena separadora de Categorias de Articulos.</param>
        /// <returns>Cadena con la jerarquia de Categorias de Articulos.</returns>
        public string GetCategoriaPath(int? idNode, string separator = "->")
        {
            // A null id ends the recursion at the parent of a root node.
            if (!idNode.HasValue)
            {
                return string.Empty;
            }

            OrganizacionArticulo j = AxCache.GetEntity<OrganizacionArticulo>("IdNode", idNode.Value, false);
            if (j == null)
            {
                return string.Empty;
            }

            // The recursion builds the path from the root down. A depth-0 node adds no leading
            // separator, and a node with no description shows its id. For example, root "Ropa" and
            // child "Camisas" give "Ropa->Camisas".
            return this.GetCategoriaPath(j.IdParentNode, separator) + (j.NodeDepth == 0 ? string.Empty : separator) + (string.IsNullOrEmpty(j.Descripcion) ? j.IdNode.ToString() : j.Descripcion);
        }

        #endregion

        #region " Propiedades "
        /// <summary>
        /// Gets  Una instancia de la clase <see cref="OrganizacionArticuloService"/>.
        /// </summary>
        public static OrganizacionArticuloService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new OrganizacionArticuloService();
                }

                return instance;
            }
        }
        #endregion
    }
}
