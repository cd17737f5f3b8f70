/*
 * Saves granulation operations together with their production order (OF), detail lines and the
 * formula behind them, and starts or advances them. The grid-driven Save reads the pending rows of
 * two DataTables. SaveIngredientes applies ingredient rows and SaveParametros applies parameter
 * rows to the formula's in-memory collections. Only then does Save open one AxTransaction that
 * writes the OF, formula lines, operation lines, parameters and the operation itself. Both row
 * handlers create missing operation lines through AddOperacion and write the ids of new entities
 * back into the rows. The Inicia paths build an operation from an article or a formula and save it
 * with its OF; Genera looks up an operation and hands it to GeneraInternal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
	[CLSCompliant(true)]
	public partial class GPOperacionGranulacionService : GPOperacionGranulacionServiceBase
    {
        #region Singleton

        private static GPOperacionGranulacionService instance = null;

        #endregion

        public GPOperacionGranulacionService()
          : base()
		{

		}



        #region EsGranulable

        /// <summary>
        /// The answer is kept in AxCache under a key built from the article id, and the lambda
        /// supplies the value for that key. A null scalar, from no row or a null column, reads as
        /// false.
        /// </summary>
        public bool EsGranulable(Int64 idSysArticulo)
        {
            return AxCache.Get<bool>("EsGranulableIdSys_" +  idSysArticulo.ToString(), info =>
                                                                    QueryService.ExecuteScalar<bool?>("GPArticulo", "EsGranulable", idSysArticulo).GetValueOrDefault(false));
        }

        /// <summary>
        /// Looks the article up by code with inline SQL, while the id overload uses the named
        /// GPArticulo query.
        /// </summary>
        public bool EsGranulable(string codigo)
        {
            // Single quotes are doubled so a quote in the code stays inside the SQL string
            // literal, e.g. O'B becomes O''B; a null code stays null and formats as an empty
            // literal.
            string codigoSeguro = codigo == null ? null : codigo.Replace("'", "''");
            // The cache key uses the code as passed, not the escaped one; with a null code the key
            // is just the prefix.
            return AxCache.Get<bool>("EsGranulable_" + codigo, info =>
                                                      QueryService.ExecuteScalar<bool?>(string.Format("SELECT TOP 1 EsGranulable FROM GPArticulo WHERE CODIGO='{0}'", codigoSeguro)).GetValueOrDefault(false));
        }

        #endregion


        #region Save

        /// <summary>
        /// GetOF supplies the OF, replacing any IdOFSource already on the entity, and the
        /// transactional overload then saves both.
        /// </summary>
        public override GPOperacionGranulacion Save(GPOperacionGranulacion entity)
        {
            entity.IdOFSource = GetOF(entity);
            Save(entity, entity.IdOFSource);
            return entity;
        }

        /// <summary>
        /// Passes all four arguments unchanged to another Save call and returns its result.
        /// </summary>
        public GPOperacionGranulacion Save(GPOrdenProduccion entity, DataTable composicion, DataTable parametros, TList<ParametroOF> parametrosOF)
        {
            return this.Save(entity, composicion, parametros, parametrosOF);
        }

        /// <summary>
        /// The OF is saved and assigned before base.Save, and the details after the parent, so each
        /// row is written after the row it refers to. Complete is reached only when all three saves
        /// return.
        /// </summary>
        public GPOperacionGranulacion Save(GPOperacionGranulacion entity, OF of)
        {
            using (var ts = new AxTransaction(entity, entity.GPDetalleGranulacionCollection))
            {
                OFService.Instance.Save(of);				
				entity.IdOFSource = of;
				
                base.Save(entity);
                GPDetalleGranulacionService.Instance.Save(entity.GPDetalleGranulacionCollection);
                ts.Complete();
            }
            return entity;
        }

        /// <summary>
        /// Applies the pending changes from the ingredient and parameter tables to the formula,
        /// then saves the formula, OF and operation in one transaction.
        /// </summary>
        public GPOperacionGranulacion Save(GPOperacionGranulacion entity, DataTable composicion, DataTable parametros, TList<ParametroOF> parametrosOF)
        {
            // The views keep only added, current-modified and deleted rows, so unchanged rows are
            // skipped; deleted rows stay readable through the view with their original values.
            DataView dvComposicion = new DataView(composicion, null, null, DataViewRowState.Deleted | DataViewRowState.ModifiedCurrent | DataViewRowState.Added);
            DataView dvParametros = new DataView(parametros, null, null, DataViewRowState.Deleted | DataViewRowState.ModifiedCurrent | DataViewRowState.Added);
            // Returns early without touching the database when the entity, the OF parameter list
            // and both tables have no pending changes.
            if (!entity.IsDirty && !parametrosOF.IsDirty && (dvComposicion == null || dvComposicion.Count == 0) && (dvParametros == null || dvParametros.Count == 0))
            {
                return entity;
            }

            // IdSysFormula must have a value here. The child collections are fetched only when not
            // yet loaded, so any edits already held in memory are kept.
            Formula formula = FormulaService.Instance.GetByIdSysFormula(entity.IdSysFormula.Value);

            if (formula != null)
            {
                if (!formula.LineaFormulaCollectionGetByIdSysFormula.IsLoaded)
                {
                    formula.LineaFormulaCollectionGetByIdSysFormula = LineaFormulaService.Instance.GetByIdSysFormula(formula.IdSysFormula);
                }

                if (!formula.LineaOperacionFormulaCollection.IsLoaded)
                {
                    formula.LineaOperacionFormulaCollection = LineaOperacionFormulaService.Instance.GetByIdSysFormula(formula.IdSysFormula);
                }
            }

            // Row changes only edit the formula in memory; nothing from them is written until the
            // transaction below.
            if (dvComposicion.Count > 0)
            {
                SaveIngredientes(formula, dvComposicion);
            }

            if (dvParametros.Count > 0)
            {
				SaveParametros(formula, dvParametros);
            }

            using (var ts = new AxTransaction(entity, entity.GPDetalleGranulacionCollection))
            {
                // GetOF runs again inside the transaction, so the OF saved here is the one stored
                // on the entity.
                entity.IdOFSource = GetOF(entity);
                OFService.Instance.Save(entity.IdOFSource);
                
                //Actualiza cantidades opgs y borra ingredientes normales borrado

                foreach (LineaFormula item in formula.LineaFormulaCollectionGetByIdSysFormula)
                {
                    // Lines marked for deletion by SaveIngredientes are deleted before any
                    // operation line is saved.
                    if (item.IsDeleted)
                    {
                        LineaFormulaService.Instance.Delete(item);
                    }
                }

                foreach (LineaOperacionFormula item in formula.LineaOperacionFormulaCollection)
                {
                    // Each operation gets the lines whose IdOperacion equals its
                    // IdOperacion before it is saved and its ingredient units are updated.
                    item.LineaFormulaCollection = formula.LineaFormulaCollectionGetByIdSysFormula.FindAll(LineaFormulaColumn.IdOperacion, item.IdOperacion);
                    LineaOperacionFormulaService.Instance.Save(item);
                    LineaOperacionFormulaService.Instance.ActualizaUnidadesIngredientes(item);
                    // Parameters that SaveParametros added or marked on each operation's
                    // collection are persisted through this call.
                    ParametroLineaOperacionFormulaService.Instance.Save(item.ParametroLineaOperacionFormulaCollection);
                    

                }


                // FechaModificacion is touched only when ModificadosIngredientesOperacion reports
                // a change for this formula with the fixed argument passed to it.
                if (FormulaService.Instance.ModificadosIngredientesOperacion(formula, 90003))
                {
                    formula.FechaModificacion = DateTime.Now;
                }

                // Example: remaining lines of 2 and 3 and a deleted line of 5 leave Unidades at 5,
                // because deleted lines are removed instead of counted.
                formula.Unidades = 0;
                foreach (LineaFormula detalle in formula.LineaFormulaCollectionGetByIdSysFormula)
                {
                    if (!detalle.IsDeleted)
                    {
                        LineaFormulaService.Instance.Save(detalle);
                        ParametroLineaFormulaService.Instance.Save(detalle.ParametroLineaFormulaCollection);
                        // Unidades is rebuilt from zero as the sum of the remaining lines.
                        formula.Unidades+=detalle.Unidades;
                    }
                    else
                    {
                        LineaFormulaService.Instance.Delete(detalle);
                    }

                }
                // SetUnidadesAgrupacion sees the new total, and the full line collection is saved
                // once more after it.
                FormulaService.Instance.SetUnidadesAgrupacion(formula);
                LineaFormulaService.Instance.Save(formula.LineaFormulaCollectionGetByIdSysFormula);

                
                // The operation and its details are saved last, after the formula and OF, inside
                // the same transaction.
                base.Save(entity);
                GPDetalleGranulacionService.Instance.Save(entity.GPDetalleGranulacionCollection);
                ts.Complete();
            }
            // AcceptChanges runs only after the transaction block ends normally, so on an
            // exception the tables keep their pending rows and can be passed to Save again.
            // Afterwards added and modified rows become unchanged and deleted rows are dropped.
            composicion.AcceptChanges();
            parametros.AcceptChanges();
            return entity;
        }


        /// <summary>
        /// Turns each changed ingredient row into edits on the formula's line and operation
        /// collections; nothing is saved here.
        /// </summary>
        private void SaveIngredientes(Formula formula, DataView changes)
        {

            foreach (DataRowView row in changes)
            {
                switch (row.Row.RowState)
                {
                    case DataRowState.Added:
                        // An added row gets the formula id, an operation line found by IdOperacion
                        // or created, and the id of a new LineaFormula, so the row and the
                        // entities share ids.
                        row["IdSysFormula"] = formula.IdSysFormula;
                        LineaOperacionFormula lof = formula.LineaOperacionFormulaCollection.Find("IdOperacion", row["IdOperacion"]);
                        if (lof == null)
                        {
                            lof = AddOperacion(formula, row);
                        }
                        row["IdLineaOperacionFormula"] = lof.IdLineaOperacionFormula;

                        LineaFormula detalle = AppService.Create<LineaFormula>();
                        row["IdLineaFormula"] = detalle.IdLineaFormula;
                        // Formula values are copied first and row values second, so a column
                        // present in both takes the row's value; IdSysFormula is then forced back
                        // to the formula's id.
                        EntityUtil.CopyEntityValues(formula, detalle);
                        EntityUtil.CopyEntityValues(row, detalle);
                        detalle.IdSysFormula = formula.IdSysFormula;
                        // A new line without an article is left out of the collection and is never
                        // saved, though the row still holds its id.
                        if (!string.IsNullOrEmpty(detalle.IdArticulo))
                        {
                            formula.LineaFormulaCollectionGetByIdSysFormula.Add(detalle);
                        }
                        break;
                    case DataRowState.Deleted:
                        // The matching line is only marked here; Save deletes it inside its
                        // transaction.
                        object idLineaFormula = row["IdLineaFormula"];
                        if (idLineaFormula != null)
                        {
                            var lineaFormula = formula.LineaFormulaCollectionGetByIdSysFormula.Find("IdLineaFormula", idLineaFormula);
                            lineaFormula.MarkToDelete();
                        }    
                       
                        break;
                    case DataRowState.Modified:

                        // A modified row's values are copied onto both the line and its operation
                        // line, and the operation's Unidades is then reset to 1 whatever the row
                        // held.
                        object idLineaFormulaEdit = row["IdLineaFormula"];
                        object idLineaOperacionFormula = row["IdLineaOperacionFormula"];

                        LineaFormula lineaFormulaModifica = formula.LineaFormulaCollectionGetByIdSysFormula.Find("IdLineaFormula", idLineaFormulaEdit);
                        EntityUtil.CopyEntityValues(row, lineaFormulaModifica);
                        LineaOperacionFormula lineaOperacionFormula = formula.LineaOperacionFormulaCollection.Find("IdLineaOperacionFormula", idLineaOperacionFormula);
                        EntityUtil.CopyEntityValues(row, lineaOperacionFormula);
                        lineaOperacionFormula.Unidades=1;
                        break;
                }
            }
        }

        /// <summary>
        /// Mirrors SaveIngredientes for parameter rows. Operation lines are matched by IdOperacion,
        /// and their parameter collection is loaded on demand before a parameter is added, found or
        /// marked.
        /// </summary>
        private void SaveParametros(Formula formula, DataView changes)
        {
            foreach (DataRowView row in changes)
            {
                switch (row.Row.RowState)
                {
                    case DataRowState.Added:
                        // Parameter rows take the formula's IdArticulo, while ingredient rows take
                        // its IdSysFormula.
                        row["IdArticulo"] = formula.IdArticulo;
                        LineaOperacionFormula lof = formula.LineaOperacionFormulaCollection.Find("IdOperacion", row["IdOperacion"]);
                        if (lof == null)
                        {
                            // A newly created operation line skips the load from the database.
                            lof = AddOperacion(formula, row);
                        }
                        else if (!lof.ParametroLineaOperacionFormulaCollection.IsLoaded)
                        {
                            lof.ParametroLineaOperacionFormulaCollection = ParametroLineaOperacionFormulaService.Instance.GetByIdLineaOperacionFormula(lof.IdLineaOperacionFormula);
                        }
                        row["IdLineaOperacionFormula"] = lof.IdLineaOperacionFormula;

                        ParametroLineaOperacionFormula parametroLineaOperacion = AppService.Create<ParametroLineaOperacionFormula>();
                        // The new parameter's id goes into the row before the copy, so the entity
                        // receives it back from the row.
                        row["IdParametroLineaOperacionFormula"] = parametroLineaOperacion.IdParametroLineaOperacionFormula;
                        EntityUtil.CopyEntityValues(row, parametroLineaOperacion);

                        lof.ParametroLineaOperacionFormulaCollection.Add(parametroLineaOperacion);


                        break;
                    case DataRowState.Deleted:
                        object idParametroLineaOperacionFormula = row["IdParametroLineaOperacionFormula"];
                        object idLineaOperacionFormularDeleted = row["IdLineaOperacionFormula"];
                        if (idParametroLineaOperacionFormula != null)
                        {
                            // The operation line is found by the row's IdOperacion, not by its
                            // IdLineaOperacionFormula.
                            lof = formula.LineaOperacionFormulaCollection.Find("IdOperacion", row["IdOperacion"]);
                            if (!lof.ParametroLineaOperacionFormulaCollection.IsLoaded)
                            {
                                lof.ParametroLineaOperacionFormulaCollection = ParametroLineaOperacionFormulaService.Instance.GetByIdLineaOperacionFormula(lof.IdLineaOperacionFormula);
                            }
                            parametroLineaOperacion = lof.ParametroLineaOperacionFormulaCollection.Find("IdParametroLineaOperacionFormula", idParametroLineaOperacionFormula);
                            parametroLineaOperacion.MarkToDelete();
                        }

                        break;
                    case DataRowState.Modified:

                        object idParametroLineaOperacionFormulaUpd = row["IdParametroLineaOperacionFormula"];
                        object idLineaOperacionFormula = row["IdLineaOperacionFormula"];

                        lof = formula.LineaOperacionFormulaCollection.Find("IdOperacion", row["IdOperacion"]);
                        if (lof == null)
                        {
                            // A modified row whose operation is not on the formula gets a new
                            // operation line, as an added row does.
                            lof = AddOperacion(formula, row);
                        }
                        else if (!lof.ParametroLineaOperacionFormulaCollection.IsLoaded)
                        {
                            lof.ParametroLineaOperacionFormulaCollection = ParametroLineaOperacionFormulaService.Instance.GetByIdLineaOperacionFormula(lof.IdLineaOperacionFormula);
                        }
                        parametroLineaOperacion = lof.ParametroLineaOperacionFormulaCollection.Find("IdParametroLineaOperacionFormula", idParametroLineaOperacionFormulaUpd);
                        EntityUtil.CopyEntityValues(row, parametroLineaOperacion);
                        break;
                }
            }
        }

        /// <summary>
        /// Creates an operation line for the formula from the row, writes its id into the row and
        /// adds it to the formula. Formula values are copied before row values, then IdSysFormula
        /// and Unidades = 1 are forced.
        /// </summary>
        private LineaOperacionFormula AddOperacion(Formula formula, DataRowView row)
        {
            LineaOperacionFormula lineaOperacion = AppService.Create<LineaOperacionFormula>();
            row["IdLineaOperacionFormula"] = lineaOperacion.IdLineaOperacionFormula;
            EntityUtil.CopyEntityValues(formula, lineaOperacion);
            EntityUtil.CopyEntityValues(row, lineaOperacion);
            
            lineaOperacion.IdSysFormula = formula.IdSysFormula;
            lineaOperacion.Unidades = 1;
            formula.LineaOperacionFormulaCollection.Add(lineaOperacion);
            return lineaOperacion;
        }

        #endregion



        #region Inicia

        /// <summary>
        /// Genera una OPG para un lote de origen a partir de un articulo orígen
        /// </summary>
        public GPOperacionGranulacion IniciaOrigen(long idSysArticulo, int idSysSiloOrigen, int idSysSiloDestino)
        {
            return IniciaOrigen(idSysArticulo, idSysSiloOrigen, idSysSiloDestino, null);
        }

        /// <summary>
        /// Genera una OPG para un lote de origen a partir del articulo orígen
        /// </summary>
        public GPOperacionGranulacion IniciaOrigen(long idSysArticulo, int idSysSiloOrigen, int idSysSiloDestino, int? idNode)
        {
            // The operation is built from the article and silos, then Inicia saves it with its OF.
            var opg =  GenerateFromArticuloOrigen(idSysArticulo, idSysSiloOrigen, idSysSiloDestino, idNode);

            return Inicia(opg);
        }

        /// <summary>
        /// Genera una OPG para un lote de origen a partir de una formula dada
        /// </summary>
        public GPOperacionGranulacion IniciaFormula(long idSysFormula, int idSysSiloOrigen, int idSysSiloDestino)
        {
            return IniciaFormula(idSysFormula, idSysSiloOrigen, idSysSiloDestino, null);
        }

        /// <summary>
        /// Genera una OPG para un lote de origen a partir de una formula dada
        /// </summary>
        public GPOperacionGranulacion IniciaFormula(long idSysFormula, int idSysSiloOrigen, int idSysSiloDestino, int? idNode)
        {
            return IniciaFormula(idSysFormula, idSysSiloOrigen, idSysSiloDestino, idNode, null);
        }

        /// <summary>
        /// Genera una OPG para un lote de origen a partir de una formula dada.
        /// </summary>
        public GPOperacionGranulacion IniciaFormula(long idSysFormula, int idSysSiloOrigen, int idSysSiloDestino, int? idNode, long? idOF)
        {
            // idOF goes on to GenerateFromFormula; the shorter overloads pass null for idNode and
            // idOF.
            var opg = GenerateFromFormula(idSysFormula, idSysSiloOrigen, idSysSiloDestino, idNode, idOF);

            return Inicia(opg);
        }

        /// <summary>
        /// A null result from either generator becomes an exception, so the saves below always get
        /// an operation.
        /// </summary>
        private GPOperacionGranulacion Inicia(GPOperacionGranulacion opg)
        {
            if (opg == null)
            {
                throw new Exception("No se ha podido generar la operación de granulación");
            }


            using (var ts = new AxTransaction())
            {

                OFService.Instance.Save(opg.IdOFSource);

                // Operation parameters for the OF are generated only for a new operation, so an
                // operation that is already stored gets none from here.
                if (opg.IsNew)
                {
                    ParametroLineaOperacionOFService.Instance.Save(GenerateOperationParameters(opg.IdOFSource, opg.IdNode));
                }

                // this.Save resolves the OF again through GetOF and opens its own AxTransaction
                // while this one is open.
                this.Save(opg);

                ts.Complete();
            }
            return opg;
        }

        #endregion


        /// <summary>
        /// Returns without doing anything when no operation has the id. A null silo argument falls
        /// back to the operation's destination silo; with both null, Value throws.
        /// </summary>
        public void InicializaSiloLote(Int64 IdGranulacion, int? idSysSiloDestino = null)
        {
            GPOperacionGranulacion operacionGranulacion = Instance.GetByIdGranulacion(IdGranulacion);
            if (operacionGranulacion == null)
            {
                return;
            }

            idSysSiloDestino = idSysSiloDestino ?? operacionGranulacion.IdSysSiloDestino;

            // Continuous generation runs before the consumption is added, both between the origin
            // silo and the chosen destination.
            GeneraContinuo(operacionGranulacion.IdGranulacion, 1, 1, operacionGranulacion.IdSysSiloOrigen, idSysSiloDestino.Value, false);
            AddConsumo(operacionGranulacion.IdGranulacion, operacionGranulacion.IdSysArticulo, 1, operacionGranulacion.IdSysSiloOrigen, idSysSiloDestino.Value);
        }



        #region Genera

        /// <summary>
        /// Loads the operation by id and throws when it does not exist, so GeneraInternal always
        /// receives an operation; the loaded operation is returned.
        /// </summary>
        public GPOperacionGranulacion Genera(Int64 idGranulacion, decimal unidades, int idSysAlmacenOrigen, int idSysAlmacenDestino, bool finaliza)
        {
            GPOperacionGranulacion granulacion = this.GetByIdGranulacion(idGranulacion);
            if (granulacion == null)
            {
                throw new Exception("Debe indicar una operación de granulación válida");
            }

            Genera(granulacion, unidades, idSysAlmacenOrigen, idSysAlmacenDestino, finaliza);

            return granulacion;
        }

        /// <summary>
        /// For a caller that already holds the operation; it is passed to GeneraInternal as is,
        /// without a null check.
        /// </summary>
        public void Genera(GPOperacionGranulacion granulacion, decimal unidades, int idSysAlmacenOrigen, int idSysAlmacenDestino, bool finaliza)
        {
            GeneraInternal(granulacion, unidades, idSysAlmacenOrigen, idSysAlmacenDestino, finaliza);
        }
        #endregion
    }

}
