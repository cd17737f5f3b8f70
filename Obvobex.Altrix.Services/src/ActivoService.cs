/*
 * Manages Activo assets: it builds their model hierarchy, creates an asset from a stock article
 * once article, warehouse, lot and stock checks pass, copies assets together with their field
 * values, prepares stock movements and links files to assets. Creating and copying save the new
 * entity right away. CreaMovimientoStock only builds the movement and leaves saving to the caller.
 * Every AddArchivo overload ends in the id-based one, which saves a link row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;

using Obvobex.Altrix.Services;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Implementa la clase de servicio <see cref="ActivoService"/>.
	/// </summary>
	[CLSCompliant(true)]
	public class ActivoService 
		: ActivoServiceBase, IHierarchyModel
	{
		/// <summary>
		/// Holds the single instance that Instance creates lazily.
		/// </summary>
		static ActivoService instance;
		#region Constructores
		/// <summary>
		/// Constructor por defecto.
		/// </summary>
		public ActivoService()
        {
        }
		#endregion

        #region Implementación IHierarchy
        /// <summary>
        /// Obtiene la jerarquía de la entidad <see cref="Activo">Activo</see>
        /// </summary>
        public IEnumerable GetHierarchyData()
        {
            // Gives IHierarchyModel callers the typed hierarchy as a non-generic IEnumerable.
            return GetHierarchy();
        }
        /// <summary>
        /// Obtiene la jerarquía de la entidad <see cref="Activo">Activo</see>
        /// </summary>
        public TList<Activo> GetHierarchy()
        {
            // Loads every Activo unfiltered and ordered by NodeDepth, so parents come before their
            // children when the tree is assembled.
            IList res = Search(null, "NodeDepth");
            // Links each row by IdActivo to its parent IdActivoModelo, fills the parent's
            // ActivoCollection and orders siblings by Orden. The cast uses as, so any other list
            // type yields null.
            TList<Activo> returnList = HierarchyBuilder.BuildFromData(res, "IdActivo", "IdActivoModelo", "ActivoCollection", "Orden") as TList<Activo>;
            return returnList;
        }
        #endregion

        /// <summary>
        /// Validates the input, then builds and saves an asset from an article; each failed check
        /// throws before anything is created.
        /// </summary>
        public Activo CreateFromItem(string idArticulo, string idLote, int? idSysAlmacen, int? idTipoActivo, int? idActivoModelo)
        {
            Articulos articulo = null;
            // A null or empty idArticulo leaves articulo null, which fails the next check.
            if (!string.IsNullOrEmpty(idArticulo))
            {
                articulo = ArticulosService.Instance.GetByIdArticulo(idArticulo);
            }
            if (articulo == null)
                throw new Exception("Debe indicar un artículo válido");
            // Articles under stock control need a warehouse, and lot-tracked articles need a lot.
            if (articulo.ControlStock && !idSysAlmacen.HasValue)
                throw new Exception("Es obligatorio informar el almacén");
            if (articulo.TratamientoLote && string.IsNullOrEmpty(idLote))
                throw new Exception("Es obligatorio informar el lote");

            //Validar existencia de stock/lote/lote en almacén
            decimal? stock = null;
            // Stock is checked only when a warehouse or lot is given. For example, with
            // idSysAlmacen 3 and no lot, a stock of 0 or no value throws.
            if (idSysAlmacen.HasValue || !string.IsNullOrEmpty(idLote))
            {
                StockService.Instance.GetStockActual(idArticulo, idSysAlmacen, idLote, ref stock);
                if (stock == null || stock <= 0)
                    throw new Exception(string.Format("No hay stock en el almacén/lote seleccionado ({0}/{1}/{2})", idArticulo, idSysAlmacen, idLote));
            }

            Activo activo = AppService.Create<Activo>();
            activo.IdArticulo = idArticulo;
            activo.DescripcionActivo = "Generado a partir de " + idArticulo + " lote (" + (idLote ?? "null") + ")";
            activo.Activo = "Activo - artículo " + idArticulo;
            if (idSysAlmacen.HasValue)
                activo.IdSysAlmacen = idSysAlmacen;
            if (idTipoActivo.HasValue)
                activo.IdTipoActivo = idTipoActivo.Value;
            activo.Referencia = idLote;
            if (idActivoModelo.HasValue)
            {
                // A child asset copies Modelo and Marca from its model, appends its own id to the
                // model's NodePath and sits one level deeper. For example, model path \7\ at depth
                // 0 gives \7\id\ at depth 1.
                activo.IdActivoModelo = idActivoModelo;
                Activo activoModelo = Instance.GetByIdActivo(idActivoModelo.Value);
                activo.NodePath = activoModelo.NodePath + activo.IdActivo + "\\";
                activo.Modelo = activoModelo.Modelo;
                activo.Marca = activoModelo.Marca;
                activo.NodeDepth = activoModelo.NodeDepth + 1;
            }
            else
            {
                // With no model the asset is a root, with path \id\ and depth 0.
                activo.NodePath = "\\" + activo.IdActivo + "\\";
                activo.NodeDepth = 0;
            }
            Instance.Save(activo);
            return activo;
        }

        public System.Data.DataSet ObtieneActivos()
        {
            // The left join keeps assets that have no type; those get a null TipoActivo.
            DataSet result = QueryService.ExecuteQuery("SELECT Activo.*, TipoActivo.TipoActivo" +
                "\r\n                FROM Activo " +
                "\r\n                LEFT JOIN TipoActivo ON TipoActivo.IdTipoActivo = Activo.IdTipoActivo" +
                "\r\n                ORDER BY TipoActivo.TipoActivo");
            return result;
        }

        public Activo CopiaActivo(int idActivo, bool nonTemplate)
        {
            return CopiaActivo(GetByIdActivo(idActivo), nonTemplate);
        }

        public Activo CopiaActivo(Activo activo, bool nonTemplate)
        {
            Activo newEntity = AppService.Create<Activo>();
            // Keeps the id that Create assigned, because CopyEntityValues would otherwise leave
            // the source's id on the copy.
            int id = newEntity.IdActivo;
            EntityUtil.CopyEntityValues(activo, newEntity);
            newEntity.IdActivo = id;
            // When true, a copied model becomes a regular asset; otherwise EsModelo keeps the
            // source value.
            if (nonTemplate)
                newEntity.EsModelo = false;
            this.Save(newEntity);
            //Campos
            new CamposService().Copia(activo.IdSysObject, newEntity.IdSysObject);
            return newEntity;
        }

        public MovimientoStock CreaMovimientoStock(Activo activo, bool entradaSalida)
        {
            // Looks up the article's base unit; if none is found, "U" is used.
            string idUnidadBase = QueryService.ExecuteScalar<string>("Articulos", "IdUnidadBase",
                new object[] { activo.IdArticulo });
            return CreaMovimientoStock(activo, idUnidadBase ?? "U", entradaSalida);
        }

        public MovimientoStock CreaMovimientoStock(Activo activo, string idUnidadBase, bool entradaSalida)
        {
            // An empty unit means no movement is made and null is returned.
            if (string.IsNullOrEmpty(idUnidadBase))
                return null; // Stock Indefinido

            MovimientoStock ent = AppService.Create<MovimientoStock>();
            // Records one unit of the asset's article, warehouse and lot (Referencia), with the
            // asset id as document, transaction and unique id.
            ent.IdDocumento = activo.IdActivo.ToString();
            ent.FechaMovimiento = DateTime.Now;
            ent.IdArticulo = activo.IdArticulo;
            ent.IdSysAlmacen = activo.IdSysAlmacen;
            ent.IdLote = activo.Referencia;
            ent.IdUnidadBase = idUnidadBase;
            ent.Unidades = 1;
            // True records an entry into stock, false an exit.
            if(entradaSalida)
            {
                ent.TipoMovimiento = (int)TipoMovimiento.Entrada; //Entrada
                ent.IdTipoMovimientoStock = 5;//Entrada a stock
            }
            else
            {
                ent.TipoMovimiento = (int)TipoMovimiento.Salida; //Salida
                ent.IdTipoMovimientoStock = 4;//Salida
            }
            ent.OrigenMovimiento = (int)OrigenMovimientoStock.ActivoStock;
            ent.IdTransaccion = activo.IdActivo;
            ent.IdUnico = activo.IdActivo.ToString();
            return ent;
        }

        public void AddArchivo(Activo activo, Archivo archivo)
        {
            AddArchivo(activo.IdActivo, archivo);
        }

        public void AddArchivo(int idActivo, Archivo archivo)
        {
            AddArchivo(idActivo, archivo.IdArchivo);
        }

        public void AddArchivo(Activo activo, long idArchivo)
        {
            AddArchivo(activo.IdActivo, idArchivo);
        }

        /// <summary>
        /// Each call saves a new link row; nothing here checks for an existing link.
        /// </summary>
        public void AddArchivo(int idActivo, long idArchivo)
        {
            ArchivosActivos aa = new ArchivosActivos();
            aa.IdActivo = idActivo;
            aa.IdArchivo = idArchivo;
            ArchivosActivosService.Instance.Save(aa);
        }

        #region Propiedades estáticas
        /// <summary>
        /// Obtiene una instancia Singleton de la clase de servicio <see cref="ActivoService"/>.
        /// </summary>
        public static ActivoService Instance
        {
            get
            {
                // Created on first access and reused after that.
                if (instance == null)
                    instance = new ActivoService();
                return instance;
            }
        }
        #endregion
    }
}
