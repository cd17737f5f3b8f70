/*
 * Manages the records linking an article to a company (ArticuloEmpresa), along with their price
 * rows and the article master record. DeletebyItem removes an article's price rows and company
 * rows inside one transaction. Save records which price-related fields changed, fills in a default
 * life-period unit, and saves the entity. When needed it then writes a price row, and it copies
 * the changed fields onto the article when this is the article's only company record and that
 * company is the article's supplier. The GetByCompany overloads build SQL text directly, with
 * string values passed through EscapeSqlValue, and return the raw DataSet.
 */
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System;
using System.Data;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
    // A prueba de CLS-compliant
    [System.CLSCompliant(true)]
    public class ArticuloEmpresaService : ArticuloEmpresaServiceBase
    {
        /// <summary>
        /// Created on the first read of Instance and returned by every later read.
        /// </summary>
        static ArticuloEmpresaService instance;

        public ArticuloEmpresaService()
            : base()
        {

        }

        /// <summary>
        /// Eliminar un artículo asociado a una empresa por su referencia
        /// </summary>
        /// <param name="idArticulo">Referencia del artículo</param>
        public void DeletebyItem(string idArticulo)
        {
            // Complete is called only after both deletes return, so an exception in either delete
            // skips it. Price rows are deleted before the ArticuloEmpresa rows for the same
            // article.
            using (AxTransaction transaction = new AxTransaction())
            {
                // EscapeSqlValue doubles single quotes so the value stays inside the quoted
                // literal; for example, A'1 becomes A''1.
                QueryService.ExecuteQuery(String.Format("DELETE FROM PrecioArticuloEmpresa WHERE IdArticulo='{0}'", EscapeSqlValue(idArticulo)));
                QueryService.ExecuteQuery(String.Format("DELETE FROM ArticuloEmpresa WHERE IdArticulo='{0}'", EscapeSqlValue(idArticulo)));
                transaction.Complete();
            }
        }

        public override ArticuloEmpresa Save(ArticuloEmpresa entity)
        {
            // A null entity is returned as is, and nothing is written.
            if (entity == null)
                return entity;

            // An existing entity with no pending changes is returned without opening a transaction
            // or saving.
            if (!entity.IsNew && !entity.IsDirty)
                return entity;

            using (AxTransaction transaction = new AxTransaction(entity))
            {
                // These flags are captured before base.Save so they reflect the entity as it
                // arrived. For a new entity every flag is false, because each one requires !IsNew.
                bool cambioDescuentoVentas = !entity.IsNew && entity.IsPropertyChanged(ArticuloEmpresaColumn.DtoVentas);
                bool cambioPrecioCoste = !entity.IsNew && entity.IsPropertyChanged(ArticuloEmpresaColumn.PrecioCoste);
                bool cambioPrecioVenta = !entity.IsNew && entity.IsPropertyChanged(ArticuloEmpresaColumn.PrecioVenta);
                bool cambioMoneda = !entity.IsNew && entity.IsPropertyChanged(ArticuloEmpresaColumn.IdMoneda);
                bool cambioUnidadPrecio = !entity.IsNew && entity.IsPropertyChanged(ArticuloEmpresaColumn.IdUnidadPrecio);
                bool cambioIVAIncluido = !entity.IsNew && entity.IsPropertyChanged(ArticuloEmpresaColumn.IVAIncluido);
                // A price row is written for new entities or when the tariff, sales discount, cost
                // price or sale price changed. A change to only the currency, price unit or
                // VAT-included flag does not write one.
                bool guardarPrecio = entity.IsNew ||
                    entity.IsPropertyChanged(ArticuloEmpresaColumn.IdTarifa) ||
                    cambioDescuentoVentas ||
                    cambioPrecioCoste ||
                    cambioPrecioVenta;

                // A positive life period with no unit gets one from the UNIDADPERIODOVIDA
                // application parameter. Only the first value is used, upper-cased, to look up a
                // unit. If the parameter is missing or empty, or no unit matches, the unit stays
                // null and the save still goes ahead.
                if (entity.PeriodoVida != null && entity.PeriodoVida > 0 && entity.IdUnidadPeriodoVida == null)
                {
                    string[] parameters = ParametroAplicacionService.Instance.GetValueByNombreParametro("UNIDADPERIODOVIDA");

                    if (parameters != null && parameters.Length != 0 && !string.IsNullOrEmpty(parameters[0]))
                    {
                        Unidades unidad = Services.UnidadesService.Instance.GetByIdUnidadBase(parameters[0].ToUpper());

                        if (unidad != null)
                            entity.IdUnidadPeriodoVida = unidad.IdUnidadBase;
                    }
                }

                // The default unit is assigned above this call, so it is stored in the same save.
                base.Save(entity);

                //Guardar el precio asociado al artículo de empresa
                if (guardarPrecio)
                {
                    PrecioArticuloEmpresa precioArticulo = AppService.Create<PrecioArticuloEmpresa>();

                    EntityUtil.CopyEntityValues(entity, precioArticulo);
                    // The copied values may include the entity's tariff. It is cleared here, so
                    // the price row is always saved without one.
                    precioArticulo.IdTarifa = null;

                    ServiceBaseCore<PrecioArticuloEmpresa, PrecioArticuloEmpresaKey> service = new PrecioArticuloEmpresaService();
                    service.Save(precioArticulo);
                }

                // Re-reads every company record for this article after the save. A count of
                // exactly one means this is the article's only company record; with two or more
                // records, the article master is left untouched.
                TList<ArticuloEmpresa> listaArticuloEmpresa = new ArticuloEmpresaService().GetByIdArticulo(entity.IdArticulo);

                //Si sólo hay una línea de artículo de empresa se actualiza el artículo
                if (listaArticuloEmpresa.Count == 1)
                {                        
                    Articulos articulo = Services.ArticulosService.Instance.GetByIdArticulo(entity.IdArticulo);

                    // The article is updated only if it exists, has a supplier, and that
                    // supplier's company equals this record's company.
                    if (articulo != null && articulo.IdProveedor != null)
                    {
                        Proveedor proveedor = Services.ProveedorService.Instance.GetByIdProveedor(articulo.IdProveedor);

                        if (proveedor != null && proveedor.IdSysEmpresa == entity.IdSysEmpresa)
                        {
                            // Each field takes the entity's value only when its flag is set;
                            // otherwise it is reassigned its current value. For a new entity all
                            // flags are false, so the article is saved with its values unchanged.
                            articulo.DtoVentas = cambioDescuentoVentas ? entity.DtoVentas : articulo.DtoVentas;
                            articulo.PrecioCoste = cambioPrecioCoste ? entity.PrecioCoste : articulo.PrecioCoste;
                            // Only the sale-price change flag gates this line, and the value
                            // copied is the sale price of this record.
                            articulo.PrecioVenta = cambioPrecioVenta ? entity.PrecioVenta : articulo.PrecioVenta;
                            articulo.IdMoneda = cambioMoneda ? entity.IdMoneda : articulo.IdMoneda;
                            articulo.IdUnidadPrecio = cambioUnidadPrecio ? entity.IdUnidadPrecio : articulo.IdUnidadPrecio;
                            articulo.IVAIncluido = cambioIVAIncluido ? entity.IVAIncluido : articulo.IVAIncluido;

                            // Runs inside the same transaction, so it is covered by the Complete
                            // call below.
                            ArticulosService.Instance.Save(articulo);
                        }
                    }
                }

                // Reached only when every step above returns without throwing.
                transaction.Complete();
            }

            return entity;
        }

        /// <summary>
        /// Obtener la entidad ArticuloEmpresa a partir de la referencia de artículo y del idSysEmpresa
        /// </summary>
        /// <param name="idArticulo">Referencia del artículo</param>
        /// <param name="idSysEmpresa">idSysEmpresa de la empresa</param>
        /// <returns>ArticuloEmpresa</returns>
        public ArticuloEmpresa GetByIdArticuloIdSysEmpresa(string idArticulo, long idSysEmpresa)
        {
            // Filters on both the article id and the company id, with the numeric company id
            // converted to text for the comparison.
            ArticuloEmpresaQuery articuloEmpresaQuery = new ArticuloEmpresaQuery(true);

            articuloEmpresaQuery.AppendEquals(ArticuloEmpresaColumn.IdArticulo, idArticulo);
            articuloEmpresaQuery.AppendEquals(ArticuloEmpresaColumn.IdSysEmpresa, idSysEmpresa.ToString());

            // Returns the first element Find yields, or null when nothing matches.
            TList<ArticuloEmpresa> articuloEmpresas = Find(articuloEmpresaQuery);
            if (articuloEmpresas.Count > 0)
                return articuloEmpresas[0];
            return null;
        }

        /// <summary>
        /// Obtiene los artículos de la entidad de empresa indicada
        /// (PROVEEDOR O CLIENTE), basándose en su identificador
        /// </summary>
        /// <param name="claseEmpresa">Clase de empresa ("PR" para proveedor)</param>
        /// <param name="idEmpresa">Identificador del proveedor o del cliente</param>
        /// <returns>Devuelve un Dataset con los artículos de la empresa</returns>
        public DataSet GetByCompany(string claseEmpresa, string idEmpresa)
        {
            // Only the exact, case-sensitive value "PR" selects the supplier query. Any other
            // value, including null, runs the client query.
            string query = null;

            // The first part of the UNION lists this supplier's existing company records. The
            // second part adds articles whose Articulos.IdProveedor is this supplier, are not yet
            // linked through ArticuloEmpresa, and have SituacionArticulo 0 or 1. Those added rows
            // carry -1 as IdSysArticuloEmpresa. Blocked articles are excluded from every part.
            if (claseEmpresa == "PR")
                query = String.Format(
                    @"SELECT IdSysArticuloEmpresa, Articulos.IdArticulo, ArticuloEmpresa.DescripcionArticulo, Articulos.IdDepartamento, Fabricante.IdProveedor as IdFabricante
                    FROM ArticuloEmpresa
                    INNER JOIN Articulos ON Articulos.IdArticulo = ArticuloEmpresa.IdArticulo
                    INNER JOIN Empresas ON Empresas.IdSysEmpresa = ArticuloEmpresa.IdSysEmpresa
                    INNER JOIN Proveedor ON Proveedor.IdSysEmpresa = Empresas.IdSysEmpresa
                    LEFT JOIN Proveedor Fabricante ON Fabricante.IdProveedor = Articulos.IdFabricante
                    WHERE Proveedor.IdProveedor = '{1}' 
                    AND Articulos.Bloqueado = 0
                    UNION 
                    SELECT -1, Articulos.IdArticulo, Articulos.DescripcionArticulo, Articulos.IdDepartamento, Fabricante.IdProveedor as IdFabricante
                    FROM Articulos
                    INNER JOIN Proveedor ON Proveedor.IdProveedor = Articulos.IdProveedor
                    LEFT JOIN Proveedor Fabricante ON Fabricante.IdProveedor = Articulos.IdFabricante
                    WHERE Proveedor.IdProveedor = '{1}' 
                    AND Articulos.Bloqueado = 0
                    AND (Articulos.SituacionArticulo = 0 OR Articulos.SituacionArticulo = 1)
                    AND Articulos.IdArticulo NOT IN
                    (
	                    SELECT 
		                    Articulos.IdArticulo
	                    FROM ArticuloEmpresa
	                    INNER JOIN Articulos ON Articulos.IdArticulo = ArticuloEmpresa.IdArticulo
	                    INNER JOIN Empresas ON Empresas.IdSysEmpresa = ArticuloEmpresa.IdSysEmpresa
	                    INNER JOIN Proveedor ON Proveedor.IdSysEmpresa = Empresas.IdSysEmpresa
	                    LEFT JOIN Proveedor Fabricante ON Fabricante.IdProveedor = Articulos.IdFabricante
	                    WHERE Proveedor.IdProveedor = '{1}' 
	                    AND Articulos.Bloqueado = 0
                    )
                    ORDER BY Articulos.IdDepartamento, Articulos.IdArticulo", claseEmpresa, EscapeSqlValue(idEmpresa));
            else
                query = String.Format(@"SELECT IdSysArticuloEmpresa, Articulos.IdArticulo, ArticuloEmpresa.DescripcionArticulo, Articulos.IdDepartamento 
                    FROM ArticuloEmpresa
                    INNER JOIN Articulos ON Articulos.IdArticulo = ArticuloEmpresa.IdArticulo
                    INNER JOIN Empresas ON Empresas.IdSysEmpresa = ArticuloEmpresa.IdSysEmpresa
                    INNER JOIN Clientes ON Clientes.IdSysEmpresa = Empresas.IdSysEmpresa
                    WHERE Clientes.IdCliente = '{1}' 
                    AND Articulos.Bloqueado = 0
                    ORDER BY Articulos.IdDepartamento, Articulos.IdArticulo", claseEmpresa, EscapeSqlValue(idEmpresa));

            // Results are sorted by department and then by article id.
            return QueryService.ExecuteQuery(query);
        }

        /// <summary>
        /// Selects by internal company id and the company's EsProveedor or EsCliente flag instead
        /// of by supplier or client code. The numeric id is inserted unquoted into the SQL.
        /// </summary>
        public DataSet GetByCompany(bool esCliente, long idSysEmpresa)
        {
            string query = null;

            // The supplier query has the same shape as the string overload, with -1 marking
            // articles not yet linked. In the first part, IdFabricante comes from Proveedor joined
            // on the article's manufacturer.
            if (!esCliente)
                query = String.Format(
                    @"SELECT IdSysArticuloEmpresa, Articulos.IdArticulo, ArticuloEmpresa.DescripcionArticulo, Articulos.IdDepartamento, Proveedor.IdProveedor as IdFabricante
                    FROM ArticuloEmpresa
                    INNER JOIN Articulos ON Articulos.IdArticulo = ArticuloEmpresa.IdArticulo
                    INNER JOIN Empresas ON Empresas.IdSysEmpresa = ArticuloEmpresa.IdSysEmpresa
                    LEFT JOIN Proveedor ON Proveedor.IdProveedor = Articulos.IdFabricante
                    WHERE Empresas.EsProveedor = 1 AND Empresas.IdSysEmpresa = {0}
                    AND Articulos.Bloqueado = 0
                    UNION
                    SELECT -1, Articulos.IdArticulo, Articulos.DescripcionArticulo, Articulos.IdDepartamento, Fabricante.IdProveedor as IdFabricante
                    FROM Articulos
                    INNER JOIN Proveedor ON Proveedor.IdProveedor = Articulos.IdProveedor
                    INNER JOIN Empresas ON Empresas.IdEmpresa = Proveedor.IdProveedor
                    LEFT JOIN Proveedor Fabricante ON Fabricante.IdProveedor = Articulos.IdFabricante
                    WHERE Empresas.EsProveedor = 1 AND Empresas.IdSysEmpresa = {0}
                    AND Articulos.Bloqueado = 0
                    AND (Articulos.SituacionArticulo = 0 OR Articulos.SituacionArticulo = 1)
                    AND Articulos.IdArticulo NOT IN
                    (
	                    SELECT 
		                    Articulos.IdArticulo
	                    FROM ArticuloEmpresa
	                    INNER JOIN Articulos ON Articulos.IdArticulo = ArticuloEmpresa.IdArticulo
	                    INNER JOIN Empresas ON Empresas.IdSysEmpresa = ArticuloEmpresa.IdSysEmpresa
	                    LEFT JOIN Proveedor ON Proveedor.IdProveedor = Articulos.IdFabricante
	                    WHERE Empresas.EsProveedor = 1 AND Empresas.IdSysEmpresa = {0}
	                    AND Articulos.Bloqueado = 0
                    )
                    ORDER BY Articulos.IdDepartamento, Articulos.IdArticulo", idSysEmpresa);
            else
                query = String.Format(@"SELECT IdSysArticuloEmpresa, Articulos.IdArticulo, ArticuloEmpresa.DescripcionArticulo, Articulos.IdDepartamento 
                    FROM ArticuloEmpresa
                    INNER JOIN Articulos ON Articulos.IdArticulo = ArticuloEmpresa.IdArticulo
                    INNER JOIN Empresas ON Empresas.IdSysEmpresa = ArticuloEmpresa.IdSysEmpresa
                    WHERE Empresas.EsCliente = 1 AND Empresas.IdSysEmpresa = {0}
                    AND Articulos.Bloqueado = 0
                    ORDER BY Articulos.IdDepartamento, Articulos.IdArticulo", idSysEmpresa);

            return QueryService.ExecuteQuery(query);
        }

        private static string EscapeSqlValue(string value)
        {
            // Null stays null. String.Format renders a null argument as empty text, so a null id
            // becomes '' in the query.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Hides the base class Instance with its own lazily created ArticuloEmpresaService.
        /// </summary>
        public new static ArticuloEmpresaService Instance
        {
            get
            {
                if (instance == null)
                    instance = new ArticuloEmpresaService();

                return instance;
            }
        }
    }
}
