/*
 * Keeps each GPOrdenProduccion in step with the OF entity behind it. The table-based saves copy
 * editor DataTable changes onto OF lines, operation lines, their parameters and GPComposicionOP
 * rows. They then write the OF and the order together in one AxTransaction, and create GPBatch
 * records after the commit when dosing is manual. Generation methods fill those same tables from a
 * formula, an order line (LineasPedidos) or pack recipes, and feed them back into Save. Other
 * methods push production states to LineasPedidos and Pedidos through SQL, check programmed
 * incompatibilities against the previous or next order on the same node, verify dosifier weight
 * limits and run parameter lookups. A lazily created shared instance is exposed through Instance.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Adds order-specific behaviour on top of GPOrdenProduccionServiceBase. The inherited
	/// GetByIdOP and GetByIdOF lookups and the plain Save and Delete are what the overrides and
	/// helpers here wrap.
	/// </summary>
	[CLSCompliant(true)]
	public class GPOrdenProduccionService : GPOrdenProduccionServiceBase
	{
        /// <summary>
        /// Creates the shared instance on the first read and hands back that same object on every
        /// later read.
        /// </summary>
        public static GPOrdenProduccionService Instance
        {
            get
            {
                if (instance == null)
                    instance = new GPOrdenProduccionService();

                return instance;
            }
        }

        /// <summary>
        /// Backing store for Instance. Several lookups below (the GetByIdOP calls in the
        /// incompatibility checks and the queue readers) go through this field directly instead of
        /// through this.
        /// </summary>
        private static GPOrdenProduccionService instance;

        /// <summary>
        /// Series name passed with 4 to GetLoteCalculado. GetOF uses it when a new OF has no
        /// operation-specific or caller-supplied lot to start from, and as the last fallback when a
        /// calculated lot comes back empty.
        /// </summary>
        public const string SERIELOTEOF = "GP_LOTEOF";

        #region Implementación personalizada de métodos de servicio

        /// <summary>
        /// Loads the order by id and passes it to the entity overload, so the incompatibility
        /// check, the unlinking from the order line and the OF removal all apply.
        /// </summary>
        public override bool Delete(long _idOP)
        {
            return this.Delete(this.GetByIdOP(_idOP));
        }

        /// <summary>
        /// Deletes an order only after confirming that its removal keeps the incompatibility rules
        /// intact for the next order on the node. The check runs before the transaction opens and
        /// throws IncompatibilityException on failure, so nothing is deleted in that case.
        /// </summary>
        public override bool Delete(GPOrdenProduccion entity)
        {
            bool result = false;

            //Comprobsamos si se puede borrar
            CheckCompatibilityBetweenPreviousAndNextOrdersTo(entity);

            // Composition rows, the order-line link, the order and its OF are removed in one
            // transaction; if any step throws, Complete is never reached.
            using (AxTransaction tx = new AxTransaction())
            {
                //Se borra la composición
                QueryService.ExecuteNonQuery("DELETE FROM GPComposicionOP WHERE IdOP=" + entity.IdOP.ToString());
                //Se desasigna de la orden
                this.DesasignaOPPedidoByOP(entity.IdOP);

                // The order row goes only after its GPComposicionOP rows are deleted and
                // DesasignaOPPedidoByOP has reset the linked order line. That reset joins through
                // this row's IdLineaPedido, so it must run while the row still exists. FullDelete
                // then removes the OF whose id was read from the entity.
                result = base.Delete(entity);
                //Se borra también la OF
                OFService.Instance.FullDelete(entity.IdOF);

                tx.Complete();
            }

            // Reports only what base.Delete returned for the order row.
            return result;
        }

        /// <summary>
        /// Entity-only save with automatic dosing.
        /// </summary>
        public override GPOrdenProduccion Save(GPOrdenProduccion entity)
        {
            return this.Save(entity, false);
        }

        /// <summary>
        /// Prepares the formula for the entity-only save. Unchanged entities return at once without
        /// any lookup. Otherwise both IdSysArticulo and IdSysFormula must be set, the article
        /// source is loaded when missing, and the formula is fetched together with its LineaFormula
        /// and LineaOperacionFormula collections before the three-argument Save runs.
        /// </summary>
        public GPOrdenProduccion Save(GPOrdenProduccion entity, bool dosificacionManual)
        {
            //Sólo guardamos si hay cambios. En este caso la entidad ya viene lo suficientemente rica como para saber que tipo de 
            //modificación es (o simplemente cancelar la operación)
            if (!entity.IsDirty) { return entity; }

            Formula receta = null;

            // A missing value in either id raises the same article message, even when only the
            // formula id is absent.
            if (!entity.IdSysArticulo.HasValue || !entity.IdSysFormula.HasValue) { throw new Exception("No se ha informado el artículo"); }

            // Filled only when absent, so an article object the caller attached is kept.
            if (entity.IdSysArticuloSource == null)
                entity.IdSysArticuloSource = GPArticuloService.Instance.GetByIdSysArticulo(entity.IdSysArticulo.Value);

            //La receta
            receta = FormulaService.Instance.GetByIdSysFormula(entity.IdSysFormula.Value);
            // Stops before any write when the formula id points to nothing.
            if (receta == null) { throw new Exception("No se ha encontrado la receta"); }
            receta.LineaFormulaCollectionGetByIdSysFormula = LineaFormulaService.Instance.GetByIdSysFormula(receta.IdSysFormula);
            receta.LineaOperacionFormulaCollection = LineaOperacionFormulaService.Instance.GetByIdSysFormula(receta.IdSysFormula);

            //La guardamos
            return this.Save(entity, receta, dosificacionManual);
		}

        /// <summary>
        /// Guards against a formula that contains its own product: any live composition row whose
        /// IdSysFormulaArticulo equals the order's IdSysFormula throws. For example, order formula
        /// 57 with a row holding 57 fails, while a row holding 12, or nothing, passes.
        /// </summary>
        private void ComprobarMismoIngrediente(DataTable composicion, GPOrdenProduccion entity)
        {
            foreach (DataRow row in composicion.Rows)
            {
                // Deleted rows are skipped because reading a field from a deleted DataRow's
                // current version throws in ADO.NET.
                if (row.RowState != DataRowState.Deleted)
                {
                    long idSysFormula;
                    // DBNull prints as an empty string, which TryParse rejects, so rows without a
                    // formula article never match.
                    if (long.TryParse(row["IdSysFormulaArticulo"].ToString(), out idSysFormula))
                    {
                        if (entity.IdSysFormula == idSysFormula)
                        {
                            throw new Exception("La formula de un artículo no puede contener el mismo artículo.");           
                        }
                    }
                }            
            }
        }

        /// <summary>
        /// Saves with automatic dosing using a formula that is already loaded.
        /// </summary>
        public GPOrdenProduccion Save(GPOrdenProduccion entity, Formula formula)
        {
            return this.Save(entity, formula, false);
        }

        /// <summary>
        /// Saves only the order and its OF, with no composition or parameter tables. GetOF reuses
        /// the attached or stored OF, or builds a new one from the formula, and refreshes its
        /// Unidades and EstadoOF before both objects are written together.
        /// </summary>
        public GPOrdenProduccion Save(GPOrdenProduccion entity, Formula formula, bool dosificacionManual)
        {
            //Sólo guardamos si hay cambios. El este caso la entidad ya viene lo suficientemente rica como para saber que tipo de 
            //modificación es (o simplemente cancelar la operación)
            if (!entity.IsDirty) { return entity; }

            //La of
            OF of = this.GetOF(entity, formula, dosificacionManual);


            //Se guarda of + entidad
            using (AxTransaction tx = new AxTransaction())
            {
                // The OF is written before the order inside the same transaction. IdOFSource is
                // pointed at it afterwards so callers see the saved object.
                OFService.Instance.Save(of);

                //Se guarda la entidad
                base.Save(entity);
                entity.IdOFSource = of;

                tx.Complete();
            }

            return entity;
        }

        /// <summary>
        /// These overloads only fill in defaults: an empty ParametroOF list, automatic dosing, not
        /// medicado, operation Dosificacion and no lot. All of them end in the nine-argument Save
        /// below.
        /// </summary>
        public GPOrdenProduccion Save(GPOrdenProduccion entity, DataTable composicion, DataTable parametros, DataTable parametrosComposicion)
        {
            return this.Save(entity, composicion, parametros, parametrosComposicion, new TList<ParametroOF>(), false);
        }
        public GPOrdenProduccion Save(GPOrdenProduccion entity, DataTable composicion, DataTable parametros, DataTable parametrosComposicion, TList<ParametroOF> parametrosOF)
        {
            return this.Save(entity, composicion, parametros, parametrosComposicion, parametrosOF, false);
        }
        public GPOrdenProduccion Save(GPOrdenProduccion entity, DataTable composicion, DataTable parametros, DataTable parametrosComposicion, bool dosificacionManual)
        {
            return this.Save(entity, composicion, parametros, parametrosComposicion, dosificacionManual, false);
        }
        public GPOrdenProduccion Save(GPOrdenProduccion entity, DataTable composicion, DataTable parametros, DataTable parametrosComposicion, bool dosificacionManual, bool medicado)
        {
            return this.Save(entity, composicion, parametros, parametrosComposicion, dosificacionManual, medicado, (int)GPOperaciones.Dosificacion);
        }
        /// <summary>
        /// Internal overload that lets callers inside the assembly choose the operation; the
        /// formula-based GenerateFromArticulo passes its operation through here.
        /// </summary>
        internal GPOrdenProduccion Save(GPOrdenProduccion entity, DataTable composicion, DataTable parametros, DataTable parametrosComposicion, bool dosificacionManual, bool medicado, int operacion)
        {
            return this.Save(entity, composicion, parametros, parametrosComposicion, new TList<ParametroOF>(), dosificacionManual, medicado, operacion);
        }
        public GPOrdenProduccion Save(GPOrdenProduccion entity, DataTable composicion, DataTable parametros, DataTable parametrosComposicion, TList<ParametroOF> parametrosOF, bool dosificacionManual)
        {
            return this.Save(entity, composicion, parametros, parametrosComposicion, parametrosOF, dosificacionManual, false, (int)GPOperaciones.Dosificacion);
        }
        public GPOrdenProduccion Save(GPOrdenProduccion entity, DataTable composicion, DataTable parametros, DataTable parametrosComposicion, TList<ParametroOF> parametrosOF, bool dosificacionManual, bool medicado, int idOperacion)
        {
            return Save(entity, composicion, parametros, parametrosComposicion, parametrosOF, dosificacionManual, medicado, idOperacion, null);
        }

        /// <summary>
        /// Applies editor changes to the order. Validations run first. The views of added, deleted
        /// and modified rows then drive SaveIngredientes, SaveParametros and
        /// SaveParametrosIngredientes against the OF's freshly reloaded collections. Everything is
        /// written in one transaction, manual batches are saved after it commits, and the three
        /// tables are accepted last.
        /// </summary>
        public GPOrdenProduccion Save(GPOrdenProduccion entity, DataTable composicion, DataTable parametros, DataTable parametrosComposicion, TList<ParametroOF> parametrosOF, bool dosificacionManual, bool medicado, int idOperacion, string IdLote)
        {
            // The previous-order incompatibility check runs only for new orders with automatic
            // dosing. The pack check runs on every save and returns at once when the order has no
            // PackMedicadoOF entries.
            if (entity.IsNew && !dosificacionManual)
            {
                this.CheckCompatibilityWithPreviousOrder(entity, composicion);
            }
            this.CheckCompatibilityWithPreviousOrderPM(entity, composicion);


            // Comprobar que no es el mismo artículo
            string[] valorpermitirmismoingrediente = ParametroAplicacionService.Instance.GetValueByNombreParametro("PERMITIRMISMOINGREDIENTE");
            // The same-article check is skipped only when the PERMITIRMISMOINGREDIENTE application
            // parameter exists and its first value is exactly SI. A missing or empty value, or any
            // other text such as si or NO, keeps the check.
            if (valorpermitirmismoingrediente == null || valorpermitirmismoingrediente.Length == 0)
            {
                ComprobarMismoIngrediente(composicion, entity);
            }
            else if (valorpermitirmismoingrediente.Length > 0)
            {
                if (valorpermitirmismoingrediente[0].Equals("SI") == false)
                {
                    ComprobarMismoIngrediente(composicion, entity);
                }
            }

            //La composición es la clave desde la interfaz de trabajo
            DataView changes = new DataView(composicion, null, null, DataViewRowState.Added | DataViewRowState.Deleted | DataViewRowState.ModifiedCurrent);

            // Each view holds only Added, Deleted and ModifiedCurrent rows. A DataRowView over a
            // deleted row reads the original version, which is how the savers below can still read
            // ids from removed rows.
            DataView changesParams = new DataView(parametros, null, null, DataViewRowState.Added | DataViewRowState.Deleted | DataViewRowState.ModifiedCurrent);
            // When neither the entity nor parametrosOF is dirty and all three views are empty, the
            // method returns before loading anything, so an untouched editor save runs no queries.
            DataView changesParamsIngredientes = new DataView(parametrosComposicion, null, null, DataViewRowState.Added | DataViewRowState.Deleted | DataViewRowState.ModifiedCurrent);

            //Añadiendo porque al aplicar coste en NP se guardaba tras modificar la cantidad de NP
            if (   !entity.IsDirty && !parametrosOF.IsDirty
                && (changes == null || changes.Count == 0)
                && (changesParams == null || changesParams.Count == 0)
                && (changesParamsIngredientes == null || changesParamsIngredientes.Count == 0)
               )
                return entity;

            //La receta
            Formula formula = FormulaService.Instance.GetByIdSysFormula(entity.IdSysFormula.Value);

            // Checked after the change test so the formula lookup happens only when something is
            // saved; a null IdSysFormula would already have thrown on .Value in the line above.
            if (formula == null) { throw new Exception("No se ha encontrado la receta"); }

            //A la orden de producción le asignamos una of "anónima"
            entity.IdOFSource = this.GetOF(entity, entity.Porcentaje, formula, dosificacionManual, IdLote, null);
            // GetOF calculates a lot only when it builds a new OF, so for an existing OF a
            // differing IdLote from the caller is written here instead. For example, a stored lot
            // A-1 with IdLote A-2 leaves the OF holding A-2.
            if (!String.IsNullOrEmpty(IdLote) && entity.IdOFSource != null && !entity.IdOFSource.IdLote.Equals(IdLote))
            {
                entity.IdOFSource.IdLote = IdLote;
            }
            //Recuperamos la of actualizada
            OF of = (entity.IdOFSource ?? OFService.Instance.GetByIdOF(entity.IdOF));
            // Attaches the formula object to the OF when it is not loaded yet.
            if (of.IdSysFormulaSource == null)
                of.IdSysFormulaSource = FormulaService.Instance.GetByIdSysFormula(of.IdSysFormula.Value);

            // Both collections are reloaded from storage before any row change is applied. Find
            // calls by IdLineaOF or IdOperacion therefore see the saved lines, and any unsaved
            // collections previously attached to the OF are replaced.
            of.LineaOFCollectionGetByIdOF = LineaOFService.Instance.GetByIdOF(of.IdOF);
            of.LineaOperacionOFCollection = LineaOperacionOFService.Instance.GetByIdOF(of.IdOF);

            //La composición de la op
            entity.GPComposicionOPCollection = GPComposicionOPService.Instance.GetByIdOP(entity.IdOP);

            //Guardamos la composición
            if (changes.Count > 0)
                SaveIngredientes(of, entity, changes, dosificacionManual);

            //Comprobar localmente la capacidad de las basculas
            VerificarCapacidadBasculas(entity, composicion);
            // Runs after SaveIngredientes and VerificarCapacidadBasculas. Grouping units are
            // recalculated over the updated lines, and the OF quantity is then derived from its
            // ingredients. SaveParametros next receives Lotes as the operation-line count for
            // manual dosing and 1 otherwise.
            LineaOFService.Instance.UpdateUnidadesAgrupacion(of.LineaOFCollectionGetByIdOF);
            OFService.Instance.UpdateQuantityFromIngredients(of);


            //Guardamos parámetros
            if (changesParams.Count > 0)
                SaveParametros(of, dosificacionManual ? entity.Lotes : 1, entity.IdNode, changesParams);


            //Guardamos parámetros por ingrediente
            if (changesParamsIngredientes.Count > 0)
                SaveParametrosIngredientes(of, changesParamsIngredientes);


            // Both lists stay null with automatic dosing; the post-commit block reads them only
            // under the same flag.
            TList<GPBatch> batches = null;
            TList<ParteOF> partesOF = null;

            //Pasándolo a aqui porque necesita las nuevas líneas
            if (dosificacionManual)
            {
                //Enviar a la MES para que se ejecute
                batches = new TList<GPBatch>();
                partesOF = new TList<ParteOF>();
                // One GPBatch per Lote. Batch k and its ParteOF sit at index k in both lists so
                // the later save pairs them. With Lotes = 3 the loop makes three batches, each
                // with its ParteOF tagged with the order's IdNode.
                for (int i = 0; i < entity.Lotes; i++)
                {
                    // Created here but saved only after the order and OF commit below.
                    GPBatch batch = GPBatchService.Instance.CreateBatchManual(entity, IdLote);
                    batches.Add(batch);
                    batch.IdParteOFSource.IdNode = entity.IdNode;
                    partesOF.Add(batch.IdParteOFSource);
                }
            }

            // Guardar la OF y la OP de una sola vez
            using (AxTransaction tx = new AxTransaction(entity, entity.GPComposicionOPCollection))
            {
                // Items marked with MarkToDelete in SaveIngredientes are removed first,
                // composition rows before OF lines. Only then are the OF and its collections
                // saved.
                foreach (GPComposicionOP cmp in entity.GPComposicionOPCollection)
                {
                    //Borramos los expulsaos
                    if (cmp.IsDeleted)
                    {
                        GPComposicionOPService.Instance.Delete(cmp);
                    }
                }

                foreach (LineaOF lof in of.LineaOFCollectionGetByIdOF)
                {
                    //Borramos los expulsaos
                    if (lof.IsDeleted)
                    {
                        LineaOFService.Instance.Delete(lof);
                    }
                }

                //Guardamos la of calcuada
                OFService.Instance.Save(of);
                // Operation lines are saved before their parameters and OF lines before theirs, so
                // each parameter collection is written after the line that owns it.
                LineaOperacionOFService.Instance.Save(of.LineaOperacionOFCollection);
                foreach (LineaOperacionOF line in of.LineaOperacionOFCollection)
                {
                    ParametroLineaOperacionOFService.Instance.Save(line.ParametroLineaOperacionOFCollection);
                }
                LineaOFService.Instance.Save(of.LineaOFCollectionGetByIdOF);
                foreach (LineaOF line in of.LineaOFCollectionGetByIdOF)
                {
                    ParametroLineaOFService.Instance.Save(line.ParametroLineaOFCollection);
                }

                // Every ParametroOF gets this OF's id, including those that GenerateFromArticulo
                // created from formula parameters without one.
                foreach (ParametroOF parametro in parametrosOF)
                {
                    parametro.IdOF = of.IdOF;
                }
                ParametroOFService.Instance.Save(parametrosOF);

                //Guardamos la entidad
                base.Save(entity);

                // Composition rows are saved last, after the order they belong to.
                GPComposicionOPService.Instance.Save(entity.GPComposicionOPCollection);

                tx.Complete();
             }

            // Batches are saved after the commit, one at a time. A failure is logged and its
            // message collected, and i, which counts only successful saves, is passed along with
            // Lotes. With Lotes = 3 and the second batch failing, the first batch gets i = 1 and
            // the third gets i = 2. The method then throws even though the order and OF are
            // already stored.
            if (dosificacionManual)
            {
                // Starts as null; concatenating a string onto null yields just that string, so the
                // first error still appends cleanly.
                string errores = null;
                int i = 1;
                for (int k = 0; k < batches.Count; k++)
                {
                    GPBatch batch = batches[k];
                    try
                    {
                        GPBatchService.Instance.Save(batch, partesOF[k], i, entity.Lotes);
                        i++;
                    }
                    catch (Exception ex)
                    {
                        // Logs and reports the inner exception when there is one, otherwise the
                        // exception itself.
                        AltrixApp.Logger.Error(ex.InnerException ?? ex);
                        errores += System.Environment.NewLine + (ex.InnerException != null ? ex.InnerException.Message : ex.Message);
                    }
                }

                if (!String.IsNullOrEmpty(errores))
                {
                    // The message joins every collected error after the OF id.
                    throw new Exception(string.Format("Error en producción OF({0}): {1}", of.IdOF, errores));
                }
                // Reached only when every batch saved without an exception.
                OFService.Instance.ComprobarPacks(of);
            }

            //Necesitamos refrescar los parámetros grabados
            composicion.AcceptChanges();
            // With the composition line above, all three tables are accepted. Added and modified
            // rows become Unchanged and deleted rows are dropped, so saving the same tables again
            // finds no changes. This runs only when no earlier step threw.
            parametros.AcceptChanges();
            parametrosComposicion.AcceptChanges();


            return entity;
		}

        /// <summary>
        /// Si existen varias op con la misma of obtenemos una de forma aleatoria (first)
        /// </summary>
        public GPOrdenProduccion GetFirstByIdOF(long idOF)
        {
            // Returns null when no order uses the OF, otherwise the first order that GetByIdOF
            // lists.
            TList<GPOrdenProduccion> ops = this.GetByIdOF(idOF);
            if (ops.Count == 0) { return null; }
            return ops[0];
        }


        /// <summary>
        /// Convenience for GenerateFromFormula: with no entity, GetOF always builds a new OF at 100
        /// percent, with Lotes 1 and no ObservacionesOF.
        /// </summary>
        private OF GetOF(long idSysFormula)
        {
            int cien = 100;
            return this.GetOF(idSysFormula, cien);
        }
        private OF GetOF(long idSysFormula, decimal? porcentaje)
        {
            return this.GetOF(null, porcentaje, FormulaService.Instance.GetByIdSysFormula(idSysFormula), false);
        }

        public OF GetOF(GPOrdenProduccion entity, Formula formula)
        {
            return this.GetOF(entity, entity == null ? (decimal?)null : entity.Porcentaje, formula, false);
        }
        private OF GetOF(GPOrdenProduccion entity, Formula formula, bool dosificacionManual)
        {
            return this.GetOF(entity, entity == null ? (decimal?)null : entity.Porcentaje, formula, dosificacionManual);
        }
        private OF GetOF(GPOrdenProduccion entity, decimal? porcentaje, Formula formula, bool dosificacionManual)
        {
            return this.GetOF(entity, porcentaje, formula, dosificacionManual, null, null);
        }
        private OF GetOF(GPOrdenProduccion entity, decimal? porcentaje, Formula formula, bool dosificacionManual, string IdLote)
        {
            return this.GetOF(entity, porcentaje, formula, dosificacionManual, IdLote, null);
        }
        public OF GetOF(GPOrdenProduccion entity, decimal? porcentaje, Formula formula, bool dosificacionManual, int? IdOperacion)
        {
            return this.GetOF(entity, porcentaje, formula, dosificacionManual, null, IdOperacion);
        }
        /// <summary>
        /// Central builder behind every GetOF overload. It returns the order's attached or stored
        /// OF when there is one, otherwise a new OF filled from the formula and the order. In both
        /// cases it resets Unidades and, when an order is given, EstadoOF.
        /// </summary>
        private OF GetOF(GPOrdenProduccion entity, decimal? porcentaje, Formula formula, bool dosificacionManual, string IdLote, int? IdOperacion)
        {
            OF of = null;

            if (entity != null)
            {
                // An attached IdOFSource wins over the stored OF, so any unsaved changes on it are
                // kept.
                of = entity.IdOFSource ?? OFService.Instance.GetByIdOF(entity.IdOF);
            }

            if (of == null)
            {
                // The new OF is created with the order's current IdOF passed under the IdOF key,
                // or with an empty dictionary when there is no order.
                of = AppService.Create<OF>(entity != null ? new Dictionary<string, string> { { "IdOF", entity.IdOF.ToString() } } : new Dictionary<string, string>());
                of.IdArticulo = formula.IdArticulo;
                // Lot selection for a new OF. Dosificacion, Pesado and Granceado map to the
                // prefixes F, S and G and use the calculated lot with the order's node. Any other
                // operation uses F when the caller gave IdLote and the GP_LOTEOF series otherwise.
                // For example, Pesado with a null IdLote calls GetLoteCalculado with S.
                if (IdOperacion != null)
                {
                    string ultimaoperacion = "";
                    switch (IdOperacion.Value)
                    {
                        case (int)GPOperaciones.Dosificacion:
                            ultimaoperacion = "F";
                            break;
                        case (int)GPOperaciones.Pesado:
                            ultimaoperacion = "S";
                            break;
                        case (int)GPOperaciones.Granceado:
                            ultimaoperacion = "G";
                            break;
                    }
                    if (!String.IsNullOrEmpty(ultimaoperacion))
                        of.IdLote = GPArticuloService.Instance.GetLoteCalculado(ultimaoperacion, DateTime.Now, of, null, IdLote, entity.IdNode);
                    else
                    {
                        if (!String.IsNullOrEmpty(IdLote))
                        {
                            of.IdLote = GPArticuloService.Instance.GetLoteCalculado("F", DateTime.Now, of, null, IdLote, entity.IdNode);
                        }
                        else
                        {
                            of.IdLote = GPArticuloService.Instance.GetLoteCalculado(SERIELOTEOF, 4);
                        }
                    }
                    // Any calculated lot that comes back null or empty falls back to the GP_LOTEOF
                    // series.
                    if (String.IsNullOrEmpty(of.IdLote))
                    {
                        of.IdLote = GPArticuloService.Instance.GetLoteCalculado(SERIELOTEOF, 4);
                    }
                }
                else if (String.IsNullOrEmpty(IdLote))
                    of.IdLote = GPArticuloService.Instance.GetLoteCalculado(SERIELOTEOF, 4);
                else
                    of.IdLote = GPArticuloService.Instance.GetLoteCalculado("F", DateTime.Now, of, null, IdLote, entity.IdNode);
                // Without an operation, the lot comes from the GP_LOTEOF series when IdLote is
                // empty and from the F calculation otherwise. The OF then takes its formula id,
                // base unit and formula object.
                of.IdSysFormula = formula.IdSysFormula;
                of.IdUnidadBase = formula.IdUnidadBase;
                of.IdSysFormulaSource = formula;
                // A new OF starts with no quality inspection, a sampling frequency of zero and
                // depth 0.
                of.InspeccionCC = false;
                of.FrecuenciaMuestreo = 0;
                of.NodeDepth = 0;
                of.ObservacionesOF = entity != null ? entity.ObservacionesOF : null;
                // Without an order, the OF has a single Lote.
                of.Lotes = entity != null ? entity.Lotes : 1;
                // Percentage comes from the argument, else from the order, else 100. For example,
                // a null argument with an order at 80 gives 80, and a null argument with no order
                // gives 100.
                of.Porcentaje = porcentaje != null ? porcentaje.Value : entity != null ? entity.Porcentaje : 100;
                // The order's own PackMedicadoOF objects are added to the new OF's collection.
                if (entity != null)
                {
                    foreach (PackMedicadoOF pm in entity.PackMedicadoOFCollection)
                        of.PackMedicadoOFCollection.Add(pm);
                }
            }

            // Applies to new and existing OFs alike. Manual dosing scales the formula quantity by
            // percentage and Lotes: Unidades 2000 at 50 percent with 3 Lotes gives 2000 × 0.5 × 3
            // = 3000. Otherwise the OF gets the formula's Unidades unchanged.
            if (dosificacionManual && entity != null)
                of.Unidades = formula.Unidades * (entity.Porcentaje / 100) * entity.Lotes;
            else
                of.Unidades = formula.Unidades;

            // An order flagged EnCurso puts the OF in Abierta and any other order puts it in
            // Iniciada, replacing whatever state the object held. SetOrdenEnCurso makes the same
            // Iniciada-to-Abierta move in SQL.
            if (entity != null)
                of.EstadoOF = entity.EnCurso ? (int)EstadoOF.Abierta : (int)EstadoOF.Iniciada;

            return of;
        }

        /// <summary>
        /// Para uso de los porcentajes en el tiempo de carga, guardamos el percentage de forma diferente
        /// </summary>
        private void SaveIngredientes(OF of, GPOrdenProduccion op, DataView changes, bool dosificacionManual)
        {
            // Turns each changed composition row into OF line changes. Added rows get an operation
            // line (found by IdOperacion or created), a new LineaOF and, with automatic dosing, a
            // GPComposicionOP. Deleted rows only mark objects, which the Save transaction then
            // removes. Modified rows copy their values back onto the existing objects.
            foreach (DataRowView iRow in changes)
            {
                switch (iRow.Row.RowState)
                {
                    case DataRowState.Added:
                        // The OF id and, below, the new line ids are written back into the row so
                        // later saves of the same table, and SaveParametrosIngredientes, can find
                        // these objects.
                        iRow["IdOF"] = of.IdOF;
                        LineaOperacionOF operationLine = of.LineaOperacionOFCollection.Find("IdOperacion", iRow["IdOperacion"]);
                        if (operationLine == null)
                            operationLine = this.AddOperacion(of, dosificacionManual ? op.Lotes : 1, op.IdNode, iRow);

                        iRow["IdLineaOperacionOF"] = operationLine.IdLineaOperacionOF;

                        //Creamos un nuevo lineaof
                        LineaOF lof = AppService.Create<LineaOF>();
                        iRow["IdLineaOF"] = lof.IdLineaOF;

                        //copiamos los datos
                        EntityUtil.CopyEntityValues(of, lof);
                        // Row values are copied after the OF's, so the row wins on any shared
                        // field.
                        EntityUtil.CopyEntityValues(iRow, lof);
                        // un null en un datarowview siempre se recupera como DBNull, si ocurre esto lo tratamos de forma especial para evitar que explote la conversión a nullable int
                        lof.IdReceta = iRow["IdPackMedicado"] == DBNull.Value ? (int?)null : iRow["IdPackMedicado"] as int?;
                        // Keeps the unscaled formula quantities before manual scaling. Example:
                        // UnidadesPorAgrupacion 10 at Porcentaje 80 becomes 8, and with an
                        // operation line whose Unidades is 3 the line's Unidades is 24. With
                        // automatic dosing it stays 10 and gives 30.
                        lof.UnidadesPorFormula = lof.UnidadesPorAgrupacion;
                        lof.UnidadesFormula = lof.UnidadesAgrupacion;
                        if (dosificacionManual)
                            lof.UnidadesPorAgrupacion *= op.Porcentaje / 100;
                        lof.Unidades = lof.UnidadesPorAgrupacion *  operationLine.Unidades;
                        of.LineaOFCollectionGetByIdOF.Add(lof);
                        //Creamos el registro en la composición de la orden
                        if (!dosificacionManual)
                            this.GenerateComposicionOP(op, iRow, lof.UnidadesPorAgrupacion);
                        break;

                    case DataRowState.Deleted:
                        object idStamp = iRow["IdLineaOF"];
                        // The id comes from the row's original version; the line and its matching
                        // composition row are only marked here.
                        if (idStamp != null)
                        {
                            LineaOF toDel = of.LineaOFCollectionGetByIdOF.Find("IdLineaOF", idStamp);
                            toDel.MarkToDelete();
                            //En caso de eliminar el ingrediente también eliminamos la composición
                            if (!dosificacionManual)
                            {
                                GPComposicionOP toDelCOP = op.GPComposicionOPCollection.Find("IdLineaOF", idStamp);
                                if (toDelCOP != null)
                                    toDelCOP.MarkToDelete();
                            }
                        }
                        break;

                    // Modified rows overwrite the existing line's fields from the row. With
                    // automatic dosing, Unidades is recalculated from the operation line found by
                    // the row's IdLineaOperacionOF, and the composition row is synced to the same
                    // total. Under manual dosing only the field copy happens.
                    case DataRowState.Modified:
                        object idLOF = iRow["IdLineaOF"];
                        object idLOperacion = iRow["IdLineaOperacionOF"];
                        LineaOF mlof = of.LineaOFCollectionGetByIdOF.Find("IdLineaOF", idLOF);
                        EntityUtil.CopyEntityValues(iRow, mlof);
                        // un null en un datarowview siempre se recupera como DBNull, si ocurre esto lo tratamos de forma especial para evitar que explote la conversión a nullable int
                        mlof.IdReceta = iRow["IdPackMedicado"] == DBNull.Value ? (int?)null : iRow["IdPackMedicado"] as int?;

                        LineaOperacionOF operacionLine = of.LineaOperacionOFCollection.Find("IdLineaOperacionOF", idLOperacion);
                        if (!dosificacionManual)
                        {
                            mlof.Unidades = mlof.UnidadesPorAgrupacion * operacionLine.Unidades;
                            GPComposicionOP cop = op.GPComposicionOPCollection.Find("IdLineaOF", idLOF);
                            if (cop != null)
                            {
                                EntityUtil.CopyEntityValues(iRow, cop);
                                cop.Unidades = mlof.Unidades;
                            }
                        }
                        break;
                }
            }

        }
 
        //Fórmula anónima sólo para clones, no admite Parámetros por ingrediente (desde los UI no se pueden solicitar)
        private void SaveParametros(OF of, int operaciones, int? idNode, DataView changes)
        {
            // Applies changed operation-parameter rows to the OF's operation lines, always
            // locating the line by the row's IdOperacion. operaciones is the Unidades given to any
            // operation line this method has to create.
            foreach (DataRowView iRow in changes)
            {
                switch (iRow.Row.RowState)
                {
                    case DataRowState.Added:
                        LineaOperacionOF operacionLine = of.LineaOperacionOFCollection.Find("IdOperacion", iRow["IdOperacion"]);
                        // For an existing line, its parameters are loaded from storage before
                        // anything is added, so the new parameter joins the stored ones instead of
                        // an unloaded empty collection.
                        if (operacionLine == null)
                            operacionLine = this.AddOperacion(of, operaciones, idNode, iRow);
                        else if (!operacionLine.ParametroLineaOperacionOFCollection.IsLoaded)
                            operacionLine.ParametroLineaOperacionOFCollection = ParametroLineaOperacionOFService.Instance.GetByIdLineaOperacionOF(operacionLine.IdLineaOperacionOF);

                        // The line id and the new parameter id are written back to the row for
                        // later edits.
                        iRow["IdLineaOperacionOF"] = operacionLine.IdLineaOperacionOF;

                        //Creamos un nuevo parámetro
                        ParametroLineaOperacionOF li = AppService.Create<ParametroLineaOperacionOF>();
                        iRow["IdParametroLineaOperacionOF"] = li.IdParametroLineaOperacionOF;

                        //copiamos los datos
                        EntityUtil.CopyEntityValues(iRow, li);
                        operacionLine.ParametroLineaOperacionOFCollection.Add(li);

                        break;

                    // Deleted rows locate the stored parameter through the row's original
                    // IdParametroLineaOperacionOF and only mark it; nothing is written here.
                    case DataRowState.Deleted:
                        object idPLOF = iRow["IdParametroLineaOperacionOF"];
                        object idLOperacion = iRow["IdLineaOperacionOF"];
                        
                        //Con esto evitamos un error que sucedía en el editor de composiciones.
                        if (idPLOF != null)
                        {
                            operacionLine = of.LineaOperacionOFCollection.Find("IdOperacion", iRow["IdOperacion"]);
                            if (!operacionLine.ParametroLineaOperacionOFCollection.IsLoaded)
                                operacionLine.ParametroLineaOperacionOFCollection = ParametroLineaOperacionOFService.Instance.GetByIdLineaOperacionOF(operacionLine.IdLineaOperacionOF);
                            ParametroLineaOperacionOF delPL = operacionLine.ParametroLineaOperacionOFCollection.Find("IdParametroLineaOperacionOF", idPLOF);
                            delPL.MarkToDelete();
                        }
                        break;

                    // Modified rows copy their values onto the parameter found by id in the line's
                    // loaded collection.
                    case DataRowState.Modified:
                        idPLOF = iRow["IdParametroLineaOperacionOF"];
                        idLOperacion = iRow["IdLineaOperacionOF"];
                        operacionLine = of.LineaOperacionOFCollection.Find("IdOperacion", iRow["IdOperacion"]);
                        if (!operacionLine.ParametroLineaOperacionOFCollection.IsLoaded)
                            operacionLine.ParametroLineaOperacionOFCollection = ParametroLineaOperacionOFService.Instance.GetByIdLineaOperacionOF(operacionLine.IdLineaOperacionOF);
                        ParametroLineaOperacionOF modifPL = operacionLine.ParametroLineaOperacionOFCollection.Find("IdParametroLineaOperacionOF", idPLOF);
                        EntityUtil.CopyEntityValues(iRow, modifPL);
                        break;
                }
            }
        }
        

        /// <summary>
        /// Applies changed per-ingredient parameter rows to the OF's lines. Each row is matched to
        /// its LineaOF by IdLineaOF or, failing that, by article and formula article. Rows with no
        /// matching line are skipped without an error.
        /// </summary>
        private void SaveParametrosIngredientes(OF of, DataView changes)
        {
            foreach (DataRowView iRow in changes)
            {
                // Buscamos la fila correspondiente por IdLineaOF.
                long? idLineaOF = iRow["IdLineaOF"] as long?;
                // The as cast gives null for DBNull or for an id boxed as another numeric type,
                // and either case falls back to the alternate-key search.
                LineaOF fila = null;
                if (idLineaOF != null) fila = of.LineaOFCollectionGetByIdOF.Find("IdLineaOF", idLineaOF.Value);

                // Si no tenemos IdLineaOF o no la hemos encontrado en la orden, buscamos por los campos de clave alternativa.
                if (fila == null)
                {
                    // Alternate key: a non-deleted line with the same IdArticulo whose
                    // IdSysFormulaArticulo is either empty on both sides or equal. Because &&
                    // binds tighter than ||, the empty-on-both test and the equality test are the
                    // two alternatives.
                    fila = of.LineaOFCollectionGetByIdOF.Find(match => !match.IsDeleted
                        && match.IdArticulo.Equals(iRow["IdArticulo"])
                        && (
                        !match.IdSysFormulaArticulo.HasValue
                        && iRow["IdSysFormulaArticulo"] == DBNull.Value 
                        || match.IdSysFormulaArticulo.Equals(iRow["IdSysFormulaArticulo"])
                        )
                       );

                    // The found id is written back to the row so the next pass matches directly.
                    if (fila == null) // todavía no lo hemos encontrado -> no lo grabaamos
                        continue;
                    else
                        iRow["IdLineaOF"] = fila.IdLineaOF; // actualizamos el IdLineaOF para next time
                }

                // Stored parameters are loaded before the switch so lookups by name or by id see
                // them.
                if (!fila.ParametroLineaOFCollection.IsLoaded)
                    fila.ParametroLineaOFCollection = ParametroLineaOFService.Instance.GetByIdLineaOF(fila.IdLineaOF);

                switch (iRow.Row.RowState)
                {
                    // An added row reuses a parameter with the same NombreParametro when the line
                    // already has one, leaving that parameter untouched. Only a new name creates a
                    // parameter from the row values.
                    case DataRowState.Added:
                        // Buscamos el parámetro y si no existe, lo creamos
                        ParametroLineaOF pLof = fila.ParametroLineaOFCollection.Find(x => x.NombreParametro == iRow["NombreParametro"].ToString());
                        if (pLof == null)
                        {
                            pLof = AppService.Create<ParametroLineaOF>();
                            iRow["IdParametroLineaOF"] = pLof.IdParametroLineaOF;

                            //copiamos los datos
                            EntityUtil.CopyEntityValues(iRow, pLof);
                            fila.ParametroLineaOFCollection.Add(pLof);
                        }

                        break;

                    case DataRowState.Deleted:
                        object idPLOF = iRow["IdParametroLineaOF"];
                        if (idPLOF != null)
                        {
                            pLof = fila.ParametroLineaOFCollection.Find("IdParametroLineaOF", idPLOF);
                            pLof.MarkToDelete();
                        }

                        break;

                    // Deleted and modified rows address the parameter by IdParametroLineaOF, and
                    // modified rows copy every row value onto it.
                    case DataRowState.Modified:
                        pLof = fila.ParametroLineaOFCollection.Find("IdParametroLineaOF", iRow["IdParametroLineaOF"]);
                        EntityUtil.CopyEntityValues(iRow, pLof);
                        break;
                }
            }
        }

        /// <summary>
        /// Creates an operation line for the OF, copying the OF's values first and the row's values
        /// second, then forcing IdNode and setting Unidades to operaciones. The new id is written
        /// to the row only when the row's table has an IdLineaOperacionOF column.
        /// </summary>
        private LineaOperacionOF AddOperacion(OF of, int operaciones, int? idNode,  DataRowView row)
        {
            //Creamos un nuevo lineaof
            LineaOperacionOF lineaOp = AppService.Create<LineaOperacionOF>();
            if (row.Row.Table.Columns.Contains("IdLineaOperacionOF"))
            {
                row["IdLineaOperacionOF"] = lineaOp.IdLineaOperacionOF;
            }

            //copiamos los datos
            EntityUtil.CopyEntityValues(of, lineaOp);
            EntityUtil.CopyEntityValues(row, lineaOp);
            lineaOp.IdNode = idNode;
            lineaOp.Unidades = operaciones;
            of.LineaOperacionOFCollection.Add(lineaOp);

            return lineaOp;
        }

        /// <summary>
        /// Creates and saves one manual batch per Lote, each save standing on its own with no
        /// shared transaction.
        /// </summary>
        private void SaveDosificacionManual(GPOrdenProduccion entity)
        {
            //Generar los batches
            for (int i = 0; i < entity.Lotes; i++)
            { 
                GPBatch batch = GPBatchService.Instance.CreateBatchManual(entity);

                //Enviar a la MES
                GPBatchService.Instance.Save(batch);
            }
        }

        /// <summary>
        /// These overloads default medicado to false, the operation to Dosificacion and the OF
        /// parameters to a new list; all of them end in the private eight-argument version.
        /// </summary>
        public void GenerateFromArticulo(long idSysFormula, int? idNode, DataTable composicion, DataTable parametros, DataTable parametrosIngredientes)
        {
            this.GenerateFromArticulo(idSysFormula, false, idNode, composicion, parametros, parametrosIngredientes);
        }
        public void GenerateFromArticulo(long idSysFormula, bool medicado, int? idNode, DataTable composicion, DataTable parametros, DataTable parametrosIngredientes)
        {
            this.GenerateFromArticulo(idSysFormula, medicado, idNode, composicion, parametros, parametrosIngredientes, (int)GPOperaciones.Dosificacion);
        }
        public void GenerateFromArticulo(long idSysFormula, bool medicado, int? idNode, DataTable composicion, DataTable parametros, DataTable parametrosIngredientes, int? operacion)
        {
            this.GenerateFromArticulo(idSysFormula, medicado, idNode, composicion, parametros, parametrosIngredientes, new TList<ParametroOF>(), operacion);
        }
        public void GenerateFromArticulo(long idSysFormula, int? idNode, DataTable composicion, DataTable parametros, DataTable parametrosIngredientes, TList<ParametroOF> parametrosOF)
        {
            this.GenerateFromArticulo(idSysFormula, false, idNode, composicion, parametros, parametrosIngredientes, parametrosOF);
        }
        public void GenerateFromArticulo(long idSysFormula, bool medicado, int? idNode, DataTable composicion, DataTable parametros, DataTable parametrosIngredientes, TList<ParametroOF> parametrosOF)
        {
            this.GenerateFromArticulo(idSysFormula, medicado, idNode, composicion, parametros, parametrosIngredientes, parametrosOF, (int)GPOperaciones.Dosificacion);
        }
        /// <summary>
        /// Refills the caller's tables from the formula's composition for a node. The tables are
        /// cleared and ingredient parameters are copied as they are. Composition rows are filtered
        /// by operation and completed by SetValorComponente, then operation parameters follow and
        /// formula parameters become new ParametroOF items. Medicated orders also get pack rows
        /// appended through AddRecipe.
        /// </summary>
        private void GenerateFromArticulo(long idSysFormula, bool medicado, int? idNode, DataTable composicion, DataTable parametros, DataTable parametrosIngredientes, TList<ParametroOF> parametrosOF, int? operacion)
        {
            //Recuperamos la composición actualizada
            DataTable comp, paramOP, paramIngr;
            // Fetches fresh composition, operation parameters and ingredient parameters for the
            // formula and node, passing the operation along.
            GPArticuloService.Instance.GetCompositionByNode(idSysFormula, idNode, out comp, out paramOP, out paramIngr, operacion);

            // Recuperamos los parámetros de la OF definidos en la formula
            TList<ParametroFormula> lstParamsOF = ParametroFormulaService.Instance.GetByIdSysFormulaIdNode(idSysFormula, idNode);

            //Primero borramos los datos existentes
            composicion.Rows.Clear();
            // Rows.Clear drops rows outright instead of marking them Deleted, and every row added
            // afterwards is in Added state, so a following Save treats the whole content as new.
            parametros.Rows.Clear();
            parametrosIngredientes.Rows.Clear();
            // The caller's ParametroOF list is emptied in place and refilled below.
            parametrosOF.Clear();

            //Cargamos parámetros de ingredientes
            foreach (DataRow row in paramIngr.Rows)
            {
                DataRow item = parametrosIngredientes.NewRow();

                this.SetValorParametro(item, row);

                parametrosIngredientes.Rows.Add(item);
            }

            //Recuperamos del null ya que lo necesitamos al guardar la operación
            long? primerArticuloFormula = null;

            //Cargamos la composición
            foreach (DataRow row in comp.Rows)
            {
                // Rows with no IdSysFormula are left out.
                if (row["IdSysFormula"] == DBNull.Value)
                    continue;//No añadimos las externas

                // A row is kept when it belongs to Dosificacion, when no operation was requested,
                // or when it matches the requested one. With operacion = Pesado, both Dosificacion
                // and Pesado rows are kept and all of them are stamped Pesado below. With
                // operacion null, every row keeps its own IdOperacion.
                if ((int)row["IdOperacion"] == (int)GPOperaciones.Dosificacion || !operacion.HasValue || (int)row["IdOperacion"] == operacion.Value)
                {
                    // Remembers the first kept row's IdSysArticuloFormula for AddRecipe; the as
                    // cast yields null when the value is DBNull or not a long.
                    if (!primerArticuloFormula.HasValue)
                        primerArticuloFormula = row["IdSysArticuloFormula"] as long?;
                    DataRow item = composicion.NewRow();

                    //Copiamos los datos
                    SetValorComponente(item, row, paramIngr, idNode);

                    if (operacion.HasValue)
                        item["IdOperacion"] = operacion.Value;

                    composicion.Rows.Add(item);
                }
            }

            //Cargamos los parámetros
            foreach (DataRow row in paramOP.Rows)
            {
                DataRow item = parametros.NewRow();

                this.SetValorParametro(item, row);

                parametros.Rows.Add(item);
            }

            //Cargamos los parámetros OF
            foreach (ParametroFormula pf in lstParamsOF)
            {
                ParametroOF po = AppService.Create<ParametroOF>();

                EntityUtil.CopyEntityValues(pf, po);

                parametrosOF.Add(po);
            }

            if (medicado)
            {
                // Medicated generation needs that remembered value; .Value throws when no kept row
                // supplied one.
                this.AddRecipe(idSysFormula, primerArticuloFormula.Value, composicion);
            }
        }

        /// <summary>
        /// Completes one composition row from a formula row. Plain columns are copied, and the
        /// dosing parameters may be overridden from the formula's per-ingredient parameters. The
        /// article's priority silo then decides IdSysAlmacen and, when the row has no dosifier,
        /// IdDosificador.
        /// </summary>
        private void SetValorComponente(DataRow item, DataRow row, DataTable paramIngrFormula, int? idNode)
        {
            item["IdOperacion"] = row["IdOperacion"];
            item["IdSysFormulaArticulo"] = row["IdSysFormulaArticulo"];
            item["Codigo"] = row["Codigo"];
            item["Variante"] = row["Variante"];
            item["DescripcionArticulo"] = row["DescripcionArticulo"];
            item["TipoConsumo"] = row["TipoConsumo"];
            item["Unidades"] = row["Unidades"];
            item["UnidadesPorAgrupacion"] = row["UnidadesPorAgrupacion"];
            item["UnidadesAgrupacion"] = row["UnidadesAgrupacion"];
            item["IdDosificador"] = row["IdDosificador"];
            item["IdSysAlmacen"] = row["IdSysAlmacen"];
            item["IdUnidadBase"] = row["IdUnidadBase"];
            item["TipoArticuloFormula"] = row["TipoArticuloFormula"];
            item["Orden"] = row["Orden"];
            item["IdArticulo"] = row["IdArticulo"];
            item["IdSysArticulo"] = row["IdSysArticulo"];

            // Obtener los parámetros de dosificación por ingrediente
            long idLineaFormula = (long)row["IdLineaFormula"];
            // Each dosing value takes the matching per-ingredient parameter of this formula line
            // when there is one, and keeps the row's own value otherwise.
            item["IdTratamiento"] = GetParametroDosificacionIngrediente(paramIngrFormula, idLineaFormula, GPParametros.TratamientoDosificacion,
                "IdTratamiento", row["IdTratamiento"]);
            item["ColaDosificacion"] = GetParametroDosificacionIngrediente(paramIngrFormula, idLineaFormula, GPParametros.ColaDosificacion,
                "ColaDosificacion", row["ColaDosificacion"]);
            item["Tolerancia"] = GetParametroDosificacionIngrediente(paramIngrFormula, idLineaFormula, GPParametros.ToleranciaDosificacion,
                "ToleranciaDosificacion", row["Tolerancia"]);
            item["Margen"] = GetParametroDosificacionIngrediente(paramIngrFormula, idLineaFormula, GPParametros.Margen,
                "Margen", row["Margen"]);
            item["Afinado"] = GetParametroDosificacionIngrediente(paramIngrFormula, idLineaFormula, GPParametros.Afinado,
                "Afinado", row["Afinado"]);
            item["PesoEspecifico"] = GetParametroDosificacionIngrediente(paramIngrFormula, idLineaFormula, GPParametros.PesoEspecificoDosificacion,
                "PesoEspecifico", row["PesoEspecifico"]);
            item["PesoPorImpulso"] = GetParametroDosificacionIngrediente(paramIngrFormula, idLineaFormula, GPParametros.PesoPorImpulsoDosificacion,
                "PesoPorImpulso", row["PesoPorImpulso"]);

            // The cast needs a non-null long IdSysArticulo; any other value throws here.
            long idSysArticulo = (long)(item["IdSysArticulo"] as long?);

            long? idSysArticuloInterno = null;
            long aux;
            // IdSysFormulaArticulo is passed to the silo lookup only when its text parses as a
            // long; otherwise null is passed.
            if (row["IdSysFormulaArticulo"] != null && !string.IsNullOrEmpty(row["IdSysFormulaArticulo"].ToString())
                && Int64.TryParse(row["IdSysFormulaArticulo"].ToString(), out aux))
            {
                idSysArticuloInterno = aux;
            }
            // A DBNull dosifier is passed as null and an int one is passed as it is.
            GPSilo silo = GPSiloService.Instance.GetPrioritario(idSysArticulo, item["IdDosificador"] == DBNull.Value ? (int?)null : item["IdDosificador"] as int?, idNode, idSysArticuloInterno);


            if (silo != null)
            {
                // The priority silo replaces the warehouse copied from the formula row, and its
                // dosifier fills the row only when the row had none.
                item["IdSysAlmacen"] = silo.IdSysSilo;

                //Por defecto modificamos el último dosificador utilizado
                if (item["IdDosificador"] == DBNull.Value)
                    if (silo.IdDosificador != null)
                        item["IdDosificador"] = silo.IdDosificador.Value;
            }
        }

        /// <summary>
        /// Copies one parameter row. IdOperacion, IdArticulo, IdSysArticulo and
        /// IdSysFormulaArticulo are written only when the target table has that column, so the same
        /// code serves both the operation and the ingredient parameter tables. The source row must
        /// have every column that is written.
        /// </summary>
        private void SetValorParametro(DataRow item, DataRow row)
        {
            if (item.Table.Columns.Contains("IdOperacion"))
            {
                item["IdOperacion"] = row["IdOperacion"];
            }
            if (item.Table.Columns.Contains("IdArticulo"))
            {
                item["IdArticulo"] = row["IdArticulo"];
            }
            if (item.Table.Columns.Contains("IdSysArticulo"))
            {
                item["IdSysArticulo"] = row["IdSysArticulo"];
            }
            item["IdParametroProduccion"] = row["IdParametroProduccion"];
            item["NombreParametro"] = row["NombreParametro"];
            item["ValorParametro"] = row["ValorParametro"];
            item["ObservacionesProduccion"] = row["ObservacionesProduccion"];
            item["IdNode"] = row["IdNode"];
            if (item.Table.Columns.Contains("IdSysFormulaArticulo"))
            {
                item["IdSysFormulaArticulo"] = row["IdSysFormulaArticulo"];
            }
        }

        /// <summary>
        /// Generamos una of a partir una formula (por parámetros)
        /// </summary>
        internal OF GenerateFromFormula(long idSysFormula, decimal? porcentaje)
        {
            // Builds an OF without a node or operation filter.
            return this.GenerateFromFormula(idSysFormula, porcentaje, null, null);
        }
        /// <summary>
        /// Builds an unsaved OF with lines and parameters taken straight from a formula. It starts
        /// from a new OF at 100 percent, adds one operation line the first time one is needed, and
        /// adds one LineaOF per kept composition row. It then recalculates quantities and attaches
        /// operation parameters, per-ingredient parameters and formula parameters.
        /// </summary>
        internal OF GenerateFromFormula(long idSysFormula, decimal? porcentaje, int? idNode, int? idOperacion)
        {
            OF of = this.GetOF(idSysFormula);

            //Recuperamos los datos
            DataTable composicion, parametros, paramIngrOp;
            GPArticuloService.Instance.GetCompositionByNode(idSysFormula, idNode, out composicion, out parametros, out paramIngrOp, idOperacion);
            // Formula parameters are read by formula only, not by node.
            TList<ParametroFormula> modelParams = ParametroFormulaService.Instance.GetByIdSysFormula(idSysFormula);

            long? primerArticuloFormula = null;
            LineaOperacionOF op = null;

            foreach (DataRow row in composicion.Rows)
            {
                if (row["IdSysFormula"] == DBNull.Value)
                    continue;
                if ((int)row["IdOperacion"] == (int)GPOperaciones.Dosificacion || !idOperacion.HasValue || (int)row["IdOperacion"] == idOperacion.Value)
                {
                    if (!primerArticuloFormula.HasValue)
                        primerArticuloFormula = row["IdSysArticuloFormula"] as long?;
                    // All lines share the one operation line created from the first kept row. On a
                    // freshly loaded table without sort or filter, the DefaultView index equals
                    // the row index.
                    if (op == null)
                        op = this.AddOperacion(of, 1, idNode, composicion.DefaultView[composicion.Rows.IndexOf(row)]);

                    //Creamos un nuevo lineaof
                    LineaOF lof = AppService.Create<LineaOF>();

                    //copiamos los datos
                    EntityUtil.CopyEntityValues(of, lof);
                    // Line values start from the OF and then from the operation line, and the
                    // explicit assignments below override both.
                    EntityUtil.CopyEntityValues(op, lof);

                    lof.IdArticulo = row["IdArticulo"].ToString();
                    lof.Unidades = Convert.ToDecimal(row["Unidades"]);
                    lof.UnidadesAgrupacion = Convert.ToDecimal(row["UnidadesAgrupacion"]);
                    lof.UnidadesPorAgrupacion = Convert.ToDecimal(row["UnidadesPorAgrupacion"]);
                    lof.UnidadesPorFormula = lof.UnidadesPorAgrupacion;
                    lof.UnidadesFormula = lof.UnidadesAgrupacion;
                    lof.TipoConsumo = Convert.ToInt32(row["TipoConsumo"]);
                    lof.TipoArticuloFormula = Convert.ToInt32(row["TipoArticuloFormula"]);
                    lof.ObservacionesLinea = row["ObservacionesLinea"].ToString();
                    lof.Orden = Convert.ToInt32(row["Orden"]);
                    // IdLote is cleared after the copies.
                    lof.IdLote = null;
                    // The OF built here is at 100 percent, so the factor is 100 / 100 = 1 and the
                    // quantity is unchanged.
                    lof.UnidadesPorAgrupacion *= of.Porcentaje / 100;
                    of.LineaOFCollectionGetByIdOF.Add(lof);
                }
            }

            // Grouping units and the OF total are recalculated before parameters are attached.
            LineaOFService.Instance.UpdateUnidadesAgrupacion(of.LineaOFCollectionGetByIdOF);
            OFService.Instance.UpdateQuantityFromIngredients(of);

            //Añadimos parámetros
            foreach (DataRow row in parametros.Rows)
            {
                // Operation parameters use the same operation filter. If no composition row was
                // kept, the first kept parameter row creates the operation line.
                if ((int)row["IdOperacion"] == (int)GPOperaciones.Dosificacion || !idOperacion.HasValue || (int)row["IdOperacion"] == idOperacion.Value)
                {
                    if (op == null)
                        op = this.AddOperacion(of, 1, idNode, parametros.DefaultView[parametros.Rows.IndexOf(row)]);

                    ParametroLineaOperacionOF pOF = AppService.Create<ParametroLineaOperacionOF>();
                    EntityUtil.CopyEntityValues(op, pOF);

                    pOF.IdParametroProduccion = Convert.ToInt32(row["IdParametroProduccion"]);
                    pOF.NombreParametro = row["NombreParametro"].ToString();
                    pOF.ValorParametro = row["ValorParametro"].ToString();
                    pOF.ObservacionesProduccion = row["ObservacionesProduccion"].ToString();
                    pOF.IdNode = row["IdNode"] == DBNull.Value ? (int?)null : Convert.ToInt32(row["IdNode"]);
                    op.ParametroLineaOperacionOFCollection.Add(pOF);
                }
            }

            foreach (DataRow row in paramIngrOp.Rows)
            {
                // Each ingredient parameter goes to the first line with the same IdArticulo;
                // parameters whose article has no line are dropped.
                LineaOF loF = of.LineaOFCollectionGetByIdOF.Find("IdArticulo", row["IdArticulo"]);
                if (loF != null)
                {
                    ParametroLineaOF pOF = AppService.Create<ParametroLineaOF>();
                    EntityUtil.CopyEntityValues(loF, pOF);

                    pOF.IdParametroProduccion = Convert.ToInt32(row["IdParametroProduccion"]);
                    pOF.NombreParametro = row["NombreParametro"].ToString();
                    pOF.ValorParametro = row["ValorParametro"].ToString();
                    pOF.ObservacionesProduccion = row["ObservacionesProduccion"].ToString();
                    pOF.IdNode = row["IdNode"] == DBNull.Value ? (int?)null : Convert.ToInt32(row["IdNode"]);
                    loF.ParametroLineaOFCollection.Add(pOF);
                }
            }

            //Añadimos parámetros de la fórmula
            foreach (ParametroFormula pf in modelParams)
            {
                // Formula-level parameters become new ParametroOF items in the OF's own
                // collection.
                ParametroOF po = AppService.Create<ParametroOF>();
                EntityUtil.CopyEntityValues(pf, po);
                of.ParametroOFCollection.Add(po);
            }
            return of;
        }


        /// <summary>
        /// Looks up one dosing parameter's value for this formula line. The match is the first row
        /// that has the same IdLineaFormula and IdParametroProduccion and whose NombreParametro
        /// equals the enum member's name, or where both that column and nombre are null. Every
        /// caller here passes a non-null nombre. A match is turned into a ParametroLineaFormula and
        /// resolved by GetValorOrDefault; with no match, original comes back.
        /// </summary>
        private object GetParametroDosificacionIngrediente(DataTable paramIngrFormula, long idLineaFormula, GPParametros idParametro,
                                                            string nombre, object original)
        {
            object ret = original;

            foreach (DataRow row in paramIngrFormula.Rows)
            {
                if ((long)row["IdLineaFormula"] == idLineaFormula && (int)row["IdParametroProduccion"] == (int)idParametro)
                {
                    // Si tenemos nombre, comprobarlo. En caso contrario, obviar la comprobación.
                    if (row["NombreParametro"] == DBNull.Value && nombre == null || (string)row["NombreParametro"] == idParametro.ToString())
                    {
                        ParametroLineaFormula pf = new ParametroLineaFormula();
                        pf.IdParametroProduccion = (int)idParametro;
                        pf.ValorParametro = row["ValorParametro"].ToString();
                        return ParametroLineaFormulaService.Instance.GetValorOrDefault(pf);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Generar la OF para la linea de pedido
        /// </summary>
        public GPOrdenProduccion GenerateFromLineaPedido(LineasPedidos linea, int? idNode)
        {
            //Recuperamos los datos
            return this.GenerateFromLineaPedido(linea,
                ConversionUnidadesService.GetQuantity(linea.CantidadPendienteEntregar, linea.IdUnidadBase, "kg"), 
                idNode);

        }
        /// <summary>
        /// Generar la OF para la linea de pedido y cantidad. En caso de op != null se usa la op pasada como referencia
        /// </summary>
        public GPOrdenProduccion GenerateFromLineaPedido(LineasPedidos linea, decimal cantidad, int? idNode)
        {
            // The out tables are discarded, and the null op means a new order is generated, saved
            // and linked to the line.
            DataTable composicion = null;
            DataTable parametros = null;
            DataTable parametrosIngredientes = null;
            return this.GenerateFromLineaPedido(linea, cantidad, idNode, null, out composicion, out parametros, out parametrosIngredientes);
        }
        /// <summary>
        /// Chooses the article's default formula, falling back to the last modified one.
        /// </summary>
        public GPOrdenProduccion GenerateFromLineaPedido(LineasPedidos linea, decimal cantidad, int? idNode, GPOrdenProduccion op,
           out DataTable composicion, out DataTable parametros, out DataTable parametrosIngredientes)
        {
            // A null line is rejected before any lookup.
            if (linea == null) { throw new Exception("No se ha pasado un pedido válido"); }

            Formula receta = null;

            //Fórmula por defecto
            receta = GPArticuloService.Instance.GetDefault(linea.IdArticulo);
            if (receta == null)
                receta = GPArticuloService.Instance.GetLastModified(linea.IdArticulo);

            return this.GenerateFromLineaPedido(linea, receta, cantidad, idNode, op, out composicion, out parametros, out parametrosIngredientes);
        }
        /// <summary>
        /// The quantity is the line's pending quantity converted to kg.
        /// </summary>
        public GPOrdenProduccion GenerateFromLineaPedido(LineasPedidos linea, long idSysFormula, int? idNode, GPOrdenProduccion op,
            out DataTable composicion, out DataTable parametros, out DataTable parametrosIngredientes)
        {
            return this.GenerateFromLineaPedido(linea, idSysFormula,
                ConversionUnidadesService.GetQuantity(linea.CantidadPendienteEntregar, linea.IdUnidadBase, "kg"),
                idNode, op, out composicion, out parametros, out parametrosIngredientes);
        }
        /// <summary>
        /// Loads the formula by id; when it is missing, the message names both the article and the
        /// formula id.
        /// </summary>
        public GPOrdenProduccion GenerateFromLineaPedido(LineasPedidos linea, long idSysFormula, decimal cantidad, int? idNode, GPOrdenProduccion op,
            out DataTable composicion, out DataTable parametros, out DataTable parametrosIngredientes)
        {
            if (linea == null) { throw new Exception("No se ha pasado un pedido válido"); }

            Formula receta = FormulaService.Instance.GetByIdSysFormula(idSysFormula);
            if (receta == null) { throw new Exception(string.Format("No se ha encontrado la fórmula para el producto {0}-({1})", linea.IdArticulo, idSysFormula)); }

            return this.GenerateFromLineaPedido(linea, receta, cantidad, idNode, op, out composicion, out parametros, out parametrosIngredientes);
        }
        public GPOrdenProduccion GenerateFromLineaPedido(LineasPedidos linea, Formula formula, int? idNode, GPOrdenProduccion op,
            out DataTable composicion, out DataTable parametros, out DataTable parametrosIngredientes)
        {
            return this.GenerateFromLineaPedido(linea, formula,
                ConversionUnidadesService.GetQuantity(linea.CantidadPendienteEntregar, linea.IdUnidadBase, "kg"),
                idNode, op, out composicion, out parametros, out parametrosIngredientes);
        }
        /// <summary>
        /// Shared end point. It validates the line, the formula, and that the formula's article
        /// matches the line's article, then picks a destination silo. It then either generates and
        /// saves a new order linked to the line or, when op is given, fills op and returns the
        /// composition tables for the caller to edit and save.
        /// </summary>
        public GPOrdenProduccion GenerateFromLineaPedido(LineasPedidos linea, Formula formula, decimal cantidad, int? idNode, GPOrdenProduccion op,
            out DataTable composicion, out DataTable parametros, out DataTable parametrosIngredientes)
        {
            if (linea == null) { throw new Exception("No se ha pasado un pedido válido"); }
            if (formula == null) { throw new Exception(string.Format("No se ha encontrado la fórmula para el producto {0}", linea.IdArticulo)); }
            // The formula's article code must equal the line's; otherwise the message names both
            // articles.
            if (ArticulosService.Instance.GetIdArticulo(formula.IdSysArticulo) != linea.IdArticulo) { throw new Exception(string.Format("El pedido de {0} no coincide con la fórmula para el producto {1}", linea.IdArticulo, ArticulosService.Instance.GetIdArticulo(formula.IdSysArticulo))); }

            // Destination silo: the lowest silo id holding the formula's article; failing that,
            // the configured default warehouse; failing that, the lowest silo id of all.
            int? idSysSiloDestino = QueryService.ExecuteScalar<int?>("SELECT MIN(IdSysSilo) FROM GPSilo WHERE IdSysArticulo=" + formula.IdSysArticulo.ToString());
            if (!idSysSiloDestino.HasValue)
            {
                idSysSiloDestino = AltrixContext.Current.Config.IdSysAlmacenDefecto.HasValue 
                    ? AltrixContext.Current.Config.IdSysAlmacenDefecto.Value 
                    : QueryService.ExecuteScalar<int>("SELECT MIN(IdSysSilo) FROM GPSilo");
            }

            if (op == null)
            {
                composicion = null;
                parametros = null;
                parametrosIngredientes = null;
                // Generation uses kg, automatic dosing and the line's Medicado flag, and it saves
                // the order, so AsignaOPPedido can update the stored row by IdOP.
                op = this.GenerateFromArticulo(formula, cantidad, "kg", idSysSiloDestino.Value, false, linea.Medicado, idNode);

                // Linking also marks the line Planificado and recomputes its Pedidos header.
                this.AsignaOPPedido(op.IdOP, linea.IdLineaPedido);
            }
            else
            {
                // In this branch CreateFromArticulo only fills op and the tables, with medicado
                // false. Pack rows tied to the line are then added explicitly by AddRecipe using
                // the line id.
                op = this.CreateFromArticulo(op, formula, cantidad, "kg", idSysSiloDestino.Value, false, false, idNode, null, (int)GPOperaciones.Dosificacion,
                    out composicion, out parametros, out parametrosIngredientes);

                //Tenemos que generar el compositor de packs medicados
                this.AddRecipe(op.IdSysFormula,op.IdSysArticulo.Value,linea.IdLineaPedido, composicion);

                //También guardamos los packs medicados originales
                foreach (var pmOrig in PackMedicadoLineasPedidosService.Instance.GetByIdLineaPedido(linea.IdLineaPedido))
                {
                    // Each pack of the order line is mirrored as a PackMedicadoOF on op, with the
                    // same IdReceta and op's IdOF.
                    PackMedicadoOF pm = AppService.Create<PackMedicadoOF>();
                    pm.IdReceta = pmOrig.IdReceta;
                    pm.IdOF = op.IdOF;
                    op.PackMedicadoOFCollection.Add(pm);
                }

                //Añadimos datos del pedido al a op
                op.IdSysPedido = linea.IdSysPedido;
                // The order-line link is set on the entity here, unlike the other branch, which
                // writes it through SQL and also marks the line Planificado.
                op.IdLineaPedido = linea.IdLineaPedido;
            }

            return op;
        }

        /// <summary>
        /// Fills an existing order from a formula and quantity without saving it, and returns the
        /// editable composition tables. Lotes is the number of formula batches needed for the
        /// quantity, rounded up.
        /// </summary>
        public GPOrdenProduccion CreateFromArticulo(GPOrdenProduccion op, Formula formula, decimal cantidad, string idUnidadBase, int idSysSilo, bool manual, bool medicado, int? idNode, int? origen, int? operacion,
            out DataTable composicion, out DataTable parametros, out DataTable parametrosIngredientes)
        {
            if (formula == null) { throw new Exception("No se ha encontrado una fórmula para el artículo"); }
            op.IdSysArticulo = formula.IdSysArticulo;
            op.IdSysFormula = formula.IdSysFormula;
            op.IdNode = idNode;
            op.IdSysSiloOrigen = origen;
            op.Porcentaje = 100;

            // A formula with zero or negative Unidades gets a single Lote, which also keeps the
            // division below from dividing by zero.
            if (formula.Unidades <= 0)
            {
                op.Lotes = 1;
            }
            else
            {
                // Converts the quantity into the formula's unit (kg when unset) and rounds up:
                // 2500 kg against a 1000 kg formula gives 2.5, so 3 Lotes.
                op.Lotes = (int)Math.Ceiling((double)(ConversionUnidadesService.GetQuantity(cantidad, idUnidadBase, formula.IdUnidadBase ?? "kg") / formula.Unidades));
            }
            op.IdSysSiloDestino = idSysSilo;

            // GetComposition supplies the table layouts for the order; GenerateFromArticulo clears
            // their rows at once and refills them from the formula.
            this.GetComposition(op.IdOP, op.IdNode, operacion.GetValueOrDefault((int)GPOperaciones.Dosificacion), out composicion, out parametros, out parametrosIngredientes);
            this.GenerateFromArticulo(formula.IdSysFormula, medicado, idNode, composicion, parametros, parametrosIngredientes, operacion);

            return op;
        }

        /// <summary>
        /// Links an order to an order line with one SQL update that copies both ids from
        /// LineasPedidos, then marks the line Planificado and recomputes the order header, all in
        /// one transaction. Returns true whenever no exception is thrown.
        /// </summary>
        private bool AsignaOPPedido(long idOP, long idLineaPedido)
        {
            using (AxTransaction tx = new AxTransaction())
            {
                QueryService.ExecuteNonQuery(string.Format(@"UPDATE GPOrdenProduccion
SET IdSysPedido = l.IdSysPedido, IdLineaPedido=l.IdLineaPedido
FROM GPOrdenProduccion o, LineasPedidos l
WHERE o.IdOP={0} and l.IdLineaPedido = {1}", idOP, idLineaPedido));
                UpdatePedidoByLine(idLineaPedido, EstadoProduccion.Planificado);
                tx.Complete();
                return true;
            }
        }

        /// <summary>
        /// These wrappers map the start and end of production to EnCurso and Producido on the
        /// linked order lines, either by order or by OF.
        /// </summary>
        internal bool IniciaOPPedidoByOP(long idOP)
        {
            return UpdatePedidoByOP(idOP, EstadoProduccion.EnCurso);
        }

        internal bool IniciaOPPedidoByOF(long idOF)
        {
            return UpdatePedidoByOF(idOF, EstadoProduccion.EnCurso);
        }

        internal bool FinalizaOPPedidoByOP(long idOP)
        {
            return UpdatePedidoByOP(idOP, EstadoProduccion.Producido);
        }

        internal bool FinalizaOPPedidoByOF(long idOF)
        {
            return UpdatePedidoByOF(idOF, EstadoProduccion.Producido);
        }

        /// <summary>
        /// A batch with FechaFin marks its OF's lines Producido; a batch without one marks them
        /// EnCurso.
        /// </summary>
        internal bool ActualizaOPPedido(GPBatch batch)
        {
            if (batch.FechaFin.HasValue)
                return FinalizaOPPedidoByOF(batch.IdOF);

            return IniciaOPPedidoByOF(batch.IdOF);
        }

        /// <summary>
        /// The line is reset first because UpdatePedidoByOP finds it by joining on this order's
        /// IdLineaPedido, which the following update clears.
        /// </summary>
        internal bool DesasignaOPPedidoByOP(long idOP)
        {
            using (AxTransaction tx = new AxTransaction())
            {
                UpdatePedidoByOP(idOP, EstadoProduccion.NoAsignado);
                QueryService.ExecuteNonQuery(string.Format(@"UPDATE GPOrdenProduccion
SET IdSysPedido = null, IdLineaPedido=null
WHERE IdOP={0}", idOP));
                tx.Complete();
                return true;
            }
        }

        /// <summary>
        /// Here the link is cleared first; the line update that follows filters by line id, so it
        /// does not depend on the order row.
        /// </summary>
        internal bool DesasignaOPPedidoByLine(long idLineaPedido)
        {
            using (AxTransaction tx = new AxTransaction())
            {
                QueryService.ExecuteNonQuery(string.Format(@"UPDATE GPOrdenProduccion
SET IdSysPedido = null, IdLineaPedido=null
WHERE IdLineaPedido = {0}", idLineaPedido));
                UpdatePedidoByLine(idLineaPedido, EstadoProduccion.NoAsignado);
                tx.Complete();
                return true;
            }
        }

        /// <summary>
        /// Sets the state on every line linked to the order; {1:d} writes the enum as its number.
        /// The header update is then limited to the orders that own those lines.
        /// </summary>
        private bool UpdatePedidoByOP(long idOP, EstadoProduccion estado)
        {
            QueryService.ExecuteNonQuery(string.Format(@"UPDATE LineasPedidos
SET EstadoProduccion={1:d}
FROM LineasPedidos l inner join GPOrdenProduccion o on o.idlineapedido=l.idlineapedido
WHERE o.idop = {0}", idOP, estado));
            return UpdatePedido(string.Format("o.IdLineaPedido IN (select idlineaPedido FROM GPOrdenProduccion where IDOP = {0})", idOP));
        }

        /// <summary>
        /// Same as UpdatePedidoByOP but matched through the OF, so every order of that OF counts.
        /// </summary>
        private bool UpdatePedidoByOF(long idOF, EstadoProduccion estado)
        {
            QueryService.ExecuteNonQuery(string.Format(@"UPDATE LineasPedidos
SET EstadoProduccion={1:d}
FROM LineasPedidos l inner join GPOrdenProduccion o on o.idlineapedido=l.idlineapedido
WHERE o.idoF = {0}", idOF, estado));
            return UpdatePedido(string.Format("o.IdLineaPedido IN (select idlineaPedido FROM GPOrdenProduccion where IDOF = {0})", idOF));
        }

        private bool UpdatePedidoByLine(long idLineaPedido, EstadoProduccion estado)
        {
            QueryService.ExecuteNonQuery(string.Format(@"UPDATE LineasPedidos
SET EstadoProduccion={1:d}
WHERE IdLineaPedido = {0}", idLineaPedido, estado));
            return UpdatePedido(string.Format("o.IdLineaPedido= {0}", idLineaPedido));
        }

        /// <summary>
        /// Recomputes each affected Pedidos header from counts of its lines' states. All lines in
        /// state 3 give 3; otherwise any line in 2 or 3 gives 2; otherwise any line in 1 gives 1;
        /// else 0. For example, four lines with one in 3 and three in 0 yield 2. The where text
        /// filters the joined o lines, which selects the orders to recompute, while l supplies the
        /// counted lines.
        /// </summary>
        private bool UpdatePedido(string where)
        {
            QueryService.ExecuteNonQuery(string.Format(@"UPDATE Pedidos 
SET EstadoProduccion = 
CASE WHEN l.Total = l.Producido THEN 3
WHEN l.EnCurso > 0 or l.Producido > 0 THEN 2
WHEN l.Planificado > 0 then 1
ELSE 0 END 
FROM Pedidos P inner join 
(
select l.IdSysPedido, count(l.IdLineaPedido) Total,
SUM(CASE WHEN l.EstadoProduccion = 0 THEN 1 ELSE 0 END) NoAsignado,
SUM(CASE WHEN l.EstadoProduccion = 1 THEN 1 ELSE 0 END) Planificado,
SUM(CASE WHEN l.EstadoProduccion = 2 THEN 1 ELSE 0 END) EnCurso,
SUM(CASE WHEN l.EstadoProduccion = 3 THEN 1 ELSE 0 END) Producido
from LineasPedidos l inner join LineasPedidos o on o.IdSysPedido=l.IdSysPedido
where {0} 
group by l.IdSysPedido
) l on l.IdSysPedido=p.IdSysPedido", where));
            return true;
        }

        /// <summary>
        /// Starts an order for an article fed from a given silo, using the formula tied to that
        /// article and silo.
        /// </summary>
        public GPOrdenProduccion IniciaArticulo(long idSysArticulo, int idSysSiloOrigen, int idSysSiloDestino, decimal? cantidad, int? idNode, int? operacion)
        {
            Formula formula = FormulaService.Instance.GetByIdSysArticuloIdSysSilo(idSysArticulo, idSysSiloOrigen);
            return this.Inicia(formula, idSysSiloOrigen, idSysSiloDestino, cantidad, idNode, operacion);
        }

        /// <summary>
        /// Uses the article's default formula; when there is none, the null formula makes the
        /// generation inside Inicia throw.
        /// </summary>
        public GPOrdenProduccion IniciaArticulo(long idSysArticulo, int idSysSiloDestino, decimal? cantidad, int? idNode, int? operacion)
        {
            long? idSysFormula = FormulaService.Instance.GetDefaultFormula(idSysArticulo);
            return this.IniciaFormula(idSysFormula.HasValue ? FormulaService.Instance.GetByIdSysFormula(idSysFormula.Value) : null, idSysSiloDestino, cantidad, idNode, operacion);
        }

        public GPOrdenProduccion IniciaFormula(long idSysFormula, int idSysSiloDestino, decimal? cantidad, int? idNode, int? operacion)
        {
            return this.IniciaFormula(FormulaService.Instance.GetByIdSysFormula(idSysFormula), idSysSiloDestino, cantidad, idNode, operacion);
        }

        public GPOrdenProduccion IniciaFormula(Formula formula, int idSysSiloDestino, decimal? cantidad, int? idNode, int? operacion)
        {
            return this.Inicia(formula, null, idSysSiloDestino, cantidad, idNode, operacion);
        }

        public GPOrdenProduccion IniciaFormula(Formula formula, int idSysSiloOrigen, int idSysSiloDestino, decimal? cantidad, int? idNode, int? operacion)
        {
            return this.Inicia(formula, idSysSiloOrigen, idSysSiloDestino, cantidad, idNode, operacion);
        }

        /// <summary>
        /// Creates and saves an order whose quantity defaults to one formula batch. It then gives
        /// the order's OF a lot from the series LOTE plus the operation name, and marks the order
        /// as in progress.
        /// </summary>
        private GPOrdenProduccion Inicia(Formula formula, int? idSysSiloOrigen, int idSysSiloDestino, decimal? cantidad, int? idNode, int? operacion)
        {
            // A null quantity becomes the formula's Unidades, which gives Lotes 1 when Unidades is
            // positive. A null formula passes 0 and the generator throws.
            GPOrdenProduccion op = this.GenerateFromArticulo(formula, cantidad.GetValueOrDefault(formula != null ? formula.Unidades : 0), "kg", idSysSiloDestino, false, false, idNode, idSysSiloOrigen, operacion);

            // The generator's Save normally attaches IdOFSource already; the stored lookup is the
            // fallback.
            if (op.IdOFSource == null)
                op.IdOFSource = OFService.Instance.GetByIdOF(op.IdOF);

            if (op.IdOFSource != null)
            {
                LineaOperacionOF operacionLine = null;
                if (!op.IdOFSource.LineaOperacionOFCollection.IsLoaded)
                    op.IdOFSource.LineaOperacionOFCollection = LineaOperacionOFService.Instance.GetByIdOF(op.IdOF);
                if (op.IdOFSource.LineaOperacionOFCollection.Count > 0)
                    operacionLine = op.IdOFSource.LineaOperacionOFCollection[0];

                //Serie del lote según la operación
                string serie = "OPE";
                // The first operation line's IdOperacion overrides the argument. An id outside
                // GPOperaciones, or no id at all, keeps the series OPE. For Dosificacion the
                // series requested is LOTE plus the upper-cased name, for example
                // LOTEDOSIFICACION.
                if (operacionLine != null)
                    operacion = operacionLine.IdOperacion;
                if (operacion.HasValue && Enum.IsDefined(typeof(GPOperaciones), operacion.Value))
                    serie = ((GPOperaciones)operacion.Value).ToString();

                // This replaces the lot chosen when the OF was built.
                op.IdOFSource.IdLote = SeriesService.Instance.GetNextValue("LOTE" + serie.ToUpper());
                OFService.Instance.Save(op.IdOFSource);
            }

            // Runs after the OF is saved, so the Iniciada-to-Abierta SQL update sees the stored
            // state.
            this.SetOrdenEnCurso(op.IdOP);

            return op;
        }

        /// <summary>
        /// Records a run of an existing order for one operation. The OF quantity is set to
        /// unidades, and a batch and its part are generated with every OF line's article at
        /// unidades from the origin warehouse. Everything is then saved in one transaction.
        /// </summary>
        public GPOrdenProduccion GeneraOperacion(long idOP, decimal unidades, int idSysAlmacenOrigen, int idSysAlmacenDestino, bool finaliza, int idOperacion = (int)GPOperaciones.Dosificacion)
        {
            GPOrdenProduccion op = this.GetByIdOP(idOP);
            if (op == null) { throw new Exception("Debe indicar una orden de producción válida"); }

            Formula formula = FormulaService.Instance.GetByIdSysFormula(op.IdSysFormula.Value);
            // The automatic-dosing GetOF sets Unidades to the formula's value, so the caller's
            // unidades is assigned afterwards and pushed through UpdateQuantity.
            op.IdOFSource = this.GetOF(op, formula, false);
            op.IdOFSource.Unidades = unidades;
            OFService.Instance.UpdateQuantity(op.IdOFSource);

            //Generamos el batch y su parte
            GPBatch batch = GPBatchService.Instance.CreateBatch(op.IdOFSource);
            batch.IdSysSiloDestino = idSysAlmacenDestino;
            ParteOF parte = GPBatchService.Instance.GenerateManufacturingOrder(batch, idOperacion);
            batch.IdOFSource = op.IdOFSource;
            // The part runs on the order's node.
            parte.IdNode = op.IdNode;

            // OF lines are loaded only when they are not already present.
            if (!op.IdOFSource.LineaOFCollectionGetByIdOF.IsLoaded)
                op.IdOFSource.LineaOFCollectionGetByIdOF = LineaOFService.Instance.GetByIdOF(op.IdOF);

            foreach (LineaOF lof in op.IdOFSource.LineaOFCollectionGetByIdOF)
            {
                // Each line is added with the full unidades value and the same origin warehouse;
                // the article's internal id is looked up from its code.
                GPBatchService.Instance.Add(batch, parte, ArticulosService.Instance.GetIdSysArticulo(lof.IdArticulo), lof.IdSysFormulaArticulo, unidades, idSysAlmacenOrigen);
            }

            using (AxTransaction tx = new AxTransaction())
            {
                GPBatchService.Instance.Save(batch, parte, finaliza);

                // The part line with TipoArticuloParte 1 takes the OF's lot, and the part is saved
                // again.
                LineaParteOF producto = parte.LineaParteOFCollection.Find("TipoArticuloParte", 1);
                if (producto != null)
                {
                    producto.IdLote = op.IdOFSource.IdLote;
                    ParteOFService.Instance.Save(parte);
                }

                // Save(op) writes only when the order is dirty and otherwise returns it unchanged.
                this.Save(op);

                // On finish, the OF quantity becomes the sum of Unidades over all its ParteOF
                // rows, counting nulls as 0; for example, parts of 400 and 600 give 1000.
                // FechaInicio is taken from the batch only when the OF has none.
                if (finaliza)
                {
                    batch.IdOFSource.Unidades = QueryService.ExecuteScalar<decimal>(string.Format("SELECT SUM(coalesce(unidades,0)) FROM ParteOF WHERE IdOF='{0}'", op.IdOF));
                    if (!op.IdOFSource.FechaInicio.HasValue)
                        op.IdOFSource.FechaInicio = batch.FechaInicio;
                    OFService.Instance.Save(op.IdOFSource);
                }

                tx.Complete();
            }

            return op;
        }

        /// <summary>
        /// Same sequence as GeneraOperacion with the operation fixed to Dosificacion.
        /// </summary>
        public GPOrdenProduccion Genera(long idOP, decimal unidades, int idSysAlmacenOrigen, int idSysAlmacenDestino, bool finaliza)
        {
            GPOrdenProduccion op = this.GetByIdOP(idOP);
            if (op == null) { throw new Exception("Debe indicar una orden de producción válida"); }

            Formula formula = FormulaService.Instance.GetByIdSysFormula(op.IdSysFormula.Value);
            op.IdOFSource = this.GetOF(op, formula, false);
            op.IdOFSource.Unidades = unidades;
            OFService.Instance.UpdateQuantity(op.IdOFSource);

            //Generamos el batch y su parte de dosificación
            GPBatch batch = GPBatchService.Instance.CreateBatch(op.IdOFSource);
            batch.IdSysSiloDestino = idSysAlmacenDestino;
            ParteOF parte = GPBatchService.Instance.GenerateManufacturingOrder(batch, (int)GPOperaciones.Dosificacion);
            batch.IdOFSource = op.IdOFSource;
            parte.IdNode = op.IdNode;

            if (!op.IdOFSource.LineaOFCollectionGetByIdOF.IsLoaded)
                op.IdOFSource.LineaOFCollectionGetByIdOF = LineaOFService.Instance.GetByIdOF(op.IdOF);

            foreach (LineaOF lof in op.IdOFSource.LineaOFCollectionGetByIdOF)
            {
                GPBatchService.Instance.Add(batch, parte, ArticulosService.Instance.GetIdSysArticulo(lof.IdArticulo), lof.IdSysFormulaArticulo, unidades, idSysAlmacenOrigen);
            }

            using (AxTransaction tx = new AxTransaction())
            {
                GPBatchService.Instance.Save(batch, parte, finaliza);

                LineaParteOF producto = parte.LineaParteOFCollection.Find("TipoArticuloParte", 1);
                if (producto != null)
                {
                    producto.IdLote = op.IdOFSource.IdLote;
                    ParteOFService.Instance.Save(parte);
                }

                this.Save(op);

                if (finaliza)
                {
                    batch.IdOFSource.Unidades = QueryService.ExecuteScalar<decimal>(string.Format("SELECT SUM(coalesce(unidades,0)) FROM ParteOF WHERE IdOF='{0}'", op.IdOF));
                    if (!op.IdOFSource.FechaInicio.HasValue)
                        op.IdOFSource.FechaInicio = batch.FechaInicio;
                    OFService.Instance.Save(op.IdOFSource);
                }

                tx.Complete();
            }

            return op;
        }

        /// <summary>
        /// These overloads default manual and medicado to false and node, origin and operation to
        /// null before reaching the nine-argument generator.
        /// </summary>
        public GPOrdenProduccion GenerateFromArticulo(Formula formula, decimal cantidad, string idUnidadBase, int idSysSilo)
        {
            return this.GenerateFromArticulo(formula, cantidad, idUnidadBase, idSysSilo, (int?)null);
        }
        public GPOrdenProduccion GenerateFromArticulo(Formula formula, decimal cantidad, string idUnidadBase, int idSysSilo, int? idNode)
        {
            return this.GenerateFromArticulo(formula, cantidad, idUnidadBase, idSysSilo, false, idNode);
        }
        public GPOrdenProduccion GenerateFromArticulo(Formula formula, decimal cantidad, string idUnidadBase, int idSysSilo, int? idNode, int? origen)
        {
            return this.GenerateFromArticulo(formula, cantidad, idUnidadBase, idSysSilo, false, false, idNode, origen);
        }
        public GPOrdenProduccion GenerateFromArticulo(Formula formula, decimal cantidad, string idUnidadBase, int idSysSilo, bool manual)
        {
            return this.GenerateFromArticulo(formula, cantidad, idUnidadBase, idSysSilo, manual, (int?)null);
        }
        public GPOrdenProduccion GenerateFromArticulo(Formula formula, decimal cantidad, string idUnidadBase, int idSysSilo, bool manual, int? idNode)
        {
            return this.GenerateFromArticulo(formula, cantidad, idUnidadBase, idSysSilo, manual, false, idNode);
        }
        public GPOrdenProduccion GenerateFromArticulo(Formula formula, decimal cantidad, string idUnidadBase, int idSysSilo, bool manual, bool medicado)
        {
            return this.GenerateFromArticulo(formula, cantidad, idUnidadBase, idSysSilo, manual, medicado, (int?)null);
        }
        public GPOrdenProduccion GenerateFromArticulo(Formula formula, decimal cantidad, string idUnidadBase, int idSysSilo, bool manual, bool medicado, int? idNode)
        {
            return this.GenerateFromArticulo(formula, cantidad, idUnidadBase, idSysSilo, manual, medicado, idNode, (int?)null);
        }
        public GPOrdenProduccion GenerateFromArticulo(Formula formula, decimal cantidad, string idUnidadBase, int idSysSilo, bool manual, bool medicado, int? idNode, int? origen)
        {
            return this.GenerateFromArticulo(formula, cantidad, idUnidadBase, idSysSilo, manual, medicado, idNode, origen, (int?)null);
        }
        /// <summary>
        /// Builds a new order from a formula and a quantity and saves it through the table-based
        /// Save, so the order ends up with its OF, lines, parameters and composition. manual
        /// selects manual dosing in that Save, which also creates the batches.
        /// </summary>
        public GPOrdenProduccion GenerateFromArticulo(Formula formula, decimal cantidad, string idUnidadBase, int idSysSilo, bool manual, bool medicado, int? idNode, int? origen, int? operacion)
        {
            if (formula == null) { throw new Exception("No se ha encontrado una fórmula para el artículo"); }

            // The new order starts at 100 percent, with article, formula, node and origin silo
            // taken from the arguments.
            GPOrdenProduccion op = AppService.Create<GPOrdenProduccion>();
            op.IdSysArticulo = formula.IdSysArticulo;
            op.IdSysFormula = formula.IdSysFormula;
            op.IdNode = idNode;
            op.IdSysSiloOrigen = origen;
            op.Porcentaje = 100;

            // Same Lotes rule as CreateFromArticulo.
            if (formula.Unidades <= 0)
            {
                op.Lotes = 1;
            }
            else
            {
                op.Lotes = (int)Math.Ceiling((double)(ConversionUnidadesService.GetQuantity(cantidad, idUnidadBase, formula.IdUnidadBase ?? "kg") / formula.Unidades));
            }
            op.IdSysSiloDestino = idSysSilo;

            DataTable composicion = null;
            DataTable parametros = null;
            DataTable parametrosIngredientes = null;
            // Table layouts come from GetComposition for the new order's id; the next call
            // rebuilds the rows from the formula.
            this.GetComposition(op.IdOP, op.IdNode, operacion.GetValueOrDefault((int)GPOperaciones.Dosificacion), out composicion, out parametros, out parametrosIngredientes);
            this.GenerateFromArticulo(formula.IdSysFormula, medicado, idNode, composicion, parametros, parametrosIngredientes, operacion);
            // Every generated row is in Added state, so Save treats the whole composition as new.
            this.Save(op, composicion, parametros, parametrosIngredientes, manual, medicado, operacion.GetValueOrDefault((int)GPOperaciones.Dosificacion));

            return op;
        }

        /// <summary>
        /// Builds and appends one composition row from a pack recipe row; it never returns null.
        /// </summary>
        private DataRow Composicion(DataRow row, DataTable composicion, decimal? unidadesFormula, int idOperacion, long? idSysFormulaInternal, int? idNode)
        {
            DataRow item = composicion.NewRow();

            // IdPackMedicado is set from IdReceta only when the row has a pack code.
            if (!string.IsNullOrEmpty(row["CodigoPack"].ToString()))
            {
                item["IdPackMedicado"] = row["IdReceta"];
            }
            item["IdOperacion"] = idOperacion;
            item["TipoConsumo"] = (int)TipoConsumoFormula.SinDefinir;
            item["TipoArticuloFormula"] = (int)TipoArticuloFormula.Producto;
            item["IdSysFormulaOP"] = idSysFormulaInternal;
            item["Codigo"] = row["Codigo"];
            item["DescripcionArticulo"] = row["DescripcionArticulo"];
            // Unidades = unidadesFormula × Inclusion / 1000, rounded to three decimals: 2000 × 2.5
            // / 1000 = 5.000. A DBNull Inclusion gives 0.
            if (row["Inclusion"] == DBNull.Value)
                item["Unidades"] = 0;
            else
                item["Unidades"] = Math.Round(unidadesFormula.GetValueOrDefault() * (row["Inclusion"] as decimal?).GetValueOrDefault() / 1000, 3);
            // Per-group units equal the total, and UnidadesAgrupacion carries the formula quantity
            // (0 when it is unknown).
            item["UnidadesPorAgrupacion"] = item["Unidades"];
            item["UnidadesAgrupacion"] = unidadesFormula.GetValueOrDefault();
            item["IdUnidadBase"] = "kg";
            item["IdArticulo"] = row["IdArticulo"];
            item["IdSysArticulo"] = row["IdSysArticulo"];

            // Parámetros de ingrediente. Sólo admite los mínimos porque no hay lugar donde poder crear dosificaciones a mano
            item["IdTratamiento"] = row["IdTratamiento"];
            item["ColaDosificacion"] = row["ColaDosificacion"];
            item["Tolerancia"] = row["Tolerancia"];
            item["Margen"] = row["Margen"];
            item["Afinado"] = row["Afinado"];
            item["PesoEspecifico"] = row["PesoEspecifico"];
            item["PesoPorImpulso"] = row["PesoPorImpulso"];

            // Requires a non-null long IdSysArticulo. Lookup query 9029 then runs by article code,
            // with quotes doubled, and by the node or NULL.
            long idSysArticulo = (long)(item["IdSysArticulo"] as long?);
            //Buscamos los datos del artículo
            DataTable dt = ConsultaService.Instance.ExecuteWithParameters(9029, "gpa.codigo='" + row["codigo"].ToString().Replace("'", "''") + "' ", (idNode.HasValue ? idNode.Value.ToString() : "NULL")).Tables[0];

            // Only the first result row is used; with no result, IdSysAlmacen and IdDosificador
            // are left unset.
            if (dt.Rows.Count > 0)
            {
                item["IdSysAlmacen"] = dt.Rows[0]["IdSysSilo"];

                if (dt.Rows[0]["IdDosificador"] != DBNull.Value)
                {
                    item["IdDosificador"] = dt.Rows[0]["IdDosificador"];
                }
                else
                {
                    item["IdDosificador"] = DBNull.Value;
                }
            }

            composicion.Rows.Add(item);
            return item;
        }


        /// <summary>
        /// For each row that query 9011 returns for the recipe, adds the first composition row with
        /// the same Codigo and no pack yet. The same composition row can appear more than once when
        /// result rows share a code.
        /// </summary>
        public List<DataRow> ControlPackMedicado(int idReceta, DataTable composicion)
        {
            string filter = string.Format("gpr.idreceta={0}", idReceta);

            List<DataRow> result = new List<DataRow>();

            DataTable dt = ConsultaService.Instance.Execute(9011, filter).Tables[0];

            foreach (DataRow dr in dt.Rows)
            {
                DataRow item = this.ControlPackMedicado(dr, composicion);
                if (item != null)
                    result.Add(item);
            }

            return result;
        }

        private DataRow ControlPackMedicado(DataRow itemPack, DataTable composicion)
        {

            foreach (DataRow dr in composicion.Rows)
            {
                // Equals compares the boxed values, so both Codigo columns must hold the same
                // type. A DBNull or empty IdPackMedicado counts as free.
                if (dr["Codigo"].Equals(itemPack["Codigo"]) && string.IsNullOrEmpty(dr["IdPackMedicado"].ToString()))
                {
                    return dr;
                }
            }

            return null;
        }

        /// <summary>
        /// Rows.Remove takes the rows out of the table instead of marking them Deleted, so the
        /// removal itself is not among the changes Save reads.
        /// </summary>
        public void DeletePackMedicado(int idReceta, DataTable composicion)
        {
            DataRow[] rows = composicion.Select("IdPackMedicado=" + idReceta);

            foreach (DataRow item in rows)
            {
                composicion.Rows.Remove(item);
            }
        }

        /// <summary>
        /// Adds pack rows for an article's recipes, filtering by GPA.IdSysArticulo.
        /// </summary>
        public List<DataRow> AddRecipe(long? idSysFormula, long idSysArticulo, DataTable composicion)
        {
            return this.AddRecipeInternal(idSysFormula, idSysArticulo, "GPA.IdSysArticulo = " + idSysArticulo, null, composicion, null, 0);
        }

        //Nos llega un código y tenemos que tratarlo como cadena ''
        public List<DataRow> AddRecipe(long? idSysFormula, long idSysArticulo, string codigoPack, DataTable composicion, int? IdNode)
        {
            // Code-based variant: the code is quoted with inner quotes doubled, and a null code
            // searches for an empty one.
            return this.AddRecipeInternal(idSysFormula, idSysArticulo, "gpr.Codigo='" + (codigoPack ?? string.Empty).Replace("'", "''") + "'", null, composicion, IdNode, 0);
        }

        public List<DataRow> AddRecipe(long? idSysFormula, long idSysArticulo, long idLineaPedido, DataTable composicion)
        {
            // Order-line variant: the line id serves as the filter, and a join to
            // PackMedicadoLineasPedidos is passed as the extra query parameter.
            return this.AddRecipeInternal(idSysFormula, idSysArticulo, string.Format("{0}", idLineaPedido), "left join PackMedicadoLineasPedidos pmlp on pmlp.idreceta = gpr.idreceta", composicion, null, idLineaPedido);
        }

        /// <summary>
        /// Loads recipe rows and appends one composition row per recipe. Each new row takes the
        /// formula quantity and operation of the existing composition, the next Orden in its
        /// dosifier or treatment group, the article's Medicado flag and the recipe id.
        /// </summary>
        private List<DataRow> AddRecipeInternal(long? idSysFormula, long idSysArticulo, string filter, string parametroUno, DataTable composicion, int? IdNode, long? idLineaPedido = 0)
        {
            DataTable dt;
            int idOperacion;
            long? idSysFormulaInternal;

            decimal? unidadesFormula = null;
            decimal? unidadesFormulaPorAgrupacion = null;

            List<DataRow> items = new List<DataRow>();

            // With a line id, query 9047 first looks for non-model recipes of that line. If it
            // finds none, query 9032 looks for model recipes linked to the line directly or
            // through PackMedicadoLineasPedidos. Without a line id, query 9032 runs with the given
            // filter.
            if (idLineaPedido != 0)
            {
                dt = ConsultaService.Instance.ExecuteWithParameters(9047, "gpr.IdLineaPedido = " + filter + " and gpr.esmodelo = 0 ", IdNode == null ? "NULL" : IdNode.Value.ToString(), parametroUno).Tables[0];

                if (dt.Rows.Count == 0)
                {
                    dt = ConsultaService.Instance.ExecuteWithParameters(9032,
                       $"(gpr.IdLineaPedido={ filter} or pmlp.idLineaPedido={ filter}) and gpr.esmodelo = 1 ",
                       IdNode == null ? "NULL" : IdNode.Value.ToString(), parametroUno).Tables[0];
                }
            }
            else
            {
                dt = ConsultaService.Instance.ExecuteWithParameters(9032, filter, IdNode == null ? "NULL" : IdNode.Value.ToString(), parametroUno).Tables[0];
            }

            // The formula quantity is the first non-null UnidadesAgrupacion in the composition.
            // When there is none, Composicion gets null, which yields 0 units.
            foreach (DataRow row in composicion.Rows)
            {
                if (!unidadesFormula.HasValue && row["UnidadesAgrupacion"] != DBNull.Value)
                {
                    unidadesFormula = row["UnidadesAgrupacion"] as decimal?;
                }
                if (!unidadesFormulaPorAgrupacion.HasValue && row["UnidadesPorAgrupacion"] != DBNull.Value)
                {
                    unidadesFormulaPorAgrupacion = row["UnidadesPorAgrupacion"] as decimal?;
                }
            }

            // New rows take the first composition row's operation, or Dosificacion when the table
            // is empty.
            idOperacion = (int)GPOperaciones.Dosificacion;
            if (composicion.Rows.Count > 0)
            {
                idOperacion = (int)composicion.Rows[0]["IdOperacion"];
            }

            // A missing formula id is replaced by the article's default formula.
            idSysFormulaInternal = idSysFormula;
            if (!idSysFormulaInternal.HasValue)
                idSysFormulaInternal = FormulaService.Instance.GetDefaultFormula(idSysArticulo);

            foreach (DataRow row in dt.Rows)
            {
                DataRow toks = this.Composicion(row, composicion, unidadesFormula, idOperacion, idSysFormulaInternal, IdNode);
                if (toks != null)
                {
                    string filtrarcolaotratamiento397 = null;
                    // Orden groups are rows sharing the dosifier, else rows sharing the treatment,
                    // else rows with no dosifier. If rows of dosifier 4 have Orden 1, 2 and 5, the
                    // new row gets 6. When the new row is the only match, its own empty Orden
                    // reads as 0, so it gets 1.
                    if (toks["IdDosificador"] != DBNull.Value)
                    {
                        filtrarcolaotratamiento397 = "IdDosificador=" + toks["IdDosificador"].ToString();
                    }
                    else if (toks["IdTratamiento"] != DBNull.Value)
                    {
                        filtrarcolaotratamiento397 = "IdTratamiento=" + toks["IdTratamiento"].ToString();
                    }
                    else
                    {
                        filtrarcolaotratamiento397 = "IdDosificador IS NULL";
                    }
                    DataRow[] toksOrden = composicion.Select(filtrarcolaotratamiento397, "ORDEN DESC", DataViewRowState.CurrentRows);
                    if (toksOrden.Length > 0)
                    {
                        toks["Orden"] = (((toksOrden[0]["Orden"] as int?).GetValueOrDefault(0)) + 1);
                    }
                    else
                    {
                        toks["Orden"] = 1;
                    }
                    // Medicado comes from the article record; the id is converted to int for that
                    // lookup.
                    toks["Medicado"] = GPArticuloService.Instance.GetByIdSysArticulo(Convert.ToInt32(toks["IdSysArticulo"])).Medicado;
                    toks["IdPackMedicado"] = row["IdReceta"];

                    items.Add(toks);
                }
            }

            return items;
        }


        /// <summary>
        /// Generar la linea de composición en la op
        /// </summary>
        public void GenerateComposicionOP(GPOrdenProduccion op, DataRowView composicion, decimal unidades)
        {
            // Creates a composition row for the order from a composition DataRowView, copying only
            // the listed columns. Unidades comes from the caller, which passes the line's
            // per-group quantity.
            GPComposicionOP entity = AppService.Create<GPComposicionOP>();

            entity.IdOP = op.IdOP;
            EntityUtil.CopyEntityValues(composicion, entity, new string[]{"IdSysArticulo", "IdLineaOF", "IdDosificador", "ColaDosificacion", "Tolerancia", "Margen", "Afinado", "Orden", "IdSysFormulaArticulo"});
            entity.Unidades = unidades;
			
            op.GPComposicionOPCollection.Add(entity);
        }

        /// <summary>
        /// Flags the order EnCurso, then moves its OF from Iniciada to Abierta; OFs in any other
        /// state are left alone.
        /// </summary>
        public void SetOrdenEnCurso(long idOp)
        {
            string query = "UPDATE GPOrdenProduccion SET EnCurso = 1 WHERE IdOp = " + idOp;
            QueryService.ExecuteNonQuery(query);

            query = string.Format("UPDATE [OF] SET EstadoOF={1:d} FROM [OF] o INNER JOIN GPOrdenProduccion P ON p.IdOF = o.IdOF WHERE idop = {0} and EstadoOF={2:d}", idOp, EstadoOF.Abierta, EstadoOF.Iniciada);
            QueryService.ExecuteNonQuery(query);
        }

        /// <summary>
        /// Sets the OF state to Abortada, whatever it was before.
        /// </summary>
        public void SetAbortarOf(long idOf)
        {
            string query = string.Format("UPDATE [OF] SET EstadoOF={1} WHERE idof = {0} ", idOf, (int)EstadoOF.Abortada);
            QueryService.ExecuteNonQuery(query);
        }

        /// <summary>
        /// Actualiza la cola de un ingrediente en todas las composiciones de una OP
        /// </summary>
        public void UpdateCola(int idOp, long idSysArticulo, int? idDosificador, decimal cola)
        {
            // A null or -1 dosifier selects rows with no dosifier. For idDosificador 7 the filter
            // ends in IdDosificador =7; for null it ends in IdDosificador IS NULL.
            string filter = String.Format("IdOP={0} AND IdSysArticulo={1} AND IdDosificador {2}", idOp, idSysArticulo, idDosificador.GetValueOrDefault(-1) == -1 ? "IS NULL" : "=" + idDosificador.ToString());
            // The order's node is read once and reused for every row.
            int? idNode = QueryService.ExecuteScalar<int?>("GPOrdenProduccion", "IdNode", idOp);
            TList<GPComposicionOP> ttoks = GPComposicionOPService.Instance.Search(filter, null) as TList<GPComposicionOP>;
            // For each matching composition row, the dosing queue is updated on the formula
            // parameter and on the OF parameter for the row's line. An exception from either
            // update is discarded, and the row's ColaDosificacion is then set and saved
            // regardless.
            foreach (GPComposicionOP cTok in ttoks)
            {
                try
                {
                    FormulaService.Instance.UpdateNumericParameterByLineaOF(cTok.IdLineaOF, 5, GPParametrosNombre.ColaDosificacion, idNode, cola);
                }
                catch { }
                try
                {
                    OFService.Instance.UpdateNumericParameterUK(cTok.IdLineaOF, 5, GPParametrosNombre.ColaDosificacion, idNode, cola);
                }
                catch { }
                cTok.ColaDosificacion = cola;
                GPComposicionOPService.Instance.Save(cTok);
            }
        }

        public bool GetComposition(long? idOP, int? idNode, out DataTable composicion)
        {
            DataTable parametros, paramIngr;

            return this.GetComposition(idOP, idNode, (int)GPOperaciones.Dosificacion, out composicion, out parametros, out paramIngr);
        }

        public bool GetComposition(long? idOP, int? idNode, out DataTable composicion, out DataTable parametros, out DataTable parametrosIngredientes)
        {
            return this.GetComposition(idOP, idNode, (int)GPOperaciones.Dosificacion, out composicion, out parametros, out parametrosIngredientes);
        }

        /// <summary>
        /// Loads the order's composition for one operation, plus its operation and ingredient
        /// parameters for one node, and always returns true. A null IdOP is written as -1. With a
        /// node, query 9022 is used; without one, query 9003. The parameter queries 9004 and 9008
        /// filter by IdNode equality or IS NULL.
        /// </summary>
        public bool GetComposition(long? idOP, int? idNode, int idOperacion, out DataTable composicion, out DataTable parametros, out DataTable parametrosIngredientes)
        {
            string filter = "Ingredientes.IdOP = " + idOP.GetValueOrDefault(-1) + "  AND Ingredientes.IdOperacion=" + idOperacion;
            string filterOP = "OP.IdOP = " + idOP.GetValueOrDefault(-1);
            
            if (idNode.HasValue)
            {
                filterOP += " AND P.IdNode=" + idNode.ToString();
            }
            else
            {
                filterOP += " AND P.IdNode IS NULL";
            }

            if (idNode.HasValue)
            {
                // De esta forma todas las operaciones se ejecutan en el mismo nodo. Si no se pasa el idnode,
                // las operaciones pueden ejecutarse en diferentes nodos y al crear automáticamente la orden de producción
                // no saltarían todas las secuencias ni se insertarían los consumos automáticos.
                composicion = ConsultaService.Instance.ExecuteWithParameters(9022, filter, idNode).Tables[0];
            }
            else
            {
                composicion = ConsultaService.Instance.Execute(9003, filter).Tables[0];
            }

            // Both parameter tables use the same order-and-node filter.
            parametros = ConsultaService.Instance.Execute(9004, filterOP.ToString()).Tables[0];
            parametrosIngredientes = ConsultaService.Instance.Execute(9008, filterOP.ToString()).Tables[0];

            return true;
        }

        public object GetParametro(long idOF, string parametro)
        {
            return GetParametro(idOF, parametro, GPOperaciones.Dosificacion);
        }

        /// <summary>
        /// Reads one operation parameter of an OF by parameter name for an operation. Quotes are
        /// doubled, and a null name formats as an empty string.
        /// </summary>
        public object GetParametro(long idOF, string parametro, GPOperaciones operacion)
        {
            string query = string.Format(@"SELECT pv.*
FROM ParametroLineaOperacionOF pv inner join LineaOperacionOF l on l.IdLineaOperacionOF=pv.IdLineaOperacionOF
INNER JOIN ParametroProduccion PP ON PP.IdParametroProduccion = pv.IdParametroProduccion
WHERE l.IdOperacion={0:d}
AND l.IdOF={1} and pp.Parametro='{2}'", operacion, idOF, parametro == null ? null : parametro.Replace("'", "''"));
            return GetParametro(query);
        }

        public object GetParametro(long idOF, int idParametro)
        {
            return GetParametro(idOF, idParametro, GPOperaciones.Dosificacion);
        }

        /// <summary>
        /// Same lookup by IdParametroProduccion instead of by name.
        /// </summary>
        public object GetParametro(long idOF, int idParametro, GPOperaciones operacion)
        {
            string query = string.Format(@"SELECT pv.*
FROM ParametroLineaOperacionOF pv inner join LineaOperacionOF l on l.IdLineaOperacionOF=pv.IdLineaOperacionOF
WHERE l.IdOperacion={0:d}
AND l.IdOF={1} and pv.IdParametroProduccion={2}", operacion, idOF, idParametro);
            return GetParametro(query);
        }

        /// <summary>
        /// Runs the query and takes only its first row. Returns null when there is no row or its id
        /// is DBNull. Otherwise it rebuilds a ParametroLineaOperacionOF from the row and returns
        /// the value GetValor derives from it. The casts need int ids, a long IdLineaOperacionOF
        /// and string texts.
        /// </summary>
        private object GetParametro(string query)
        {
            DataSet ds2 = QueryService.ExecuteQuery(query);

            ParametroLineaOperacionOF pof = new ParametroLineaOperacionOF();
            if (ds2.Tables[0].Rows.Count == 0 || ds2.Tables[0].Rows[0]["IdParametroLineaOperacionOF"] == DBNull.Value)
            {
                return null;
            }
            else
            {
                pof.IdParametroLineaOperacionOF = (int)ds2.Tables[0].Rows[0]["IdParametroLineaOperacionOF"];
                pof.IdParametroProduccion = (int)ds2.Tables[0].Rows[0]["IdParametroProduccion"];
                pof.NombreParametro = (ds2.Tables[0].Rows[0]["NombreParametro"] == DBNull.Value ? null : ds2.Tables[0].Rows[0]["NombreParametro"] as string);
                pof.IdLineaOperacionOF = (long)ds2.Tables[0].Rows[0]["IdLineaOperacionOF"];
                pof.ValorParametro = (ds2.Tables[0].Rows[0]["ValorParametro"] == DBNull.Value ? null : ds2.Tables[0].Rows[0]["ValorParametro"] as string);
                pof.ObservacionesProduccion = (ds2.Tables[0].Rows[0]["ObservacionesProduccion"] == DBNull.Value ? null : ds2.Tables[0].Rows[0]["ObservacionesProduccion"] as string);
                pof.IdNode = (ds2.Tables[0].Rows[0]["IdNode"] == DBNull.Value ? (int?)null : ds2.Tables[0].Rows[0]["IdNode"] as int?);

                return ParametroLineaOperacionOFService.Instance.GetValor(pof);
            }
        }

        /// <summary>
        /// Comprobamos la compatibilidad con la operación precedente
        /// </summary>
        public void CheckCompatibilityWithPreviousOrder(GPOrdenProduccion entity, DataTable ingredients)
        {
            // Throws IncompatibilityException when IsCompatibleWithPreviousOrder finds a
            // programmed rule broken.
            if (!this.IsCompatibleWithPreviousOrder(entity, ingredients))
            {
                throw new IncompatibilityException("La inserción de esta orden viola las incompatibilidades programadas");
            }
        }

        /// <summary>
        /// Comprobamos la compatibilidad con la operación precedente
        /// </summary>
        public void CheckCompatibilityWithPreviousOrderPM(GPOrdenProduccion entity, DataTable ingredients)
        {
            // Only orders that carry packs are checked.
            if (entity.PackMedicadoOFCollection.Count > 0)
            {
                if (!this.IsCompatibleWithPreviousOrderPM(entity))
                {
                    throw new IncompatibilityException("La inserción de esta orden viola las incompatibilidades de Packs Medicados");
                }
            }
        }
        /// <summary>
        /// Pack version of the compatibility test, keyed on the family whose Descripcion equals the
        /// first pack's recipe code. Any NextTo rule of the previous order that points at that
        /// family rejects the order. If JustBefore rules exist, one of them must point at it.
        /// Example: with only the rule JustBefore(7), a family with IdNode 7 passes and one with
        /// IdNode 8 fails; with no rules at all the order passes.
        /// </summary>
        private bool IsCompatibleWithPreviousOrderPM(GPOrdenProduccion entity)
        {
            if (entity.PackMedicadoOFCollection.Count == 0) { return true; }
            int referencia = entity.PackMedicadoOFCollection[0].IdReceta;
            
            var families = this.GetPackMedicadoByOrder(entity);

            TList<GPIncompatibilidad> incompatibilities = this.GetIncompatibilitiesOfPreviousOrderToPM(entity.IdOP, entity.IdNode);

            
            // Each loop also re-checks the rule type itself, so the result does not depend on how
            // Filter narrows the list.
            incompatibilities.Filter = "IdTipoIncompatibilidad = " + (int)GPIncompatibilidadType.NextTo;
            int idTipoIncompatibilidad;
            foreach (GPIncompatibilidad incompatibility in incompatibilities)
            {
                
                    idTipoIncompatibilidad = incompatibility.IdTipoIncompatibilidad;
                    // Buscar si la familia del familia del ingrediente está presente en la formula del artículo a la que la op hace referencia (puede haber mas de un artículo por id)
                    

                    if (idTipoIncompatibilidad == (int)GPIncompatibilidadType.NextTo && incompatibility.IdNodeNext == families[0].IdNode)
                    {
                        // se ha encontrado un familia que en la orden precedente nos lo ha prohibido estar
                        return false;
                    }
                
            }

            // result turns false as soon as one JustBefore rule exists and becomes true only on a
            // match.
            incompatibilities.Filter = "IdTipoIncompatibilidad = " + (int)GPIncompatibilidadType.JustBefore;
            bool result = true;
            foreach (GPIncompatibilidad incompatibility in incompatibilities)
            {
                result = false;
                idTipoIncompatibilidad = incompatibility.IdTipoIncompatibilidad;
                if (idTipoIncompatibilidad == (int)GPIncompatibilidadType.JustBefore && incompatibility.IdNodeNext == families[0].IdNode)
                {
                    return true;
                }
            }

            return result;
        }

        /// <summary>
        /// Collects the incompatibility rules of the previous order's pack families, keyed by each
        /// family as the previous node. The list is empty when there is no previous order or no
        /// family.
        /// </summary>
        private TList<GPIncompatibilidad> GetIncompatibilitiesOfPreviousOrderToPM(long idOp, int? idNode)
        {
            // Recuperar envenenamientos de la operación más reciente
            TList<GPIncompatibilidad> incompatibilities = new TList<GPIncompatibilidad>();

            GPOrdenProduccion previous = this.GetPreviousOrderTo(idOp, idNode);
            if (previous == null)
            {
                return incompatibilities;
            }

            TList<OrganizacionArticulo> families = this.GetPackMedicadoByPreviousOrder(previous);
            if (families == null)
            {
                return incompatibilities;
            }

            // Recuperar las incompatibilidades que afectan a estos valores
            foreach (OrganizacionArticulo family in families)
            {
                incompatibilities.AddRange(GPIncompatibilidadService.Instance.GetByIdNodePrevious(family.IdNode));
            }

            return incompatibilities;
        }


        /// <summary>
        /// Finds the families whose Descripcion equals the code of the order's first pack recipe,
        /// loading the full list and then filtering it; returns null for an empty code.
        /// </summary>
        private TList<OrganizacionArticulo> GetPackMedicadoByOrder(GPOrdenProduccion entity) 
            {
                TList<OrganizacionArticulo> result = null;
                int referencia = entity.PackMedicadoOFCollection[0].IdReceta;

                GPReceta packReceta = GPRecetaService.Instance.GetByIdReceta(entity.PackMedicadoOFCollection[0].IdReceta);
                string descripcion = "";
                descripcion = packReceta.Codigo.ToString();

                if (descripcion == "")
                {
                    return result;
                }

                // Recuperar los ingredientes de la orden y obtener las familias de ingrediente            
                result = OrganizacionArticuloService.Instance.GetAll();
                if (result.Count == 0)
                {
                    return result;
                }
                result.Filter = "Descripcion = '" + descripcion + "'";

                return result;
            }

        /// <summary>
        /// Si no existe el packmedicadoof lo obtenemos del teórico que pueda tener
        /// el idlineapedido
        /// </summary>
        private TList<OrganizacionArticulo> GetPackMedicadoByPreviousOrder(GPOrdenProduccion entity)
        {
            // Same family lookup for the previous order's first pack, reading its packs from
            // storage by IdOF when the entity holds none in memory.
            TList<OrganizacionArticulo> result = null;
            TList<PackMedicadoOF> lst = null;

            if (entity.PackMedicadoOFCollection.Count == 0)
            {
                lst = PackMedicadoOFService.Instance.GetByIdOF(entity.IdOF);
                if (lst.Count == 0)
                    return result;
            }


            if (lst == null)
                return result;

            if (lst.Count == 0)
                return result;

            int referencia = lst[0].IdReceta;


            GPReceta packReceta = GPRecetaService.Instance.GetByIdReceta(lst[0].IdReceta);
            string descripcion = "";
            descripcion = packReceta.Codigo.ToString();

            if (descripcion == "")
            {
                return result;
            }

            // Recuperar los ingredientes de la orden y obtener las familias de ingrediente            
            result = OrganizacionArticuloService.Instance.GetAll();
            if (result.Count == 0)
            {
                return result;
            }
            result.Filter = "Descripcion = '" + descripcion + "'";

            return result;
        }


        /// <summary>
        /// Collects the families of the order's article and of every ingredient row, with all their
        /// ancestors, and tests them against the previous order's rules. A NextTo rule fails when
        /// any family's parent is its IdNodeNext; a JustBefore rule fails when none is. Example:
        /// the rule NextTo(12) with an ingredient family under parent 12 rejects the order.
        /// </summary>
        private bool IsCompatibleWithPreviousOrder(GPOrdenProduccion entity, DataTable ingredients)
        {
            // Recuperar los ingredientes de la orden y obtener las familias de ingrediente            
            TList<OrganizacionArticulo> families = this.GetFamiliesByOrderAndIngredients(entity, ingredients);

            TList<GPIncompatibilidad> incompatibilities = this.GetIncompatibilitiesOfPreviousOrderTo(entity.IdOP, entity.IdNode);

            foreach (GPIncompatibilidad incompatibility in incompatibilities)
            {
                switch (incompatibility.IdTipoIncompatibilidad)
                {
                    case (int)GPIncompatibilidadType.NextTo:
                        // Buscar si la familia del familia del ingrediente está presente en la formula del artículo a la que la op hace referencia (puede haber mas de un artículo por id)
                        if (families.Find(family => family.IdParentNode == incompatibility.IdNodeNext) != null)
                        {
                            // se ha encontrado un familia que en la orden precedente nos lo ha prohibido estar
                            return false;
                        }
                        break;

                    case (int)GPIncompatibilidadType.JustBefore:
                        // Buscar si la fórmula no es la única que tenemos que tener en la tolva
                        if (families.Find(family => family.IdParentNode == incompatibility.IdNodeNext) == null)
                        {
                            // La familia no es la que ha envenenado la tolva
                            return false;
                        }
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// Guards Delete; IncompatibilityException is thrown before any row is removed.
        /// </summary>
        private void CheckCompatibilityBetweenPreviousAndNextOrdersTo(GPOrdenProduccion entity)
        {
            if (!this.IsCompatibleBetweenPreviousAndNextOrdersTo(entity))
            {
                // Error de integridad
                throw new IncompatibilityException("La eliminación de esta orden genera una violación de las incompatibilidades programadas");
            }
        }


        /// <summary>
        /// Checks in two steps whether removing OP keeps the rules intact. First, OP's families are
        /// tested against the rules of OPPrevious, matched on the parent node. Then, unless OPNext
        /// is -1, the families of OPNext are tested against OP's own rules, matched on the family's
        /// own node. NextTo fails when a family matches; JustBefore fails when none does.
        /// </summary>
        public bool IsCompatibleBetweenPreviousAndNextOrdersTo(GPOrdenProduccion OP, long OPPrevious, long OPNext)
        {
            // Recuperar las familias de la OP que queremos eliminar
            TList<OrganizacionArticulo> families = this.GetFamiliesByOrder(OP);

            //Añadimos la familia de los padres
            families = this.GetFamiliesByOrderOfParents(families);

            // Recuperar las incompatibilidades generadas por OPPrevious
            TList<GPIncompatibilidad> incompatibilities = this.GetIncompatibilitiesOfPreviousOrderTo(OPPrevious);

            // Comprobar si la op que queremos borrar no causa ninguna incompatibilidad con la op precedente
            foreach (GPIncompatibilidad incompatibility in incompatibilities)
            {
                switch (incompatibility.IdTipoIncompatibilidad)
                {
                    case (int)GPIncompatibilidadType.NextTo:
                        // Buscar si la familia del envenenador está presente en la formula del artículo a la que la op borrada hace referencia (puede haber mas de un artículo por id)
                        if (families.Find(family => family.IdParentNode == incompatibility.IdNodeNext) != null)
                        {
                            // se ha encontrado un familia que en la orden precedente nos lo ha prohibido estar
                            return false;
                        }
                        break;

                    case (int)GPIncompatibilidadType.JustBefore:
                        // Buscar que la fórmula no es la única que tiene que estar presente antes de dosificar el OPNext (OPPrevious)
                        if (families.Find(family => family.IdParentNode == incompatibility.IdNodeNext) == null)
                        {
                            // se ha encontrado un familia que en la orden precedente nos lo ha prohibido estar
                            return false;
                        }
                        break;
                }
            }

            // -1 means there is no following order to check.
            if (OPNext == -1)
            {
                return true;
            }
            else
            {
                // Recuperar las familias de la OP siguiente
                GPOrdenProduccion opNext = instance.GetByIdOP(OPNext);
                // The second step reloads the following order and its families, with ancestors.
                families = this.GetFamiliesByOrder(opNext);
                families = this.GetFamiliesByOrderOfParents(families);

                // Recuperar las incompatibilidades generadas por la op que queremos eliminar
                incompatibilities = this.GetIncompatibilitiesOfPreviousOrderTo(OP.IdOP);

                // Comprobar que la op siguiente puede existir sin la que queremos eliminar
                foreach (GPIncompatibilidad incompatibility in incompatibilities)
                {
                    switch (incompatibility.IdTipoIncompatibilidad)
                    {
                        case (int)GPIncompatibilidadType.NextTo:
                            // Buscar si la familia del envenenado está presente en la formula del artículo a la que la op borrada hace referencia (puede haber mas de un artículo por id)
                            if (families.Find(family => family.IdNode == incompatibility.IdNodeNext) != null)
                            {
                                // se ha encontrado un familia necesitaba que estubiera la op que queremos eliminar
                                return false;
                            }
                            break;

                        case (int)GPIncompatibilidadType.JustBefore:
                            // Buscar que la fórmula no es la única que tiene que estar presente antes de dosificar el OP (OPNext)
                            if (families.Find(family => family.IdNode == incompatibility.IdNodeNext) == null)
                            {
                                // se ha encontrado un familia que en la orden precedente nos lo ha prohibido estar
                                return false;
                            }
                            break;
                    }
                }

                return true;
            }
        }


        /// <summary>
        /// Recupera las familias que contiene una lista pasada
        /// ej: Recibe la familia multicereales y devuelve la padre cereales
        /// </summary>
        private TList<OrganizacionArticulo> GetFamiliesByOrderOfParents(TList<OrganizacionArticulo> families)
        {
            // Appends every ancestor of the given families to the same list and returns it, so the
            // caller's list changes in place. Each level collects parents not already present at
            // that level, recurses while any parent has a parent of its own, and adds the result.
            // Family A under B, under root C, gives [A, B, C].
            TList<OrganizacionArticulo> lstParents = new TList<OrganizacionArticulo>();

            //recorrer el arbol hasta el root de las familias para ver como están afectados por la incompatibilidad (esto es una bonita confusión entre familias y grupos pero que funciona a la perfección)
            foreach (OrganizacionArticulo familia in families)
            {
                if (!families.Exists(x => 
                        x.IdNode == familia.IdParentNode)
                        && !lstParents.Exists(x => 
                        x.IdNode == familia.IdParentNode))
                {
                    if (familia.IdParentNode != null)
                    {
                        // Parents are fetched one at a time, with IdParentNode cast to int for the
                        // lookup.
                        lstParents.Add(OrganizacionArticuloService.Instance.GetByIdNode((int)familia.IdParentNode));
                    }
                }
            }

            if (lstParents.Exists(y => y.IdParentNode != null))
            {
                lstParents = this.GetFamiliesByOrderOfParents(lstParents);
            }

            families.AddRange(lstParents);

            return families;
        }


        /// <summary>
        /// Delete check. It finds the next order on the same node; if there is none, the deletion
        /// is compatible. Otherwise it takes the next order's families with ancestors and tests
        /// them against the rules returned for the order found before the one being deleted,
        /// matching on the parent node.
        /// </summary>
        private bool IsCompatibleBetweenPreviousAndNextOrdersTo(GPOrdenProduccion entity)
        {
            // Recuperar las familias de la OP que queremos eliminar
            long idOp = entity.IdOP;

            GPOrdenProduccion next = GetNextOrderTo(idOp, entity.IdNode);
            if (next == null)
            {
                return true;
            }

            TList<OrganizacionArticulo> families = this.GetFamiliesByOrder(next);

            // Recuperar las incompatibilidades generadas por la op que queremos eliminar
            TList<GPIncompatibilidad> incompatibilities = this.GetIncompatibilitiesOfPreviousOrderTo(idOp, entity.IdNode);

            // Comprobar que la op siguiente puede existir sin la que queremos eliminar
            foreach (GPIncompatibilidad incompatibility in incompatibilities)
            {
                switch (incompatibility.IdTipoIncompatibilidad)
                {
                    case (int)GPIncompatibilidadType.NextTo:
                        // Buscar si la familia del envenenado está presente en la formula del artículo a la que la op borrada hace referencia (puede haber mas de un artículo por id)
                        if (families.Find(family => family.IdParentNode == incompatibility.IdNodeNext) != null)
                        {
                            // se ha encontrado un familia necesitaba que estubiera la op que queremos eliminar
                            return false;
                        }
                        break;

                    case (int)GPIncompatibilidadType.JustBefore:
                        // Buscar que la fórmula no es la única que tiene que estar presente antes de dosificar el OP (OPNext)
                        if (families.Find(family => family.IdParentNode == incompatibility.IdNodeNext) == null)
                        {
                            // se ha encontrado un familia que en la orden precedente nos lo ha prohibido estar
                            return false;
                        }
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// Rules come from the latest earlier order on the node: its families plus ancestors are
        /// each used as the previous node in GetByIdNodePrevious, and all results are concatenated.
        /// </summary>
        private TList<GPIncompatibilidad> GetIncompatibilitiesOfPreviousOrderTo(long idOp, int? idNode)
        {
            // Recuperar envenenamientos de la operación más reciente
            TList<GPIncompatibilidad> incompatibilities = new TList<GPIncompatibilidad>();

            GPOrdenProduccion previous = this.GetPreviousOrderTo(idOp, idNode);
            if (previous == null)
            {
                return incompatibilities;
            }

            TList<OrganizacionArticulo> families = this.GetFamiliesByOrder(previous);
            families = this.GetFamiliesByOrderOfParents(families);

            // Recuperar las incompatibilidades que afectan a estos valores
            foreach (OrganizacionArticulo family in families)
            {
                incompatibilities.AddRange(GPIncompatibilidadService.Instance.GetByIdNodePrevious(family.IdNode));
            }

            return incompatibilities;
        }

        /// <summary>
        /// Same gathering, but for the order idOp itself rather than the one before it; the local
        /// named previous holds that order.
        /// </summary>
        private TList<GPIncompatibilidad> GetIncompatibilitiesOfPreviousOrderTo(long idOp)
        {
            // Recuperar envenenamientos de la operación más reciente
            TList<GPIncompatibilidad> incompatibilities = new TList<GPIncompatibilidad>();

            GPOrdenProduccion previous = instance.GetByIdOP(idOp);
            if (previous == null)
            {
                return incompatibilities;
            }

            TList<OrganizacionArticulo> families = this.GetFamiliesByOrder(previous);
            families = this.GetFamiliesByOrderOfParents(families);

            // Recuperar las incompatibilidades que afectan a estos valores
            foreach (OrganizacionArticulo family in families)
            {
                incompatibilities.AddRange(GPIncompatibilidadService.Instance.GetByIdNodePrevious(family.IdNode));
            }

            return incompatibilities;
        }


        /// <summary>
        /// Families of the order's article plus those of each IdArticulo in the ingredient table,
        /// followed by all their ancestors.
        /// </summary>
        private TList<OrganizacionArticulo> GetFamiliesByOrderAndIngredients(GPOrdenProduccion entity, DataTable ingredientes)
        {
            string idArticulo = GPArticuloService.Instance.GetIdArticulo(entity.IdSysArticulo.Value);

            TList<OrganizacionArticulo> families = OrganizacionArticuloService.Instance.GetByIdArticulo(idArticulo);
            foreach (DataRow dr in ingredientes.Rows)
            {
                families.AddRange(OrganizacionArticuloService.Instance.GetByIdArticulo((string)dr["IdArticulo"]));
            }

            families = this.GetFamiliesByOrderOfParents(families);

            return families;
        }

        /// <summary>
        /// Same as above, but the ingredients come from the stored GPComposicionOP rows and are
        /// looked up by IdSysArticulo.
        /// </summary>
        private TList<OrganizacionArticulo> GetFamiliesByOrder(GPOrdenProduccion entity)
        {
            string idArticulo = GPArticuloService.Instance.GetIdArticulo(entity.IdSysArticulo.Value);

            TList<OrganizacionArticulo> families = OrganizacionArticuloService.Instance.GetByIdArticulo(idArticulo);
            // Reads the stored composition, so unsaved edits are not part of this family set.
            TList<GPComposicionOP> ingredientes = GPComposicionOPService.Instance.GetByIdOP(entity.IdOP);
            foreach (GPComposicionOP cop in ingredientes)
            {
                families.AddRange(OrganizacionArticuloService.Instance.GetByIdSysArticulo(cop.IdSysArticulo));
            }

            families = this.GetFamiliesByOrderOfParents(families);

            return families;
        }

        /// <summary>
        /// Previous order: the highest IdOP below idOp on the same node (or with a null node when
        /// idNode is null) whose OF state is below 3. With orders 40, 41 and 42, where 42's OF has
        /// state 3, the order before 43 is 41.
        /// </summary>
        private GPOrdenProduccion GetPreviousOrderTo(long idOp, int? idNode)
        {
            long? idOpPrevious = QueryService.ExecuteScalar<long?>(
                string.Format("SELECT TOP 1 IdOP FROM GPOrdenProduccion gpop inner join [of] o on o.idof = gpop.idof WHERE gpop.IdOP < {0} and gpop.IdNode {1}  and o.estadoof < 3 ORDER BY IdOP Desc",
                    idOp, (idNode.HasValue ? "=" + idNode.ToString() : "IS NULL")));

            if (!idOpPrevious.HasValue)
            {
                return null;
            }

            return this.GetByIdOP(idOpPrevious.Value);
        }

        /// <summary>
        /// Next order: the lowest IdOP above idOp on the same node, with no OF state condition.
        /// </summary>
        private GPOrdenProduccion GetNextOrderTo(long idOp, int? idNode)
        {
            long? idOpPrevious = QueryService.ExecuteScalar<long?>(
                string.Format("SELECT TOP 1 IdOP FROM GPOrdenProduccion WHERE IdOP > {0} and IdNode {1} ORDER BY IdOP",
                    idOp, (idNode.HasValue ? "=" + idNode.ToString() : "IS NULL")));

            if (!idOpPrevious.HasValue)
            {
                return null;
            }

            return this.GetByIdOP(idOpPrevious.Value);
        }

        /// <summary>
        /// Checks a composition against dosifier limits. Each live row with a dosifier is scaled by
        /// the order's percentage, must not fall below that dosifier's PesoMin, and adds to a
        /// per-dosifier total kept in Tag; any total above PesoMax then throws. Missing limits
        /// default to decimal.MinValue and decimal.MaxValue, so they never trigger. Example: rows
        /// of 300 and 250 on one dosifier at 80 percent total 440, which fails a PesoMax of 400.
        /// </summary>
        public void VerificarCapacidadBasculas(GPOrdenProduccion op, DataTable composicion)
        {
            // Recupero los dosificadores de una sola vez
            TList<GPDosificador> bascules = GPDosificadorService.Instance.GetAll();
            foreach (DataRow row in composicion.Rows)
            {
                // Deleted rows are skipped because their current values cannot be read.
                if (row.RowState != DataRowState.Deleted && row["IdDosificador"] != DBNull.Value)
                {
                    // Calcular en tiempo real la cantidad en función del porcentaje                   
                    decimal quantity = Convert.ToDecimal(row["UnidadesPorAgrupacion"]) * op.Porcentaje / 100;

                    int idDosificador = Convert.ToInt32(row["IdDosificador"]);
                    // Rows whose dosifier is not among those loaded are ignored.
                    GPDosificador bascula = bascules.Find(delegate(GPDosificador item) { return item.IdDosificador == idDosificador; });
                    if (bascula != null)
                    {
                        // The minimum is checked per row, before the row is added to the total.
                        if (quantity < bascula.PesoMin.GetValueOrDefault(decimal.MinValue))
                        {
                            throw new Exception(string.Format("Cantidad demasiado pequeña de {0}", row["DescripcionArticulo"]));
                        }

                        // en el tag guardamos el acumulado de cada báscula
                        bascula.Tag = (bascula.Tag == null ? 0 : Convert.ToDecimal(bascula.Tag)) + quantity;
                    }
                }
            }

            foreach (GPDosificador bascula in bascules)
            {
                if (bascula.Tag != null)
                {
                    // Only dosifiers with a Tag are checked against their maximum.
                    if (Convert.ToDecimal(bascula.Tag) > bascula.PesoMax.GetValueOrDefault(decimal.MaxValue))
                    {
                        throw new Exception(string.Format("Cantidad excesiva en {0}.\nMáximo: {1}", bascula.Dosificador, bascula.PesoMax));
                    }
                }
            }
        }

        /// <summary>
        /// Guarda el valor de un parámetro de dosificación de la fórmula por la que ha fabricado un lote.
        /// </summary>
        /// <param name="idOF">Lote</param>
        /// <param name="idParametro">Parámetro que se ha de guardar</param>
        /// <param name="idNode">Puesto donde se ha fabricado el lote</param>
        /// <param name="Valor">Valor del parámetro a guardar</param>
        public void SaveParametro(long idOF, int idParametro, int idNode, decimal Valor)
        {
            // Writes one value into the formula-level parameter that the OF's formula uses for the
            // given parameter and node. A zero in any of the three ids is rejected before the
            // update. The decimal is written as text using its default ToString.
            if (idOF == 0)
                throw new Exception("No se ha indicado un OF");

            if (idParametro == 0)
                throw new Exception("No se ha indicado un Parámetro correcto");

            if (idNode == 0)
                throw new Exception("No se ha indicado un Node correcto");

            // El único parámetro potencialmente numérico es el ptMargen, los demás miran por NombreParametro. No obstante el UPDATE SQL, en tanto no parece
            // ni mucho menos eficiente, este tipo de actualización no es muy frecuente. Así pues, por facilidad y claridad lo dejaremos tal y como está
            // hasta que tengamos parámetros numéricos diferentes de Margen o Tolerancia.
            string query = "UPDATE ParametroLineaOperacionFormula "
            + "SET ValorParametro = '" + Valor.ToString() + "' "
            + "from [of] tof " 
            + " join OperacionesFormula opef on opef.IdSysFormula = tof.IdSysFormula "
            + " join ParametroLineaOperacionFormula pof on pof.IdLineaOperacionFormula = opef.IdLineaOperacionFormula "
            + " where pof.IdParametroProduccion = " + idParametro
            + " and tof.IdOF = " + idOF 
            + " and pof.idnode = " + idNode;

            QueryService.ExecuteNonQuery(query);
        }

        /// <summary>
        /// Returns the first waiting order by the OF's Orden: not EnCurso, OF state 0, and on the
        /// given node when one is passed. Without a node, every node is searched. Returns null when
        /// there is none.
        /// </summary>
        public GPOrdenProduccion GetFirstOPByOrden(int? idNode)
        {
            GPOrdenProduccion op = null;
            long? idOP = new Nullable<long>(0);

            string qry = string.Format("select top 1 idop from gpordenproduccion op inner join [of] on [of].idof = op.idof where encurso = 0 and [of].estadoof = 0 {0} order by [of].orden",
                            idNode.HasValue ? " and op.idnode=" + idNode.Value.ToString() : string.Empty);
            idOP = QueryService.ExecuteScalar<long?>(qry);

            if (idOP.HasValue)
            {
                op = instance.GetByIdOP(idOP.Value);
            }

            return op;


        }
        
        /// <summary>
        /// Recupera la primera op segun el orden fijado por el puesto (o nulo)
        /// La que no tiene orden, la cogemos al final
        /// </summary>
        public GPOrdenProduccion GetFirstOPByOrden(int?[] idNode)
        {
            // Builds the node list for an IN clause; nodes 3 and 5 give AND IdNode IN (3, 5).
            string idn = " AND IdNode IN (";
            string items = string.Empty;
            if (idNode != null && idNode.Length > 0)
            {
                foreach (int? idNd in idNode)
                {
                    int idNd1 = idNd.Value;
                    if (string.IsNullOrEmpty(items))
                    {
                        items = idNd1.ToString();
                    }
                    else
                    {
                        items += ", " + idNd1.ToString();
                    }
                }
            }
            idn += items + ") ";

            GPOrdenProduccion op = null;
            long? idOP = new Nullable<long>(0);

            // Same waiting-order query as the single-node overload, with the IN list in place of
            // the node filter.
            string qry = string.Format("select top 1 idop from gpordenproduccion op inner join [of] on [of].idof = op.idof where encurso = 0 and [of].estadoof = 0 {0} order by [of].orden", idn);
            idOP = QueryService.ExecuteScalar<long?>(qry);

            if (idOP.HasValue)
            {
                op = instance.GetByIdOP(idOP.Value);
            }

            return op;
        }

        /// <summary>
        /// Forwards to GetFirstOPByOrden; the Obsolete attribute makes the compiler warn on every
        /// use.
        /// </summary>
        [Obsolete("GetFirtsOPByOrden is deprecated, please use GetFirstOPByOrden instead.")]
        public GPOrdenProduccion GetFirtsOPByOrden(int? idNode)
        {
            return this.GetFirstOPByOrden(idNode);
        }

        /// <summary>
        /// Lists every order that is not EnCurso, whatever its OF state, ordered by the OF's Orden
        /// and optionally limited to one node. Each order is loaded with its own GetByIdOP call,
        /// and ids that are DBNull or not longs are skipped.
        /// </summary>
        public TList<GPOrdenProduccion> GetAllOPSorted(int? idNode)
        {
            TList<GPOrdenProduccion> ops = new TList<GPOrdenProduccion>();
            GPOrdenProduccion op = null;

            string qry = string.Format("select idop from gpordenproduccion op inner join [of] on [of].idof = op.idof where encurso = 0 {0} order by [of].orden",
                idNode.HasValue ? " and op.idnode=" + idNode.Value.ToString() : string.Empty);
            DataSet ds = QueryService.ExecuteQuery(qry);
            long? idOP = new Nullable<long>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                object id = row["idop"];
                if (id != DBNull.Value)
                {
                    idOP = id as long?;

                    if (idOP.HasValue)
                    {
                        op = instance.GetByIdOP(idOP.Value);
                        ops.Add(op);
                    }
                }
            }

            return ops;
        }

        #endregion

    }
}
