/*
 * PackService handles packs and their DetallePack lines. It saves a pack together with its details
 * inside an AxTransaction, and it refuses to delete packs that are linked to a delivery line or a
 * production order. Its lookups find packs through lot parameters: they walk Stock rows, fetch
 * each row's ParametroLote entries, keep the entries whose property is the IdPack property, parse
 * the value as an integer id and load that pack through the shared lazily created Instance. These
 * lookups return null rather than an empty list when no parameter yields a parseable id.
 */
namespace Obvobex.Altrix.Services
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Security;
	using System.Xml.Serialization;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.SqlClient;
	using Obvobex.Altrix.Model;	
	
	/// <summary>
	///  Servicio de Packs
	/// </summary>
	[System.CLSCompliant(true)]	
	public class PackService : Obvobex.Altrix.Services.PackServiceBase
	{

        /// <summary>
        /// Instancia Estática del servicio
        /// </summary>		
        private static PackService instance;

        #region AX

        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public PackService()
        {
        }

        /// <summary>
        /// Añade o Actualiza un Pack
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override Pack Save(Pack entity)
        {
            try
            {
                // The transaction covers the pack and its DetallePackCollection. tran.Complete is
                // reached only when base.Save and the detail save both return without throwing; an
                // exception leaves the using block with Complete skipped.
                using (AxTransaction tran = new AxTransaction(entity, new IList[] { entity.DetallePackCollection }))
                {
                    base.Save(entity);
                    DetallePackService.Instance.Save(entity.DetallePackCollection);
                    tran.Complete();
                }

                return entity;
            }
            catch (Exception)
            {
                // throw; rethrows the same exception object with its original stack trace, so
                // callers see the failure raised by the pack save or the detail save.
                throw;
            }
        }

        /// <summary>
        /// Añade o Actualiza una coleccion de Packs
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override TList<Pack> Save(TList<Pack> entity)
        {
            try
            {
                // Each pack gets its own transaction. If the third pack fails, the first two have
                // already completed their transactions and the remaining packs are not processed.
                foreach (Pack item in entity)
                {
                    using (AxTransaction tran = new AxTransaction(item, new IList[] { item.DetallePackCollection }))
                    {
                        base.Save(item);
                        DetallePackService.Instance.Save(item.DetallePackCollection);
                        tran.Complete();
                    }
                }

                // Returns the same list instance that was passed in.
                return entity;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Obtiene el código del Pack pasando el IdPack
        /// </summary>
        /// <param name="IdPack"></param>
        /// <returns></returns>
        public string GetCodigoByIdPack(int IdPack)
        {
            Pack entity = GetByIdPack(IdPack);

            // A missing pack gives null instead of an exception, so callers must handle a null
            // code.
            if (entity == null)
            {
                return null;
            }

            return entity.Codigo;
        }

        /// <summary>
        /// Método que borra un Pack con dependencias locales y externas
        /// </summary>
        /// <param name="entity">Entidad del tipo Pack</param>
        /// <returns>True si realiza la operación correctamente, false en caso contrario</returns>
        public override bool Delete(Pack entity)
        {

            // Both links are checked before any transaction opens. A pack linked to both a
            // delivery line and a production order reports only the delivery link, because that
            // check comes first.
            if(entity.IdLineaAlbaran.HasValue)
            {
                throw new Exception("Este pack está enlazado con una Expedición.");
            }

            if(entity.IdOF.HasValue)
            {
                throw new Exception("Este pack está enlazado con una Orden de Producción.");
            }

            using (AxTransaction tran = new AxTransaction(entity))
            {
                // Fills DetallePackCollection from storage when it is not yet loaded, so the
                // detail delete works on the stored lines rather than on an unloaded collection.
                if (!entity.DetallePackCollection.IsLoaded)
                    DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(TList<DetallePack>));

                // Detail lines are deleted before FullDelete removes the pack row itself, inside
                // the same transaction.
                DetallePackService.Instance.Delete(entity.DetallePackCollection);

                FullDelete(entity.IdPack);

                tran.Complete();
            }
            // Returns true whenever the method ends normally; every failure path surfaces as an
            // exception rather than false.
            return true;
        }
        
        /// <summary>
        /// Realiza una busuqeda por campo secundario IdSysArticulo, IdSysSilo y IdSysFormula  
        /// </summary>
        /// <param name="IdSysArticulo"></param>
        /// <param name="IdSysSilo"></param>
        /// <param name="IdSysFormula"></param>
        /// <returns></returns>
        public TList<Pack> GetPackMedicadoByIdSysArticuloIdSysAlmacenIdSysFormula(long IdSysArticulo, int IdSysSilo, long? IdSysFormula)
        {
            // The result stays null until the first parameter whose value parses as an int, so
            // having no stock or no pack parameters gives null. The list is created before the
            // pack is checked, so a parsed id whose pack is missing or not TipoPack 1 yields an
            // empty list.
            TList<Pack> entityTList = null;
            // The silo-uniqueness flag from the current GPConfiguracionService settings is passed
            // through to the stock query.
            TList<Stock> entityStock = StockService.Instance.GetByIdSysArticuloIdSysAlmacenIdSysFormula(IdSysArticulo, IdSysSilo, IdSysFormula, GPConfiguracionService.Current.EsSiloUnico);
            foreach (Stock item in entityStock)
            {
                TList<ParametroLote> entityParamLote =
                  ParametroLoteService.Instance.GetParametroLoteByIdArticuloIdLoteIdSysFormula(item.IdArticulo, item.IdLote, item.IdSysFormula);
                if (entityParamLote != null && entityParamLote.Count != 0)
                {
                    foreach (ParametroLote item2 in entityParamLote)
                    {
                        // Only parameters whose NombrePropiedad equals the IdPack lot property
                        // carry a pack id; all other lot parameters are ignored.
                        if (item2.NombrePropiedad == PropiedadLoteService.PropiedadesLote.IdPack)
                        {
                            int IdPack = 0;
                            // For example, parameter values "12", "" and "abc": the empty value is
                            // skipped by IsNullOrEmpty, "abc" fails TryParse, and only 12 is used
                            // to load a pack.
                            if (!string.IsNullOrEmpty(item2.ValorParametro) && int.TryParse(item2.ValorParametro, out IdPack))
                            {
                                if (entityTList == null)
                                {
                                    entityTList = new TList<Pack>();
                                }

                                // Each matching parameter adds its pack, with no duplicate check,
                                // so one pack referenced from two stock rows appears twice.
                                Pack pack = Instance.GetByIdPack(IdPack);
                                // Only packs whose TipoPack is 1 are kept; a missing pack is
                                // dropped by the null check.
                                if (pack != null && pack.TipoPack == 1)
                                {
                                    entityTList.Add(pack);
                                }                                
                            }
                        }
                    }
                }
            }
            return entityTList;
        }

        /// <summary>
        /// Realiza una busuqeda de Packs medicados por campo IdSysSilo
        /// </summary>
        /// <param name="IdSysSilo"></param>
        /// <returns></returns>
        public TList<Pack> GetPackMedicadoByIdSysSilo(int IdSysSilo)
        {
            TList<Pack> entityTList = null;
            // Stock comes from the silo alone, with no filter on article or formula, so every lot
            // stored in the silo is examined.
            TList<Stock> entityStock = StockService.Instance.GetByIdSysAlmacen(IdSysSilo);
            foreach (Stock item in entityStock)
            {
                TList<ParametroLote> entityParamLote =
                  ParametroLoteService.Instance.GetParametroLoteByIdArticuloIdLoteIdSysFormula(item.IdArticulo, item.IdLote, item.IdSysFormula);
                if (entityParamLote != null && entityParamLote.Count != 0)
                {
                    foreach (ParametroLote item2 in entityParamLote)
                    {
                        if (item2.NombrePropiedad == PropiedadLoteService.PropiedadesLote.IdPack)
                        {
                            int IdPack = 0;
                            if (!string.IsNullOrEmpty(item2.ValorParametro) && int.TryParse(item2.ValorParametro, out IdPack))
                            {
                                if (entityTList == null)
                                {
                                    entityTList = new TList<Pack>();
                                }

                                Pack pack = Instance.GetByIdPack(IdPack);

                                // Same filter as the article/formula search: a found pack with
                                // TipoPack 1 is added, and anything else is skipped.
                                if (pack != null && pack.TipoPack == 1)
                                {
                                    entityTList.Add(pack);
                                }
                            }
                        }
                    }
                }
            }
            return entityTList;
        }

        /// <summary>
        /// Realiza una busuqeda por campo IdSysSilo
        /// </summary>
        /// <param name="IdSysSilo"></param>
        /// <returns></returns>
        public TList<Pack> GetPackByIdSysSilo(int IdSysSilo)
        {
            TList<Pack> entityTList = null;
            // Uses the same silo-wide stock query as GetPackMedicadoByIdSysSilo, but every
            // referenced pack is kept whatever its TipoPack.
            TList<Stock> entityStock = StockService.Instance.GetByIdSysAlmacen(IdSysSilo);
            foreach (Stock item in entityStock)
            {
                TList<ParametroLote> entityParamLote =
                  ParametroLoteService.Instance.GetParametroLoteByIdArticuloIdLoteIdSysFormula(item.IdArticulo, item.IdLote, item.IdSysFormula);
                if (entityParamLote != null && entityParamLote.Count != 0)
                {
                    foreach (ParametroLote item2 in entityParamLote)
                    {
                        if (item2.NombrePropiedad == PropiedadLoteService.PropiedadesLote.IdPack)
                        {
                            int IdPack = 0;
                            if (!string.IsNullOrEmpty(item2.ValorParametro) && int.TryParse(item2.ValorParametro, out IdPack))
                            {
                                if (entityTList == null)
                                {
                                    entityTList = new TList<Pack>();
                                }

                                // GetByIdPack's result is added directly, with no TipoPack or null
                                // filter, so an id with no pack adds whatever that call returns
                                // for it.
                                entityTList.Add(Instance.GetByIdPack(IdPack));
                            }
                        }
                    }
                }
            }
            return entityTList;
        }

        /// <summary>
        /// Realiza una busuqeda por campo secundario IdArticulo, IdLote y IdSysFormula  
        /// </summary>
        /// <param name="IdArticulo"></param>
        /// <param name="IdLote"></param>
        /// <param name="IdSysFormula"></param>
        /// <returns></returns>
        public TList<Pack> GetPackByIdArticuloIdLoteIdSysFormula(string IdArticulo, string IdLote, long? IdSysFormula)
        {
            TList<Pack> entityTList = null;

            // Queries lot parameters for one article, lot and formula directly, without going
            // through Stock.
            TList<ParametroLote> entityParamLote =
               ParametroLoteService.Instance.GetParametroLoteByIdArticuloIdLoteIdSysFormula(IdArticulo, IdLote, IdSysFormula);
            if (entityParamLote == null || entityParamLote.Count == 0)
            {
                // Returns null early when the lot has no parameters; the method can also return
                // null further down when no IdPack parameter parses.
                return null;
            }
            foreach (ParametroLote item2 in entityParamLote)
            {
                if (item2.NombrePropiedad == PropiedadLoteService.PropiedadesLote.IdPack)
                {
                    int IdPack = 0;
                    if (!string.IsNullOrEmpty(item2.ValorParametro) && int.TryParse(item2.ValorParametro, out IdPack))
                    {
                        if (entityTList == null)
                        {
                            entityTList = new TList<Pack>();
                        }

                        // As in GetPackByIdSysSilo, the looked-up pack is added unfiltered, and
                        // repeated IdPack parameters add the same pack more than once.
                        entityTList.Add(Instance.GetByIdPack(IdPack));       
                    }
                }
            }

            // The result is null when no parameter produced an id, and otherwise a list in the
            // order the parameters were returned.
            return entityTList;
        }

        #endregion

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public new static PackService Instance    { get { if(instance == null){instance = new PackService();} return instance; } }    


    }
}
