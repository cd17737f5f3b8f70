/*
 * Keeps RPA records' state in step with their active end date on save, and finds the records whose
 * active date range covers a given day. Save checks the state and end date before passing the
 * record to the base save, and the batch Save calls it for each item. The lookups build SQL filter
 * text for Search, and the single-result lookups take the first match.
 */
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class RPAService : RPAServiceBase
    {
        /// <summary>
        /// Shared instance, created on the first read of Instance and reused after that.
        /// </summary>
        private static RPAService instance;

        public RPAService()
        {
        }

        public override RPA Save(RPA entity)
        {
            // A state other than 0 is saved unchanged. Only state 0 is checked against the end
            // date: a record in state 0 that ended yesterday is saved with state 1, while one
            // ending today keeps 0, because today's midnight is not earlier than Today.
            if (entity.EstadoRPA != 0) return base.Save(entity);
            if (entity.FechaFinActivoRPA < DateTime.Today)
                entity.EstadoRPA = 1;
            return base.Save(entity);
        }

        public override TList<RPA> Save(TList<RPA> entityCollection)
        {
            foreach (var entity in entityCollection)
            {
                try
                {
                    // Each item is saved on its own, so an exception is logged with the item's RPA
                    // value and the loop goes on. The returned list still holds the items that
                    // failed.
                    Save(entity);
                }
                catch (Exception ex)
                {
                    AltrixApp.Logger.Error(string.Format("Error guardando el documento RPA {0}", entity.RPA), ex);
                }
            }

            return entityCollection;
        }

        public RPA GetActivoByFecha(DateTime fecha)
        {
            // Activo es la fecha normal y Si el estado de la RPA es igual a activo, la prioridad
            IList rpa = Search(string.Format(@"
                (EstadoRPA = {0} OR EstadoRPA = {1}) AND 
                convert(nvarchar(8),fechainicioactivorpa,112) <= '{2}' AND convert(nvarchar(8),fechafinactivorpa,112) >= '{2}'"
                                             , (int) RPA.ERPAState.Activo
                                             , (int) RPA.ERPAState.Pendiente
                                             , fecha.ToString("yyyyMMdd")), null);
            // Style 112 turns both stored dates into yyyyMMdd text, so the range test is inclusive
            // and ignores time of day. With no order clause, the first row is whichever one the
            // data source returns first.
            if (rpa.Count == 0) return null;
            return rpa[0] as RPA;
        }

        public TList<RPA> GetAllImportByFecha(DateTime fecha)
        {
            // Same whole-day range test, but a record in any state except Anulado matches.
            TList<RPA> res = (TList<RPA>) Search(
                string.Format(
                    "EstadoRPA != {0} AND convert(nvarchar(8),fechainicioactivorpa,112) <= '{1}' AND convert(nvarchar(8),fechafinactivorpa,112) >= '{1}'"
                    , (int) RPA.ERPAState.Anulado
                    , fecha.ToString("yyyyMMdd")), null);
            return res;
        }

        public RPA GetImportByFecha(DateTime fecha)
        {
            TList<RPA> rpaList = GetAllImportByFecha(fecha);
            if (rpaList.Count == 0) return null;
            return rpaList[0];
        }

        public TList<RPA> GetAllActivoByFecha(DateTime fecha)
        {
            // Activo es la fecha normal y Si el estado de la RPA es igual a activo, la prioridad
            TList<RPA> rpa = (TList<RPA>) Search(string.Format(@"
                (EstadoRPA = {0} OR EstadoRPA = {1}) AND 
                convert(nvarchar(8),fechainicioactivorpa,112) <= '{2}' AND convert(nvarchar(8),fechafinactivorpa,112) >= '{2}'"
                                                  , (int) RPA.ERPAState.Activo
                                                  , (int) RPA.ERPAState.Pendiente
                                                  , fecha.ToString("yyyyMMdd")), null);
            return rpa;
        }

        public static RPAService Instance
        {
            get
            {
                if (instance == null) instance = new RPAService();
                return instance;
            }
        }
    }
}
