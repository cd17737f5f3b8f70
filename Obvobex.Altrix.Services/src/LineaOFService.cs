#region

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System;
using System.CodeDom.Compiler;
using System.Data.SqlClient;
using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Services
{
    /// <summary>
    ///   Customized Service for LineaOF which extends LineaOFServiceBase class 
    /// </summary>
    [System.CLSCompliant(true)]
    public class LineaOFService
        : LineaOFServiceBase
    {
        #region singleton
        /// <summary>
        /// Holds the shared service; it is created on the first read of Instance and reused after
        /// that.
        /// </summary>
        private static LineaOFService instance;
        /// <summary>
        /// Singleton instance of service.
        /// </summary>
        public static LineaOFService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new LineaOFService();
                }

                return instance;
            }
        }
        #endregion

        #region constructor

        /// <summary>
        /// Being public, this constructor lets callers make instances other than the one Instance
        /// returns.
        /// </summary>
        public LineaOFService()
        {

        }
        #endregion

        #region Delete

        public override bool Delete(LineaOF entity)
        {
            // Complete is reached only when both the parameter delete and the base delete return
            // without throwing.
            using (AxTransaction tx = new AxTransaction())
            {
                // The line's ParametroLineaOF rows are removed before the line itself, so none
                // stay tied to a deleted IdLineaOF.
                ParametroLineaOFService.Instance.DeleteByIdLineaOF(entity.IdLineaOF);

                var result = base.Delete(entity);

                tx.Complete();

                return result;
            }
        }
        #endregion

        #region Save

        public override TList<LineaOF> Save(TList<LineaOF> entityCollection)
        {
            using (AxTransaction tx = new AxTransaction())
            {
                // Only lines in DeletedItems lose their parameters here; added or changed lines
                // are left to base.Save.
                foreach (var lineaOF in entityCollection.DeletedItems)
                {
                    ParametroLineaOFService.Instance.DeleteByIdLineaOF(lineaOF.IdLineaOF);
                }

                var result = base.Save(entityCollection);

                tx.Complete();

                return result;
            }
        }
        #endregion

        public TList<LineaOF> GetByIdProcesoOF(long idProcesoOF)
        {
            // Passing false keeps lines of every TipoArticuloFormula.
            return GetByIdProcesoOF(idProcesoOF, false);
        }

        /// <summary>
        /// Lines belong to a process when their order (IdOF) has that IdProcesoOF in
        /// the OF table. With onlyConsumibles set, only lines whose TipoArticuloFormula is
        /// zero or greater are kept.
        /// </summary>
        public TList<LineaOF> GetByIdProcesoOF(long idProcesoOF, bool onlyConsumibles)
        {
            LineaOFQuery filterBuilder = new LineaOFQuery();

            // The id is formatted into the subquery text, e.g. 42 gives "SELECT IdOF FROM [OF]
            // WHERE IdProcesoOF = 42"; the brackets keep the table name from being read as the SQL
            // keyword OF.
            filterBuilder.AppendInQuery(LineaOFColumn.IdOF, string.Format("SELECT IdOF FROM [OF] WHERE IdProcesoOF = {0}", idProcesoOF));

            if (onlyConsumibles)
                filterBuilder.AppendGreaterThanOrEqual(LineaOFColumn.TipoArticuloFormula, "0");

            return Find(filterBuilder);
        }

        public void UpdateUnidadesAgrupacion(OF of)
        {
            TList<LineaOF> loe = of.LineaOFCollectionGetByIdOF;

            // If the order's collection was never loaded, the lines are read by IdOF; that list is
            // not attached back to the order.
            if (!loe.IsLoaded)
            {
                loe = GetByIdOF(of.IdOF);
            }

            UpdateUnidadesAgrupacion(loe);
        }

        /// <summary>
        /// The first pass sums UnidadesPorAgrupacion and the second writes that total to every
        /// line: lines with 2, 3.5 and 5 each get 10.5. An empty list changes nothing, and nothing
        /// is saved here.
        /// </summary>
        public void UpdateUnidadesAgrupacion(TList<LineaOF> entityCollection)
        {
            decimal unidadesAgrupacion = 0.0M;

            foreach (var lof in entityCollection)
            {
                unidadesAgrupacion += lof.UnidadesPorAgrupacion;
            }

            foreach (var lof in entityCollection)
            {
                lof.UnidadesAgrupacion = unidadesAgrupacion;
            }
        }
    }
}
