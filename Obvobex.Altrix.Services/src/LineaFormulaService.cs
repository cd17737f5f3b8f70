/*
 * Extends the base line-formula service so that deleting formula lines also deletes their
 * ParametroLineaFormula rows inside one AxTransaction. Delete and Save both clear dependent
 * parameters first, then call the base operation, then complete the transaction. Two lookups
 * return semi-finished consumption lines, and Instance exposes a lazily created shared object.
 */
#region

using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class LineaFormulaService : LineaFormulaServiceBase
    {
        private static LineaFormulaService instance;

        #region Constructors

        public LineaFormulaService()
        {
        }

        static LineaFormulaService()
        {
        }

        #endregion

        public override bool Delete(LineaFormula entity)
        {
            // Complete is reached only when both the parameter deletion and the base delete return
            // without throwing.
            using (var tx = new AxTransaction())
            {
                ParametroLineaFormulaService.Instance.DeleteByIdLineaFormula(entity.IdLineaFormula);

                bool result = base.Delete(entity);

                tx.Complete();

                return result;
            }
        }

        public override TList<LineaFormula> Save(TList<LineaFormula> entityCollection)
        {
            using (var tx = new AxTransaction())
            {
                // Only lines marked deleted in the collection have their parameters removed; added
                // or changed lines go straight to the base save.
                foreach (LineaFormula linea in entityCollection.DeletedItems)
                {
                    ParametroLineaFormulaService.Instance.DeleteByIdLineaFormula(linea.IdLineaFormula);
                }

                TList<LineaFormula> result = base.Save(entityCollection);

                tx.Complete();

                return result;
            }
        }
        public TList<LineaFormula> GetSemiProcessedByIdSysFormula(long idSysFormula)
        {
            // Selects semi-finished lines that reference a sub-formula; the enum is cast to int so
            // its number, not its name, goes into the filter.
            return (TList<LineaFormula>)Search(String.Format("TipoConsumo={0} AND IdSysFormulaArticulo IS NOT NULL AND IdSysFormula='{1}'", (int)TipoConsumo.Semiterminado, idSysFormula), null);
        }

        public TList<LineaFormula> GetSemiProcessedByIdLineaOperacionFormula(long idLineaOperacionFormula)
        {
            return (TList<LineaFormula>)Search(String.Format("TipoConsumo={0} AND IdSysFormulaArticulo IS NOT NULL AND IdLineaOperacionFormula={1}", (int)TipoConsumo.Semiterminado, idLineaOperacionFormula), null);
        }

        public static LineaFormulaService Instance
        {
            get
            {
                // Created on first access and reused afterwards.
                if (instance == null)
                {
                    instance = new LineaFormulaService();
                }
                return instance;
            }
        }
    }
}
