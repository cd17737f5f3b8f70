/*
 * Service for formula operation lines. Reads a formula's lines with their preparation, operation
 * and total estimated times converted to hours. Saves single lines or collections inside an
 * AxTransaction. Saving a line recalculates its ingredient units when Unidades changes and adds
 * any missing operation parameters before a deep save of its children. Collection saves first
 * delete the parameters of removed lines. Shared access goes through the lazily created Instance
 * property.
 */
#region Using Directives

using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Services.Utilities;

#endregion

namespace Obvobex.Altrix.Services
{
	[System.CLSCompliant(true)]
	public class LineaOperacionFormulaService : LineaOperacionFormulaServiceBase
	{
        /// <summary>
        /// Holds the shared service, created on the first read of Instance.
        /// </summary>
        private static LineaOperacionFormulaService instance;

        public LineaOperacionFormulaService()
        {
        }

        public TList<LineaOperacionFormula> GetByIdSysFormula(long idSysFormula)
        {
            // The filter is built from the numeric id; each line found then gets its three times
            // converted from its own IdUnidadTiempo to hours ("h"), stored only in the ...Hora
            // properties of the returned entities.
            TList<LineaOperacionFormula> list = this.Search("IdSysFormula = " + idSysFormula.ToString(), null) as TList<LineaOperacionFormula>;
            foreach (LineaOperacionFormula lo in list)
            {
                lo.TiempoPreparacionHora = ConversionUnidadesService.GetQuantity(lo.TiempoPreparacion, lo.IdUnidadTiempo, "h");
                lo.TiempoOperacionHora = ConversionUnidadesService.GetQuantity(lo.TiempoOperacion, lo.IdUnidadTiempo, "h");
                lo.TiempoTotalEstimadoHora = ConversionUnidadesService.GetQuantity(lo.TiempoTotalEstimado, lo.IdUnidadTiempo, "h");
            }
            return list;
        }

        /// <summary>
        /// Same lookup and hour conversion as the long overload, but a null id returns null rather
        /// than an empty list.
        /// </summary>
        public TList<LineaOperacionFormula> GetByIdSysFormula(long? idSysFormula)
        {
            if (idSysFormula.HasValue)
            {
                TList<LineaOperacionFormula> list = this.Search("IdSysFormula = " + idSysFormula.ToString(), null) as TList<LineaOperacionFormula>;
                foreach (LineaOperacionFormula lo in list)
                {
                    lo.TiempoPreparacionHora = ConversionUnidadesService.GetQuantity(lo.TiempoPreparacion, lo.IdUnidadTiempo, "h");
                    lo.TiempoOperacionHora = ConversionUnidadesService.GetQuantity(lo.TiempoOperacion, lo.IdUnidadTiempo, "h");
                    lo.TiempoTotalEstimadoHora = ConversionUnidadesService.GetQuantity(lo.TiempoTotalEstimado, lo.IdUnidadTiempo, "h");
                }
                return list;
            }
            return null;
        }

        /// <summary>
        /// Parameters of each deleted line are removed within the same transaction before base.Save
        /// persists the collection; tx.Complete is reached only if every step succeeds.
        /// </summary>
        public override TList<LineaOperacionFormula> Save(TList<LineaOperacionFormula> entityCollection)
        {
            using (AxTransaction tx = new AxTransaction())
            {
                foreach (LineaOperacionFormula lop in entityCollection.DeletedItems)
                {
                    ParametroLineaOperacionFormulaService.Instance.DeleteByIdLineaFormula(lop.IdLineaOperacionFormula);
                }

                TList<LineaOperacionFormula> returnValue = base.Save(entityCollection);
                tx.Complete();
                return returnValue;
            }
        }

        /// <summary>
        /// Recalculation and parameter copying run before DeepSave, so that their changes are saved
        /// together with the entity.
        /// </summary>
        public override LineaOperacionFormula Save(LineaOperacionFormula entity)
        {
            using (AxTransaction tx = new AxTransaction(entity))
            {
                // si se ha cambiado el número de unidades, hay que recalcular la cantidad de los ingredientes
                // pues es un valor que depende de la unidades puestas en la operacion
                if (!entity.IsNew && entity.IsPropertyChanged(LineaOperacionFormulaColumn.Unidades))
                {
                    ActualizaUnidadesIngredientes(entity);
                }
                
                // Copia los parámetros de la operación necesarios, a la tabla destino, si se ha añadido una operación nueva
                // o se ha cambiado la operación misma
                if (entity.IsNew || entity.IsPropertyChanged(LineaOperacionFormulaColumn.IdOperacion))
                    RevisaParametros(entity);

                // IncludeChildren with these two types saves the ingredient lines updated by
                // ActualizaUnidadesIngredientes and the parameters added by RevisaParametros.
                base.DeepSave(entity, DeepSaveType.IncludeChildren, typeof(TList<LineaFormula>), typeof(TList<ParametroLineaOperacionFormula>));

                tx.Complete();
                
            }
            return entity;
        }

        // Revisa si los parámetros asignados a la operacion de la fórmula coinciden con los que hay puestos en la línea de fórmula
        // si no coinciden añade los que faltan
        private void RevisaParametros(LineaOperacionFormula entity)
        {
           // When the entity's collection is not loaded, a copy is read from the database for the
           // comparison only; new parameters are still added to the entity's own collection.
           TList<ParametroLineaOperacionFormula> ParametroLineaOperacionFormulaCollection = entity.ParametroLineaOperacionFormulaCollection;
            if (!ParametroLineaOperacionFormulaCollection.IsLoaded)
                ParametroLineaOperacionFormulaCollection = ParametroLineaOperacionFormulaService.Instance.GetByIdLineaOperacionFormula(entity.IdLineaOperacionFormula);

            TList<ParametroOperacion> paramOp = ParametroOperacionService.Instance.GetByIdOperacion(entity.IdOperacion);
            foreach (ParametroOperacion pop in paramOp)
            {
                    // Parameters are matched by IdParametroProduccion, so an operation parameter
                    // already present on the line is not added again.
                    if (ParametroLineaOperacionFormulaCollection.Find(ParametroLineaOperacionFormulaColumn.IdParametroProduccion, pop.IdParametroProduccion) == null)
                    {
                        // Añadimos el parámetro que no está en la lista de la Line de Fórmula
                        ParametroLineaOperacionFormula pf = AppService.Create<ParametroLineaOperacionFormula>();
                        // The new parameter takes its values from the operation's parameter.
                        EntityUtil.CopyEntityValues(pop, pf);
                        entity.ParametroLineaOperacionFormulaCollection.Add(pf);
                    }
            }
        }

        /// <summary>
        /// Each ingredient's Unidades becomes UnidadesPorAgrupacion times the operation's Unidades;
        /// for example, 2.5 per group with 4 units gives 10.
        /// </summary>
        public void ActualizaUnidadesIngredientes(LineaOperacionFormula entity)
        {
            // Loaded ingredients are changed in memory and saved later by DeepSave; otherwise the
            // database is updated directly.
            if (entity.LineaFormulaCollection.IsLoaded)
            {
                foreach (LineaFormula lf in entity.LineaFormulaCollection)
                {
                    lf.Unidades = lf.UnidadesPorAgrupacion * entity.Unidades;
                }
            }
            else
            {
                // Formatting with the en-US culture writes the decimal point as a dot, so a value
                // such as 1.5 is valid in the SQL text whatever the current culture.
                string queryExpression = string.Format(
                    "UPDATE LineaFormula SET Unidades = UnidadesPorAgrupacion * {0} WHERE IdLineaOperacionFormula = {1}",
                    entity.Unidades.ToString("G", new System.Globalization.CultureInfo("en-US")), entity.IdLineaOperacionFormula); 
                QueryService.ExecuteNonQuery(queryExpression);
            }
        }

        /// <summary>
        /// Creates a parameter with the given production parameter id and name and attaches it to
        /// the operation; it is only stored when the operation is saved.
        /// </summary>
        public ParametroLineaOperacionFormula AddParametro(LineaOperacionFormula operacion, int idParametro, string nombre)
        {
            ParametroLineaOperacionFormula pvo = AppService.Create<ParametroLineaOperacionFormula>();
            pvo.IdParametroProduccion = idParametro;
            operacion.ParametroLineaOperacionFormulaCollection.Add(pvo);
            pvo.NombreParametro = nombre;
            return pvo;
        }
        #region Singleton

        /// <summary>
        /// Creates the shared service on the first read and returns the same one afterwards.
        /// </summary>
        public static LineaOperacionFormulaService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new LineaOperacionFormulaService();
                }
                return instance;
            }
        }

        #endregion

    }
} // end namespace
