using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Contains business functions for <see cref="DUA"/> entities.
    /// </summary>
    [CLSCompliant(true)]
    public class DUAService : DUAServiceBase
    {
        #region .Ctor

        /// <summary>
        /// Creates a new instance of <see cref="DUAService"/>.
        /// </summary>
        public DUAService()
            : base()
        { }

        #endregion .Ctor

        #region Delete


        /// <summary>
        /// Elmina el <paramref name="entity"/> y sus registros de <see cref="LineaDUA"/>
        /// </summary>
        /// <param name="entity">El registro a eliminar.</param>
        /// <returns>True si los datos se eliminaron exitosamente.</returns>
        public override bool Delete(DUA entity)
        {
            using (var t = new AxTransaction(entity))
            {
                // Stock movements are removed using the current declaration number, before the
                // lines and then the header are deleted.
                EliminaMovimientosStock(entity, false);
                DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(TList<LineaDUA>));
                new LineaDUAService().Delete(entity.LineaDUACollection);
                base.Delete(entity);
                // This runs after base.Delete, so the removed declaration no longer counts toward
                // the earliest date.
                SetFechaDUA(entity);

                t.Complete();
            }
            return true;
        }
        #endregion Delete

        #region Save

        /// <summary>
        /// Guarda los cambios.
        /// </summary>
        /// <param name="entity">Entidad a guardar.</param>
        /// <returns>La entidad guardada</returns>
        public override DUA Save(DUA entity)
        {
            if (entity == null)
            {
                return null;
            }
            // Save is the only place that requires the import to exist and to have a confirmed
            // arrival date; Delete goes straight to its transaction without these checks.
            Importacion importacion = new ImportacionService().GetByIdSysImportacion(entity.IdSysImportacion);

            if (importacion == null)
            {
                throw new Exception("El despacho no está referenciado a ninguna importación!");
            }

            // The confirmed arrival date is required only when the declaration is new, so edits to
            // an existing declaration still save after the import's arrival date stops being
            // confirmed.
            if (entity.IsNew && importacion.ETAConfirmada == false)
            {
                throw new Exception(Properties.Resources.exc_UnconfirmedETA);

            }
            using (var t = new AxTransaction(entity))
            {

                // Stock movements are rebuilt only when the declaration number of an existing
                // declaration changes; a new declaration gets none here.
                bool duaChanged = !entity.IsNew && (
                    entity.IsPropertyChanged(DUAColumn.DUA));
                // Stock movements are keyed by the declaration number, so when that number changes
                // the old movements have to be found under the value it had before the edit.
                bool duaNumberChanged = !entity.IsNew && entity.IsPropertyChanged(DUAColumn.DUA);

                bool updateFechaDUA = entity.IsNew || duaChanged
                    || entity.IsPropertyChanged(DUAColumn.FechaDUA)
                    || entity.IsPropertyChanged(DUAColumn.EsDVDA);

                // Old movements are removed before base.Save, which is still the point where
                // OriginalData holds the previous declaration number.
                if (duaChanged)
                {
                    EliminaMovimientosStock(entity, duaNumberChanged);
                }
                base.Save(entity);

                // New movements are generated after base.Save, so they use the values that were
                // just stored.
                if (duaChanged)
                {
                    GeneraMovimientoStock(entity);
                }

                var lineaDuaService = new LineaDUAService();
                TList<LineaDUA> lineaDUACol = entity.LineaDUACollection;
                // If the lines are not loaded on the entity they are read from storage. Every line
                // is dispatched again on every save, including saves that only change header
                // fields.
                if (!lineaDUACol.IsLoaded)
                {
                    lineaDUACol = lineaDuaService.GetByIdSysDUA(entity.IdSysDUA);
                }

                foreach (var itemline in lineaDUACol)
                {
                    lineaDuaService.DespachaContenedor(itemline, true);
                }

                if (updateFechaDUA)
                {
                    SetFechaDUA(entity);
                }

                t.Complete();
            }
            return entity;
        }

        /// <summary>
        /// Eliminar movimeintos de stock para un dua.
        /// </summary>
        /// <param name="dua"></param>
        /// <param name="duaChanged"></param>
        public void EliminaMovimientosStock(DUA dua, bool duaChanged)
        {
            if (dua == null || dua.IsNew)
            {
                return;
            }
            // Document type 6 identifies stock movements that come from declarations. Only
            // movements of that type carrying this declaration number are deleted.
            new MovimientoStockService().DeleteByDocument(6, duaChanged ? dua.OriginalData.DUA : dua.DUA);
        }

        /// <summary>
        /// Genera los movimientos de stock de salida cuando se crea el dua o sufre modificaciones.
        /// </summary>
        /// <param name="dua"></param>
        private void GeneraMovimientoStock(DUA dua)
        {
            if (dua == null)
                return;
            var lineaDuaService = new LineaDUAService();
            var lineaDUACol = dua.LineaDUACollection;
            // This method checks Count instead of IsLoaded, so a collection that was loaded but is
            // empty is also re-read from storage.
            if (lineaDUACol.Count == 0)
            {
                lineaDUACol = lineaDuaService.GetByIdSysDUA(dua.IdSysDUA);
            }

            foreach (var itemline in lineaDUACol)
            {
                lineaDuaService.GeneraMovimientoStock(dua, itemline);
            }
        }

        /// <summary>
        /// Sets the import's declaration date to the earliest FechaDUA among its declarations where
        /// EsDVDA = 0. Example: dates of 3 March and 1 March give 1 March.
        /// </summary>
        private void SetFechaDUA(DUA entity)
        {
            TList<DUA> duaCollection = Find(string.Format("IdSysImportacion = {0} AND EsDVDA = 0", entity.IdSysImportacion));
            DateTime fechaDUA = DateTime.MaxValue;
            duaCollection.ForEach(item =>
            {
                if (item.FechaDUA < fechaDUA)
                    fechaDUA = item.FechaDUA;
            });
            var srvImportacion = new ImportacionService();
            var importacion = srvImportacion.GetByIdSysImportacion(entity.IdSysImportacion);
            // With no matching declarations the date is marked unconfirmed, and the old FechaDUA
            // is left in place rather than set to MaxValue.
            importacion.FechaDUAConfirmada = duaCollection.Count > 0;
            if (importacion.FechaDUAConfirmada)
            {
                importacion.FechaDUA = fechaDUA;
            }
            // The import is saved only when one of these assignments actually changed a value.
            if (importacion.IsDirty)
            {
                srvImportacion.Save(importacion);
            }
        }

        /// <summary>
        /// Obtiene los contenedores referenciados en las lineas de un DUA.
        /// </summary>
        /// <param name="idSysDUA">El id del DUA.</param>
        /// <returns>Coleccion de contendores.</returns>
        public TList<Contenedor> GetContenedores(long idSysDUA)
        {
            DUA dua = GetByIdSysDUA(idSysDUA);
            if (dua == null)
            {
                return null;
            }
            return GetContenedores(dua);
        }

        /// <summary>
        /// Obtiene los contenedores referenciados en las lineas de un DUA.
        /// </summary>
        /// <param name="entity">El DUA.</param>
        /// <returns>Coleccion de contendores.</returns>
        public TList<Contenedor> GetContenedores(DUA entity)
        {
            TList<Contenedor> contenedorCol = new TList<Contenedor>();
            if (!entity.LineaDUACollection.IsLoaded)
            {
                DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(TList<LineaDUA>));
            }
            foreach (LineaDUA item in entity.LineaDUACollection)
            {
                if (item.IdSysContenedor.HasValue)
                {
                    Contenedor aux = ContenedorService.Instance.GetByIdSysContenedor(item.IdSysContenedor.Value);
                    // A container referenced by several lines is added only once.
                    if (!contenedorCol.Contains(aux))
                    {
                        contenedorCol.Add(aux);
                    }
                }
            }
            return contenedorCol;
        }

        private static DUAService instance = null;
        /// <summary>
        /// Instancia de la clase.
        /// </summary>
        public static DUAService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new DUAService();
                }
                return instance;
            }
        }
        #endregion

    }
}
