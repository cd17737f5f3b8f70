/*
 * Records production batches (GPBatch) and mirrors each one into a ParteOF with LineaParteOF
 * lines, keeping the owning OF, its LineaOperacionOF and the batch's GPDetalleBatch details in
 * step. Consumption arrives through Add, AddWithLot, AddFromStation or AddDetail. These locate or
 * build the ParteOF with GenerateManufacturingOrder, book stock through ParteOFService's
 * ApuntaConsumo methods, and turn the returned lines into details with AddListaConsumo. The Save
 * overloads all end in one core Save that updates OF and operation state, adds the Generado line,
 * persists everything in one AxTransaction and then reports lines to ERPIntegration. Between calls
 * the batch carries its ParteOF in IdParteOFSource, and GetRelativeBatch maps a 1-based batch
 * number onto stored batches or creates the next one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Services.Factory.Utilities;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Loading and persisting go through members inherited from GPBatchServiceBase (GetByIdBatch,
    /// GetByIdOF, DeepLoad, DeepSave). Apart from the static instance, the class keeps no state of
    /// its own: everything lives in the entities passed in.
    /// </summary>
    [CLSCompliant(true)]
    public class GPBatchService : GPBatchServiceBase
    {
        /// <summary>
        /// Backing field for Instance, filled on the first read of that property; AsociaPaletBatch
        /// reads it directly.
        /// </summary>
        static GPBatchService instance = null;

        public GPBatchService() { }

        /// <summary>
        /// Routes the base-class Save to the operation-id overload with the default operation
        /// 90004. Base-class callers therefore also get ParteOF generation, OF state updates and
        /// ERP reporting.
        /// </summary>
        public override Model.GPBatch Save(Model.GPBatch entity)
        {
            return Save(entity, 90004);
        }

        public Model.GPBatch Save(Model.GPBatch entity, int idOperacion)
        {
            // A null entity is returned as null. A batch whose own fields and detail collection
            // are both clean is returned without touching the database.
            if (entity == null || (!entity.IsDirty && !entity.GPDetalleBatchCollection.IsDirty))
            {
                return entity;
            }

            TList<LineaParteOF> added = null;

            // With ERP integration on, an empty list collects the lines created during this save
            // so they can be reported after the transaction. Otherwise added stays null and the
            // core Save skips reporting entirely.
            if (ERPIntegration.CheckERPIntegration())
            {
                added = new TList<LineaParteOF>();
            }

            // SaveManufacturingOrder both builds the ParteOF and appends a Consumo line for each
            // new detail, adding those lines to added. It must run before the core Save, which
            // reports the contents of added.
            ParteOF parte = this.SaveManufacturingOrder(entity, added, idOperacion);
            return Save(entity, parte, added, idOperacion, true);
        }

        /// <summary>
        /// Supplies the finishing rule of the core Save with two numbers. numBatches is the count
        /// of batches of this OF already stored with an end date; lotes is the planned Lotes of the
        /// OF's GPOrdenProduccion row. A missing count becomes 0.
        /// </summary>
        GPBatch Save(GPBatch entity, ParteOF parte, TList<Model.LineaParteOF> added, int idOperacion = 90004, Boolean batchFinalizaOF = true)
        {
            int numBatches = (QueryService.ExecuteScalar<int?>("SELECT COUNT(IdBatch) FROM GPBatch WHERE FechaFin IS NOT NULL AND IdOF=" + entity.IdOF.ToString()) ?? 0);
            int? lotes = (QueryService.ExecuteScalar<int?>("SELECT Lotes FROM GPOrdenProduccion WHERE IdOF=" + entity.IdOF.ToString()));

            // An ending batch counts as one more finished batch: two stored finished batches plus
            // this one give numBatches 3. If Lotes is null, a manual batch uses lotes = numBatches
            // (3, so 3 >= 3) and any other batch uses 0 (3 >= 0). Either way, an ending batch with
            // no planned Lotes closes the OF.
            if (entity.FechaFin != null)
            {
                numBatches++;

                if (lotes == null)
                    lotes = entity.Manual ? numBatches : 0;
            }

            // forceGenera false means the Generado line is produced only when the batch has
            // FechaFin; forceNoGenera false leaves that decision to AddGenerado.
            return Save(entity, parte, numBatches, lotes ?? 0, false, added, false, idOperacion, batchFinalizaOF);
        }

        /// <summary>
        /// With ERP integration on, added starts as a copy of all lines the ParteOF already has, so
        /// existing lines are also candidates for reporting. The switch at the end of the core Save
        /// decides by IsNew and TipoArticuloParte which candidates are sent.
        /// </summary>
        internal GPBatch Save(GPBatch entity, ParteOF parte, int idOperacion = 90004, Boolean batchFinalizaOF = true)
        {
            TList<LineaParteOF> added = null;

            if (ERPIntegration.CheckERPIntegration())
            {
                added = (TList<LineaParteOF>)parte.LineaParteOFCollection.Copy();
            }

            return Save(entity, parte, added, idOperacion, batchFinalizaOF);
        }

        /// <summary>
        /// When finaliza is set, a batch without an end date is stamped with the current time. The
        /// call then passes numBatches 1 and numLotes 1 (finaliza) or 0. With finaliza, 1 &gt;= 1
        /// and FechaFin is set, so the OF closes. Without finaliza, a batch that already has
        /// FechaFin also closes it (1 &gt;= 0). forceGenera true makes the Generado line appear
        /// even without FechaFin.
        /// </summary>
        internal GPBatch Save(GPBatch entity, ParteOF parte, bool finaliza)
        {
            if (finaliza)
            {
                if (entity.FechaFin == null)
                {
                    entity.FechaFin = DateTime.Now;
                }
            }
            
            return Save(entity, parte, 1, finaliza ? 1 : 0, true);
        }

        /// <summary>
        /// forceGenera false: the Generado line is only created or updated once the batch has an
        /// end date.
        /// </summary>
        internal GPBatch Save(GPBatch entity, ParteOF parte, int numBatches, int numLotes)
        {
            return Save(entity, parte, numBatches, numLotes, false);
        }

        /// <summary>
        /// As in the operation-id overload, the ParteOF's current lines are copied into added as
        /// ERP candidates when integration is on.
        /// </summary>
        GPBatch Save(GPBatch entity, ParteOF parte, int numBatches, int numLotes, Boolean forceGenera)
        {
            TList<LineaParteOF> added = null;

            if (ERPIntegration.CheckERPIntegration())
            {
                added = (TList<LineaParteOF>)parte.LineaParteOFCollection.Copy();
            }


            // Reaches the core Save with the default operation 90004 and batchFinalizaOF true.
            return Save(entity, parte, numBatches, numLotes, forceGenera, added);
        }

        /// <summary>
        /// Core save that every overload reaches. It loads the details and the OF and moves the OF
        /// and its LineaOperacionOF for idOperacion from their initial states to EnCurso. When the
        /// batch ends and numBatches &gt;= numLotes it closes both. It then copies the ParteOF lot
        /// onto the OF, adds the Generado line, and saves OF, operation, ParteOF and batch with
        /// details inside one AxTransaction. ERP reporting runs after the transaction completes,
        /// and only when added is not null.
        /// </summary>
        GPBatch Save(GPBatch entity, ParteOF parte, int numBatches, int numLotes, Boolean forceGenera, TList<LineaParteOF> added, Boolean forceNoGenera = false, int idOperacion = 90004, Boolean batchFinalizaOF = true)
        {
            // entity must be non-null here. The clean-entity shortcut returns before any
            // validation, so a clean batch with a null parte does not throw.
            if (!entity.IsDirty && !entity.GPDetalleBatchCollection.IsDirty)
            {
                return entity;
            }

            if (parte == null)
            {
                throw new Exception("Debe informarse el parte OF para el batch (" + entity.IdBatch + ")");
            }

            // Details are loaded before DeepSave so that the children collection it saves holds
            // the stored rows as well as the new ones.
            if (!entity.GPDetalleBatchCollection.IsLoaded)
            {
                entity.GPDetalleBatchCollection = GPDetalleBatchService.Instance.GetByIdBatch(entity.IdBatch);
            }

            // The attached IdOFSource object is preferred over a fresh load. Changes a caller made
            // on that object, such as CreateBatch's link, are then the ones saved below.
            OF of = entity.IdOFSource ?? OFService.Instance.GetByIdOF(entity.IdOF);

            if (of == null)
            {
                throw new Exception(String.Format("Se ha producido un error, no existe la orden de fabricación ({0})", entity.IdOF));
            }

            LineaOperacionOF lineaOp = null;
            // Only the first matching operation line of the OF is used. If none exists, lineaOp
            // stays null and every operation-state step below is skipped.
            long? idLineaOperacionOF = QueryService.ExecuteScalar<long?>(String.Format(@"SELECT top 1 Idlineaoperacionof from LineaOperacionOF WHERE idOperacion={0:d} AND IdOF={1}", idOperacion, of.IdOF));

            if (idLineaOperacionOF != null)
            {
                lineaOp = LineaOperacionOFService.Instance.GetByIdLineaOperacionOF(idLineaOperacionOF.Value);
            }

            //IdOF FechaInicio
            if (of.FechaInicio == null)
            {
                // Only the first batch of the OF sets its start date; later batches leave it
                // unchanged.
                of.FechaInicio = entity.FechaInicio;
            }

            // Only a Planificada OF becomes EnCurso. Other states are left as they are here, and
            // only the closing rule below can change them.
            if (of.EstadoOF == (Int32)EstadoOF.Planificada)
            {
                of.EstadoOF = (Int32)EstadoOF.EnCurso;
            }

            if (lineaOp != null)
            {
                //Operacion actual de la OF
                if (lineaOp.FechaInicioOperacion == null)
                {
                    lineaOp.FechaInicioOperacion = entity.FechaInicio;
                }

                if (lineaOp.EstadoOperacion == (Int32)EstadoOperacion.Pendiente)
                {
                    lineaOp.EstadoOperacion = (Int32)EstadoOperacion.EnCurso;
                }
            }
            
            //Parte OF (produccion)
            if (!parte.LineaParteOFCollection.IsLoaded)
            {
                parte.LineaParteOFCollection = LineaParteOFService.Instance.GetByIdParteOF(entity.IdParteOF);
            }

            // A running batch stamps the current time, so each re-save of an open batch moves the
            // ParteOF end forward.
            parte.FechaFinOperacion = entity.FechaFin ?? DateTime.Now;


            // batchFinalizaOF false lets a caller save an ended batch without closing the OF or
            // its operation.
            if (batchFinalizaOF)
            {
                // Example: numLotes 4, three stored finished batches and this batch ending give
                // numBatches 4. Since 4 >= 4, the OF and its operation become Finalizada with this
                // batch's FechaFin.
                if (entity.FechaFin != null && numBatches >= numLotes)
                {
                    of.EstadoOF = (int)EstadoOF.Finalizada;
                    of.FechaFin = entity.FechaFin;

                    //Operacion actual de la OF
                    if (lineaOp != null)
                    {
                        lineaOp.EstadoOperacion = (Int32)EstadoOperacion.Finalizada;
                        lineaOp.FechaFinOperacion = entity.FechaFin;
                    }
                }
            }

            // The OF lot follows the ParteOF lot, which SetUpManufacturingOrder or the idLote
            // argument of the public Save assigned.
            if (!of.IdLote.Equals(parte.IdLote))
            {
                of.IdLote = parte.IdLote;
            }
           
            //Genero la linea de produccion si procede
            LineaParteOF lineaGenerada = null;

            // forceNoGenera comes from the noGenera flag of the public Save; it suppresses the
            // Generado line completely.
            if (!forceNoGenera)
            {
                lineaGenerada = AddGenerado(entity, parte, forceGenera);
            }

            // Only a newly created Generado line is added here. An existing Generado line may
            // already be among the candidates when added was copied from the ParteOF.
            if (added != null && lineaGenerada != null && lineaGenerada.IsNew)
            {
                added.Add(lineaGenerada);
            }

            // The OF, the operation line, the ParteOF, the batch with its details and the OP
            // update are grouped in one AxTransaction, which is completed only after the last of
            // them has run.
            using (AxTransaction t = new AxTransaction())
            {
                if (of.IsDirty)
                {
                    OFService.Instance.Save(of);
                }

                if (lineaOp != null && lineaOp.IsDirty)
                {
                    LineaOperacionOFService.Instance.Save(lineaOp);
                }

                AltrixApp.Logger.DebugFormat("GPBATCH. {0}-{1} MEDICADO ({2})", entity.IdBatch, entity.IdParteOF, entity.Medicado);
                // The ParteOF is saved with the batch's Medicado flag through
                // SaveCheckingStockMoves before the batch is pointed at that same object and
                // saved.
                ParteOFService.Instance.SaveCheckingStockMoves(parte, entity.Medicado);

                entity.IdParteOFSource = parte;
                // IncludeChildren restricted to TList<GPDetalleBatch> saves the batch with its
                // details only. The ParteOF was already saved by the call above.
                DeepSave(entity, Data.DeepSaveType.IncludeChildren, typeof(TList<GPDetalleBatch>));

                // Runs inside the same transaction, after the batch and its details have been
                // saved.
                GPOrdenProduccionService.Instance.ActualizaOPPedido(entity);

                AltrixApp.Logger.DebugFormat("GPBATCH FIN. {0}-{1} MEDICADO ({2})", entity.IdBatch, entity.IdParteOF, entity.Medicado);

                t.Complete();
            }

            if (added != null)
            {
                // Reads the first GPConfiguracion row, so at least one row must exist once ERP
                // reporting is on.
                GPConfiguracion config = GPConfiguracionService.Instance.GetAll()[0];

                // ComprobarPacks runs after the transaction has completed, and only on the ERP
                // path.
                OFService.Instance.ComprobarPacks(of);

                foreach (LineaParteOF line in added)
                {
                    // Lines with zero units are never reported, whatever the option.
                    if (line.Unidades == 0)
                        continue;

                    // IntegracionERPProduccion is read by reflection. A null result, from an
                    // absent property or a null value, means: report new lines only.
                    int? option = EntityUtil.GetAnyPropertyValue(config, "IntegracionERPProduccion") as Int32?;
                    if (option == null)
                    {
                        if (line.IsNew)
                        {
                            ERPIntegration.InformaProduccion(line);
                        }
                        continue;
                    }
                    // Option 1 reports new lines only. Option 2 reports Generado lines only, new
                    // or not. Option 3 reports new lines plus any Generado line. Any other value
                    // reports nothing. Example: an existing Generado line whose Unidades were just
                    // refreshed is sent under options 2 and 3 but not under 1.
                    switch (option)
                    {
                        case 1:
                            if (line.IsNew)
                                ERPIntegration.InformaProduccion(line);
                            continue;
                        case 2:
                            if (line.TipoArticuloParte != (int)TipoArticuloParte.Generado)
                                continue;
                            ERPIntegration.InformaProduccion(line);
                            continue;
                        case 3:
                            if (line.IsNew || line.TipoArticuloParte == (int)TipoArticuloParte.Generado)
                            {
                                ERPIntegration.InformaProduccion(line);
                            }
                            // break leaves only the switch, so the loop moves to the next line
                            // exactly as the continue statements do.
                            break;
                        default:
                            continue;
                    }
                }
            }

            return entity;
        }

        /// <summary>
        /// Public save that takes an explicit lot. It builds the ParteOF without collecting lines,
        /// so added is null and nothing is reported to the ERP. It passes numBatches 1 and numLotes
        /// 1, or 0 when noGenera is set. With noGenera false and FechaFin set, 1 &gt;= 1 closes the
        /// OF. With noGenera true the Generado line is suppressed, and FechaFin set still closes it
        /// (1 &gt;= 0).
        /// </summary>
        public GPBatch Save(GPBatch entity, Boolean noGenera, String idLote, int idOperacion = 90004, Boolean batchFinalizaOF = true)
        {
            // entity must be non-null; this overload does not check it before reading IsDirty.
            if (!entity.IsDirty && !entity.GPDetalleBatchCollection.IsDirty)
            {
                return entity;
            }

            ParteOF parte = this.SaveManufacturingOrder(entity, idOperacion);

            // A non-empty idLote replaces the lot that GenerateManufacturingOrder assigned, and
            // the core Save then copies it onto the OF.
            if (!String.IsNullOrEmpty(idLote))
            {
                parte.IdLote = idLote;
            }

            return Save(entity, parte, 1, (noGenera ? 0 : 1), false, 
                added: null, forceNoGenera: noGenera, 
                idOperacion: idOperacion, batchFinalizaOF: batchFinalizaOF);
        }

        /// <summary>
        /// Builds the ParteOF and its consumption lines without collecting them for ERP reporting.
        /// </summary>
        internal ParteOF SaveManufacturingOrder(GPBatch entity, int idOperacion = 90004)
        {
            return SaveManufacturingOrder(entity, null, idOperacion);
        }

        /// <summary>
        /// Loads or creates the ParteOF through GenerateManufacturingOrder. It passes the lot of
        /// the OF's first GPOrdenProduccion when that lot is non-empty. It then appends one Consumo
        /// LineaParteOF for each new detail and sets the batch's Medicado flag. Existing details
        /// add no lines but still count toward Medicado. A null batch yields null.
        /// </summary>
        ParteOF SaveManufacturingOrder(GPBatch entity, TList<LineaParteOF> added, int idOperacion = 90004)
        {
            if (entity == null)
            {
                return null;
            }

            if (!entity.GPDetalleBatchCollection.IsLoaded)
            {
                entity.GPDetalleBatchCollection = GPDetalleBatchService.Instance.GetByIdBatch(entity.IdBatch);
            }

            String lotePedido = null;
            TList<GPOrdenProduccion> ops = GPOrdenProduccionService.Instance.GetByIdOF(entity.IdOF);
            // IdLote is read by reflection from the first OP only. No OP or an empty lot leaves
            // lotePedido null, and SetUpManufacturingOrder then asks LoteService for a new lot.
            if (ops != null 
                && ops.Count > 0 
                && EntityUtil.GetAnyPropertyValue(ops[0], "IdLote") != null
                && !string.IsNullOrEmpty(EntityUtil.GetAnyPropertyValue(ops[0], "IdLote").ToString()))
            {
                lotePedido = EntityUtil.GetAnyPropertyValue(ops[0], "IdLote").ToString();
            }
            ParteOF parte = GenerateManufacturingOrder(entity, idOperacion, lotePedido);
            
            foreach (GPDetalleBatch detail in entity.GPDetalleBatchCollection)
            {
                Model.LineaParteOF lineaConsumo = null;

                // Only new details produce lines; a stored detail's line is assumed to be among
                // the ParteOF lines already.
                if (detail.IsNew)
                {
                    lineaConsumo = AppService.Create<Model.LineaParteOF>();

                    // Values shared with the ParteOF are copied first. The assignments that follow
                    // overwrite the detail-specific fields.
                    EntityUtil.CopyEntityValues(parte, lineaConsumo);

                    lineaConsumo.IdArticulo = GPArticuloService.Instance.GetIdArticulo(detail.IdSysArticulo);
                    lineaConsumo.IdLote = detail.IdLote;
                    lineaConsumo.Unidades = detail.Unidades;
                    lineaConsumo.TipoArticuloParte = (int)TipoArticuloParte.Consumo;
                    // The warehouse falls back to the detail's silo when the detail has no
                    // IdSysAlmacen.
                    lineaConsumo.IdSysAlmacen = detail.IdSysAlmacen ?? detail.IdSysSilo;
                    lineaConsumo.IdTipoMovimientoStock = 3000;
                    lineaConsumo.IdUnidadBase = "kg";
                    lineaConsumo.UnidadesTeoricas = detail.UnidadesProg;
                    lineaConsumo.Medicado = GPArticuloService.Instance.EsArticuloMedicado(detail.IdSysArticulo, detail.IdLote);

                    AltrixApp.Logger.DebugFormat("Consumo ({0}/{1}-{2}) [{3} {4}]", lineaConsumo.IdArticulo, lineaConsumo.IdLote, lineaConsumo.IdSysAlmacen, lineaConsumo.Unidades, lineaConsumo.IdUnidadBase);

                    parte.LineaParteOFCollection.Add(lineaConsumo);

                    if (added != null)
                    {
                        added.Add(lineaConsumo);
                    }
                }

                AltrixApp.Logger.DebugFormat("SaveManufacturingOrder. {0}-{1} MEDICADO ({2})\n\t{3}-{4}", entity.IdBatch, entity.IdParteOF, entity.Medicado, ArticulosService.Instance.GetIdArticulo(detail.IdSysArticulo), detail.IdLote);
                // Medicado only ever moves from false to true. Once set, later details skip the
                // check. A new detail uses its line's flag; an existing one asks
                // EsArticuloMedicado for its article and lot. Example: if the second of three
                // details is medicated, the flag becomes true and the third detail is not checked.
                if (!entity.Medicado)
                {
                    //Valido si ya es medicado por el artículo y el lote
                    entity.Medicado |= (Boolean)(lineaConsumo != null ? lineaConsumo.Medicado : false) || GPArticuloService.Instance.EsArticuloMedicado(detail.IdSysArticulo, detail.IdLote);
                }
                AltrixApp.Logger.DebugFormat("SaveManufacturingOrder FIN. {0}-{1} MEDICADO ({2})", entity.IdBatch, entity.IdParteOF, entity.Medicado);
            }

            return parte;
        }

        /// <summary>
        /// Creates or updates the single Generado line of the ParteOF when forced or when the batch
        /// has ended, and returns null otherwise. An existing Generado line keeps its article, lot
        /// and units of price. Only its destination silo and units are refreshed, so repeated saves
        /// never add a second one.
        /// </summary>
        Model.LineaParteOF AddGenerado(GPBatch entity, ParteOF parte, Boolean force)
        {
            Model.LineaParteOF produccion = null;

            if (force || entity.FechaFin != null)
            {
                //Genero el producto
                produccion = parte.LineaParteOFCollection.Find("TipoArticuloParte", (int)TipoArticuloParte.Generado);
                
                if (produccion == null)
                {
                    produccion = AppService.Create<Model.LineaParteOF>();

                    EntityUtil.CopyEntityValues(parte, produccion);

                    produccion.TipoArticuloParte = (int)TipoArticuloParte.Generado;
                    produccion.IdUnidadBase = "kg";
                    produccion.IdTipoMovimientoStock = 3000;
                    produccion.IdSysFormula = entity.IdSysFormula;

                    // The article normally comes from the ParteOF values copied above. The batch's
                    // article is the fallback when that copy left it empty.
                    if (String.IsNullOrEmpty(produccion.IdArticulo))
                    {
                        produccion.IdArticulo = ArticulosService.Instance.GetIdArticulo(entity.IdSysArticulo);
                    }

                    // The price unit is read from the Articulos row of the article, and the base
                    // unit is used when that row yields null.
                    produccion.IdUnidadPrecio = QueryService.ExecuteScalar<String>("Articulos", "IdUnidadPrecio", produccion.IdArticulo) ?? produccion.IdUnidadBase;


                    parte.LineaParteOFCollection.Add(produccion);
                }

                produccion.IdSysAlmacen = entity.IdSysSiloDestino;
                // A batch without units yields a Generado line of 0 units.
                produccion.Unidades = entity.Unidades ?? 0;

                AltrixApp.Logger.DebugFormat("Generado ({0}/{1}-{2}) [{3} {4}]", produccion.IdArticulo, produccion.IdLote, produccion.IdSysAlmacen, produccion.Unidades, produccion.IdUnidadBase);
            }

            return produccion;
        }

        /// <summary>
        /// Uses no preset lot, so SetUpManufacturingOrder asks LoteService for a new one.
        /// </summary>
        internal ParteOF GenerateManufacturingOrder(GPBatch entity, int idOperacion = 90004)
        {
            return this.GenerateManufacturingOrder(entity, idOperacion, null);
        }

        internal ParteOF GenerateManufacturingOrder(GPBatch entity, int idOperacion, String IdLote)
        {
            return this.GenerateManufacturingOrder(entity, idOperacion, IdLote, null);
        }

        /// <summary>
        /// Returns null for a null batch and throws when its article maps to no IdArticulo. The
        /// ParteOF source is, in order: the attached IdParteOFSource, then the stored ParteOF with
        /// the batch's IdParteOF, and a newly created one only when neither exists. Every path
        /// passes through SetUpManufacturingOrder with a null prefix, so units, article and lot are
        /// refreshed on each call.
        /// </summary>
        internal ParteOF GenerateManufacturingOrder(GPBatch entity, int idOperacion, String IdLote, GPOrdenProduccion op)
        {
            if (entity == null)
            {
                return null;
            }

            String idArticulo = GPArticuloService.Instance.GetIdArticulo(entity.IdSysArticulo);

            if (String.IsNullOrEmpty(idArticulo))
            {
                throw new Exception("No se ha indicado el artículo a generar");
            }

            ParteOF parte = entity.IdParteOFSource ?? ParteOFService.Instance.GetByIdParteOF(entity.IdParteOF);
            if (parte == null)
            {
                parte = this.CreateManufacturingOrder(entity, true, idOperacion);
            }

            return this.SetUpManufacturingOrder(entity, parte, null, IdLote, op);
        }

        /// <summary>
        /// Creates an unsaved ParteOF for the batch. With fromBatch, the id that AppService.Create
        /// drew is returned to SeriesService.RecoverValue and replaced by the batch's IdParteOF, so
        /// batch and ParteOF share one id. The only call here passes true.
        /// </summary>
        ParteOF CreateManufacturingOrder(GPBatch entity, Boolean fromBatch, int idOperacion = 90004)
        {
            ParteOF parte = AppService.Create<ParteOF>();

            if (fromBatch)
            {
                //idParte nuevo
                SeriesService.Instance.RecoverValue("IdParteOF", parte.IdParteOF.ToString());
                parte.IdParteOF = entity.IdParteOF;
            }

            parte.IdOF = entity.IdOF;

            parte.IdUnidadBase = "kg";
            parte.FechaInicioOperacion = entity.FechaInicio;
            // A running batch takes the current time as end, the same rule the core Save applies.
            parte.FechaFinOperacion = entity.FechaFin ?? DateTime.Now;
            parte.UnidadesRealizadas = 1;
            parte.IdOperacion = idOperacion;

            return parte;
        }

        ParteOF SetUpManufacturingOrder(GPBatch entity, ParteOF parte, string lotPrefix = null)
        {
            return this.SetUpManufacturingOrder(entity, parte, lotPrefix, null);
        }

        ParteOF SetUpManufacturingOrder(GPBatch entity, ParteOF parte, string lotPrefix, String IdLote)
        {
            return this.SetUpManufacturingOrder(entity, parte, lotPrefix, IdLote, null);
        }

        /// <summary>
        /// Loads the lines if needed, then copies the batch units (0 when null) and article onto
        /// the ParteOF. A given IdLote wins and returns at once. Otherwise LoteService.CreateIdLote
        /// builds the lot from article, prefix, the marker "F", batch id, start date, OF, formula
        /// and the OP's IdNode. A new lot is therefore requested on every call without IdLote, even
        /// for an existing ParteOF.
        /// </summary>
        ParteOF SetUpManufacturingOrder(GPBatch entity, ParteOF parte, string lotPrefix, String IdLote, GPOrdenProduccion op)
        {
            if (!parte.LineaParteOFCollection.IsLoaded)
            {
                parte.LineaParteOFCollection = LineaParteOFService.Instance.GetByIdParteOF(parte.IdParteOF);
            }

            parte.Unidades = entity.Unidades ?? 0;
            parte.IdArticulo = GPArticuloService.Instance.GetIdArticulo(entity.IdSysArticulo);

            if (!String.IsNullOrEmpty(IdLote))
            {
                parte.IdLote = IdLote;
                return parte;
            }

            parte.IdLote = LoteService.Instance.CreateIdLote(parte?.IdArticulo, lotPrefix, "F", entity?.IdBatch.ToString(), entity?.FechaInicio, parte.IdOF, entity?.IdSysFormula, op?.IdNode);

            return parte;
        }

        /// <summary>
        /// Crea un batch manual para un producto dentro de una orden
        /// </summary>
        public GPBatch CreateBatchManual(GPOrdenProduccion op)
        {
            return CreateBatchManual(op, null);
        }

        /// <summary>
        /// Crea un batch manual para un producto dentro de una orden
        /// </summary>
        public GPBatch CreateBatchManual(GPOrdenProduccion op, String IdLote)
        {
            if (op.IdSysArticulo == null)
            {
                throw new Exception("No se ha informado el artículo a producir");
            }

            // The attached IdOFSource is preferred; only when it is null is the OF loaded by id.
            OF of = op.IdOFSource ?? OFService.Instance.GetByIdOF(op.IdOF);

            if (of == null)
            {
                throw new Exception("Se ha producido un error, no existe la orden de fabricación");
            }

            GPBatch batch = CreateBatch(of);

            batch.FechaFin = of.FechaFin ?? (DateTime?)batch.FechaInicio;
            batch.IdSysSiloDestino = op.IdSysSiloDestino;
            batch.Manual = true;

            if (!of.LineaOFCollectionGetByIdOF.IsLoaded)
            {
                of.LineaOFCollectionGetByIdOF = LineaOFService.Instance.GetByIdOF(of.IdOF);
            }

            // i gives each detail a 0-based Orden in the order of the OF's lines.
            int i = 0;
            foreach (LineaOF line in of.LineaOFCollectionGetByIdOF)
            {
                long idSysArticulo = ArticulosService.Instance.GetIdSysArticulo(line.IdArticulo);
                GPSilo silo = null;
                Int32? idDosificador = null;
                Int32? idSysAlmacen = null;

                if (!line.ParametroLineaOFCollection.IsLoaded)
                {
                    line.ParametroLineaOFCollection = ParametroLineaOFService.Instance.GetByIdLineaOF(line.IdLineaOF);
                }

                ParametroLineaOF pTratamiento = line.ParametroLineaOFCollection.Find(ParametroLineaOFColumn.IdParametroProduccion, (int)GPParametros.TratamientoDosificacion);

                // The three named treatments are compared as their numeric strings ("D" format).
                // GPTratamientoService is consulted only when none of them matches. That lookup
                // parses ValorParametro as an integer and accepts any treatment whose dosing class
                // is Manual.
                if (pTratamiento != null
                    && (pTratamiento.ValorParametro == GPTratamientoDosificacion.Asumido.ToString("D")
                        || pTratamiento.ValorParametro == GPTratamientoDosificacion.Manual.ToString("D")
                        || pTratamiento.ValorParametro == GPTratamientoDosificacion.DosiMan.ToString("D")
                        || GPTratamientoService.Instance.GetByIdTratamiento(int.Parse(pTratamiento.ValorParametro)).ClaseTratamientoDosificador == (int)ClaseTratamientoDosificador.Manual))
                {
                    // For manual treatments a silo is looked up only when the article has no stock
                    // records at all. With stock, idDosificador and idSysAlmacen stay null and the
                    // consumption is booked without a silo.
                    if (StockService.Instance.GetByIdArticulo(line.IdArticulo).Count == 0)
                    {

                        // The configured default warehouse id is looked up as a silo id. No
                        // default, or no silo with that id, ends in the stock exception.
                        Int32? AlmacenDefecto = AltrixContext.Current.Config.IdSysAlmacenDefecto;
                        if (AlmacenDefecto != null)
                        {
                            silo = GPSiloService.Instance.GetByIdSysSilo(AltrixContext.Current.Config.IdSysAlmacenDefecto.Value);
                        }

                        if (silo != null)
                        {
                            idDosificador = silo.IdDosificador;
                            idSysAlmacen = silo.IdSysSilo;
                        }
                        else
                        {
                            this.ThrowExceptionForStock(line.IdArticulo);
                        }
                        
                    }
                }
                else
                {
                    // Automatic dosing takes the priority silo for the article. If there is none,
                    // ThrowExceptionForStock throws, so silo is never null below.
                    silo = GPSiloService.Instance.GetPrioritarioByIdSysArticulo(idSysArticulo);
                    if (silo == null)
                    {
                        this.ThrowExceptionForStock(line.IdArticulo);
                    }

                    idDosificador = silo.IdDosificador;
                    idSysAlmacen = silo.IdSysSilo;
                }

                // Planned and real units both equal the line's UnidadesPorAgrupacion. manual true
                // makes AddInternal pass false as its stock flag. IdLote and op are passed
                // through, so the ParteOF takes the requested lot or one built with the OP's
                // IdNode.
                ParteOF parteOF = this.AddInternal(batch, idDosificador: idDosificador, orden: i++, idSysArticulo: idSysArticulo, idSysFormulaArticulo: line.IdSysFormulaArticulo, unidadesProg: line.UnidadesPorAgrupacion, unidades: line.UnidadesPorAgrupacion, colaInicial: null, colaFinal: null, tolerancia: null, margen: null, afinado: null, fechaHora: batch.FechaFin ?? batch.FechaInicio, idSysSilo: idSysAlmacen, manual: true, stationID: null,
                    IdLote: IdLote, op: op);

                // The first ParteOF returned is kept. Later lines reuse it through IdParteOFSource
                // inside GenerateManufacturingOrder.
                if (batch.IdParteOFSource == null)
                {
                    batch.IdParteOFSource = parteOF;
                }
            }

            return batch;
        }

        /// <summary>
        /// Creates an unsaved batch for the OF with the start set to now and IdOFSource attached,
        /// so later saves reuse this OF object. Planned and real units are the OF units split
        /// evenly over its Lotes, for example 1200 units and 4 Lotes give 300 per batch. The OF
        /// must have an IdSysFormula value.
        /// </summary>
        internal GPBatch CreateBatch(OF of)
        {
            if (of == null)
            {
                throw new Exception("Se ha producido un error, no existe la orden de fabricación");
            }
            if (String.IsNullOrEmpty(of.IdArticulo))
            {
                throw new Exception("No se ha informado el artículo a producir");
            }

            GPBatch entity = AppService.Create<GPBatch>();

            entity.IdSysArticulo = ArticulosService.Instance.GetIdSysArticulo(of.IdArticulo);
            entity.IdSysFormula = of.IdSysFormula.Value;
            entity.FechaInicio = DateTime.Now;
            entity.UnidadesProg = of.Unidades / of.Lotes;
            entity.Unidades = entity.UnidadesProg;
            entity.Manual = false;
            entity.IdOF = of.IdOF;
            entity.IdOFSource = of;

            entity.IdSysFormula = of.IdSysFormula.GetValueOrDefault();

            return entity;
        }


        /// <summary>
        /// Loads the formula by id; a missing formula reaches the next overload as null and makes
        /// it throw.
        /// </summary>
        public GPBatch IniciaPremix(long idSysformula, Decimal? porcentaje, int? idSysSilo)
        {
            return IniciaPremix(FormulaService.Instance.GetByIdSysFormula(idSysformula), porcentaje, idSysSilo);
        }

        /// <summary>
        /// Starts a premix. It generates an OF from the formula scaled by porcentaje through
        /// GPOrdenProduccionService, creates a batch for it aimed at idSysSilo, and saves both in
        /// one AxTransaction. It returns the saved batch.
        /// </summary>
        public GPBatch IniciaPremix(Formula formula, Decimal? porcentaje, int? idSysSilo)
        {
            if (formula == null)
            {
                throw new Exception("No se ha encontrado una fórmula para la premezcla");
            }

            OF of = GPOrdenProduccionService.Instance.GenerateFromFormula(formula.IdSysFormula, porcentaje);
            if (of == null)
            {
                throw new Exception("Se ha producido un error, no existe la orden de fabricación");
            }

            GPBatch entity = this.CreateBatch(of);
            entity.IdSysSiloDestino = idSysSilo;

            using (AxTransaction t = new AxTransaction())
            {
                // The OF takes the batch start as its start date only when it has none yet.
                if (of.FechaInicio == null)
                {
                    of.FechaInicio = entity.FechaInicio;
                }

                OFService.Instance.Save(of);

                // A new batch is dirty, so this runs the full path: the ParteOF is built with
                // operation 90004 and the core Save nests its own AxTransaction inside this one.
                Save(entity);

                t.Complete();
            }

            return entity;
        }

        /// <summary>
        /// Same as the full overload with no formula article, so stock is booked by lot alone.
        /// </summary>
        public void AddFromStation(int idBatch, int? idDosificador, int orden, long idSysArticulo, String idLote, decimal unidadesProg, decimal unidades, decimal? colaInicial, decimal? colaFinal, decimal? tolerancia, decimal? margen, decimal? afinado, DateTime fechaHora, int idSysSilo, Int32 stationID)
        {
            this.AddFromStation(idBatch, idDosificador, orden, idSysArticulo, null, idLote, unidadesProg, unidades, colaInicial, colaFinal, tolerancia, margen, afinado, fechaHora, idSysSilo, stationID);
        }

        /// <summary>
        /// Books one dosing station's consumption on a stored batch. Negative units become 0 and
        /// are still booked. ApuntaConsumo consumes from the given lot, and the returned lines
        /// become details tagged with stationID. Unlike AddInternal there is no check for an
        /// existing detail. The batch is then saved through Save(batch, parte), which uses that
        /// overload's default operation and batchFinalizaOF true.
        /// </summary>
        public void AddFromStation(int idBatch, int? idDosificador, int orden, long idSysArticulo, long? idSysFormulaArticulo, String idLote, decimal unidadesProg, decimal unidades, decimal? colaInicial, decimal? colaFinal, decimal? tolerancia, decimal? margen, decimal? afinado, DateTime fechaHora, int idSysSilo, Int32 stationID, int idOperacion = 90004)
        {
            if (unidades < 0)
            {
                unidades = 0;
            }

            GPBatch batch = this.GetByIdBatch(idBatch);

            if (batch == null)
            {
                throw new Exception(String.Format("No se ha encontrado un lote válido para el consumo ({0})", idBatch));
            }

            if (!batch.GPDetalleBatchCollection.IsLoaded)
            {
                // Details are loaded before new ones are appended so the later DeepSave writes the
                // full collection.
                this.DeepLoad(batch, false, Data.DeepLoadType.IncludeChildren, typeof(GPDetalleBatch));
            }

            ParteOF parte = this.GenerateManufacturingOrder(batch, idOperacion);

            if (batch.IdParteOFSource == null)
            {
                batch.IdParteOFSource = parte;
            }

            decimal consumo;
            TList<LineaParteOF> lineas = null;
            lineas = ParteOFService.Instance.ApuntaConsumo(parte.IdParteOF, idSysArticulo, idSysFormulaArticulo, idLote, unidades, idSysSilo, "kg", true, 3000, GPConfiguracionService.Current.EsSiloUnico, out consumo);

            // An empty result is only logged. The batch is still saved, with no new details.
            if (lineas.Count == 0)
            {
                LogService.WriteLog(String.Format("Se ha producido algún error en el consumo de ({0}) de silo ({1})", ArticulosService.Instance.GetIdArticulo(idSysArticulo), idSysSilo));
            }

            this.AddListaConsumo(batch, parte, lineas, unidades, unidadesProg, idSysArticulo, idDosificador, orden, colaInicial, colaFinal, tolerancia, margen, afinado, fechaHora, idSysSilo, false, stationID);

            GPBatchService.Instance.Save(batch, parte);
        }

        /// <summary>
        /// Returns the first detail of the article that has a station number. With stationID null
        /// any station matches; otherwise the numbers must be equal. Details without NumeroEstacion
        /// never match, so callers that rely on this check, such as AddInternal and AddDetail,
        /// still add lines for articles whose earlier details carry no station.
        /// </summary>
        GPDetalleBatch GetDetail(TList<GPDetalleBatch> details, long idSysArticulo, Int32? stationID)
        {
            return details.Find(delegate(Model.GPDetalleBatch match)
            {
                return (match.IdSysArticulo == idSysArticulo &&
                    (match.NumeroEstacion != null && (stationID == null || match.NumeroEstacion == stationID)));
            });
        }

        /// <summary>
        /// Same as the full overload with no formula article and the default operation.
        /// </summary>
        public void AddWithLot(int idBatch, int? idDosificador, int orden, long idSysArticulo, string idLote, decimal unidadesProg, decimal unidades, decimal? colaInicial, decimal? colaFinal, decimal? tolerancia, decimal? margen, decimal? afinado, DateTime fechaHora, int idSysSilo)
        {
            this.AddWithLot(idBatch, idDosificador, orden, idSysArticulo, null, idLote, unidadesProg, unidades, colaInicial, colaFinal, tolerancia, margen, afinado, fechaHora, idSysSilo);
        }

        /// <summary>
        /// Books consumption on a stored batch and saves it. Zero or negative units are ignored
        /// here, whereas AddFromStation clamps them to 0. With a lot, stock comes from that lot
        /// through ApuntaConsumo. Without one, ApuntaConsumoFormulaArticulo picks the stock by
        /// article and formula. Details carry no station and the save uses the two-argument Save.
        /// </summary>
        public void AddWithLot(int idBatch, int? idDosificador, int orden, long idSysArticulo, long? idSysFormulaArticulo, String idLote, decimal unidadesProg, decimal unidades, decimal? colaInicial, decimal? colaFinal, decimal? tolerancia, decimal? margen, decimal? afinado, DateTime fechaHora, int idSysSilo, int idOperacion = 90004)
        {
            if (unidades <= 0)
            {
                return;
            }

            GPBatch batch = this.GetByIdBatch(idBatch);

            if (batch == null)
            {
                throw new Exception(String.Format("No se ha encontrado un lote válido para el consumo ({0})", idBatch));
            }

            if (!batch.GPDetalleBatchCollection.IsLoaded)
            {
                this.DeepLoad(batch, false, Data.DeepLoadType.IncludeChildren, typeof(GPDetalleBatch));
            }

            ParteOF parte = this.GenerateManufacturingOrder(batch, idOperacion);

            if (batch.IdParteOFSource == null)
            {
                batch.IdParteOFSource = parte;
            }

            decimal consumo;
            TList<LineaParteOF> lineas = null;

            if (!string.IsNullOrEmpty(idLote))
            {
                   lineas = ParteOFService.Instance.ApuntaConsumo(parte.IdParteOF, idSysArticulo, idSysFormulaArticulo, idLote, unidades, idSysSilo, "kg", true, 3000, GPConfiguracionService.Current.EsSiloUnico, out consumo);
            }
            else
            {
                lineas = ParteOFService.Instance.ApuntaConsumoFormulaArticulo(parte.IdParteOF, idSysArticulo, idSysFormulaArticulo, unidades, idSysSilo, "kg", true, 3000, GPConfiguracionService.Current.EsSiloUnico, out consumo);
            }

            if (lineas.Count == 0)
            {
                LogService.WriteLog(String.Format("Se ha producido algún error en el consumo de ({0}) de silo ({1})", ArticulosService.Instance.GetIdArticulo(idSysArticulo), idSysSilo));
            }

            this.AddListaConsumo(batch, parte, lineas, unidades, unidadesProg, idSysArticulo, idDosificador, orden, colaInicial, colaFinal, tolerancia, margen, afinado, fechaHora, idSysSilo, false, null);

            GPBatchService.Instance.Save(batch, parte);
        }

        /// <summary>
        /// Same as the full overload with no formula, the default operation and movement type 3000.
        /// </summary>
        public void Add(GPBatch batch, int? idDosificador, int orden, long idSysArticulo, decimal unidadesProg, decimal unidades, decimal? colaInicial, decimal? colaFinal, decimal? tolerancia, decimal? margen, decimal? afinado, DateTime fechaHora, int idSysSilo, Boolean manual)
        {
            this.Add(batch, idDosificador, orden, idSysArticulo, null, unidadesProg, unidades, colaInicial, colaFinal, tolerancia, margen, afinado, fechaHora, idSysSilo, manual);
        }

        /// <summary>
        /// Adds consumption to an in-memory batch without saving it; the caller must save
        /// afterwards, as the idBatch overload does. AddInternal skips an article that already has
        /// a station-tagged detail. The returned ParteOF is stored on the batch only if it had
        /// none.
        /// </summary>
        public void Add(GPBatch batch, int? idDosificador, int orden, long idSysArticulo, long? idSysFormula, decimal unidadesProg, decimal unidades, decimal? colaInicial, decimal? colaFinal, decimal? tolerancia, decimal? margen, decimal? afinado, DateTime fechaHora, int idSysSilo, Boolean manual, int idOperacion = 90004, int idTipoMovimiento = 3000)
        {
            if (batch == null)
            {
                throw new ArgumentException("Debe pasar un batch correcto", nameof(batch));
            }

            if (!batch.GPDetalleBatchCollection.IsLoaded)
            {
                this.DeepLoad(batch, false, Data.DeepLoadType.IncludeChildren, typeof(GPDetalleBatch));
            }

            ParteOF parte = this.AddInternal(batch, idDosificador, orden, idSysArticulo, idSysFormula, unidadesProg, unidades, colaInicial, colaFinal, tolerancia, margen, afinado, fechaHora, idSysSilo, manual, null,
                idOperacion: idOperacion,
                idTipoMovimiento: idTipoMovimiento
            );

            if (batch.IdParteOFSource == null)
            {
                batch.IdParteOFSource = parte;
            }
        }

        /// <summary>
        /// Reads the arguments by reflection from any object with properties idOP, idBatch,
        /// idSysArticulo, idSysFormula, idSilo, Unidades, NewCola and fecha. Names and boxed types
        /// must match exactly: a missing property or a different type makes the read throw. Stock
        /// is not taken from the silo in this path.
        /// </summary>
        public void AddDetail(object data, bool forzar = false)
        {
            System.Type type = data.GetType();

            AddDetail(
                idOP: (long)type.GetProperty("idOP").GetValue(data, null),
                relBatch: (int)type.GetProperty("idBatch").GetValue(data, null),
                idSysArticuloN: (long?)type.GetProperty("idSysArticulo").GetValue(data, null),
                idSysFormula: (long?)type.GetProperty("idSysFormula").GetValue(data, null),
                idSilo: (int)type.GetProperty("idSilo").GetValue(data, null),
                unidades: (decimal)type.GetProperty("Unidades").GetValue(data, null),
                newCola: (decimal)type.GetProperty("NewCola").GetValue(data, null),
                fecha: (System.DateTime)type.GetProperty("fecha").GetValue(data, null),
                forzar: forzar,
                getStockFromSilo: false
            );
        }

        /// <summary>
        /// Same as the full overload with forzar false, so zero or negative units are ignored.
        /// </summary>
        public void AddDetail(long idOP, int relBatch, long? idSysArticuloN, long? idSysFormula, int idSilo, decimal unidades, decimal newCola, System.DateTime fecha, bool getStockFromSilo = false)
        {
            AddDetail(idOP, relBatch, idSysArticuloN, idSysFormula, idSilo, unidades, newCola, fecha, false, getStockFromSilo);
        }

        /// <summary>
        /// Adds one silo's consumption to the relBatch-th batch of an OP, then saves the batch.
        /// Units of 0 or less are ignored unless forzar is set. The article is the argument or,
        /// failing that, the silo's article and formula. Stock, planned units, dosing parameters
        /// and details are added only when the batch has no station-tagged detail for the article.
        /// The save runs either way.
        /// </summary>
        public void AddDetail(long idOP, int relBatch, long? idSysArticuloN, long? idSysFormula, int idSilo, decimal unidades, decimal newCola, System.DateTime fecha, bool forzar, bool getStockFromSilo = false)
        {
            if (unidades <= 0 && !forzar)
            {
                return;
            }
            // GetRelativeBatch may create and save a new batch. Any failure inside it surfaces
            // here as null and becomes the ArgumentException below.
            GPBatch batch = GetRelativeBatch(idOP, relBatch);
            GPSilo silo = GPSiloService.Instance.GetByIdSilo(idSilo);

            if (batch == null)
            {
                throw new ArgumentException("Debe pasar un batch correcto", nameof(batch));
            }

            // Details and ParteOF are loaded on every call, even if they were loaded already, so
            // IdParteOFSource is filled from the stored batch.
            Instance.DeepLoad(batch, false, Data.DeepLoadType.IncludeChildren,
                typeof(GPDetalleBatch), typeof(ParteOF));


            GPOrdenProduccion op = GPOrdenProduccionService.Instance.GetByIdOP(idOP);
            long idSysArticulo;
            if (idSysArticuloN == null)
            {
                if (silo != null && silo.IdSysArticulo != null)
                {
                    idSysArticulo = (long)silo.IdSysArticulo;
                    // Only in this branch does the silo's formula article replace the idSysFormula
                    // argument.
                    idSysFormula = silo.IdSysFormulaArticulo;
                }
                else
                {
                    throw new Exception("No se puede recuperar el articulo al añadir el detalle!");
                }
            }
            else
            {
                idSysArticulo = (long)idSysArticuloN;
            }

            ParteOF parte = batch.IdParteOFSource;

            if (this.GetDetail(batch.GPDetalleBatchCollection, idSysArticulo, null) == null)
            {
                // The ParteOF is regenerated with operation 90004 whatever the batch's operation,
                // which also requests a fresh lot from LoteService.
                parte = GenerateManufacturingOrder(batch, 90004);

                decimal dummy;
                TList<LineaParteOF> lineas = null;
                lineas = ParteOFService.Instance.ApuntaConsumoFormulaArticulo(parte.IdParteOF, idSysArticulo, idSysFormula, unidades, idSilo, "kg", true, 3000, GPConfiguracionService.Current.EsSiloUnico, out dummy, getStockFromSilo);

                decimal prodUnits = 0;
                int? idDosificador = null;
                decimal? cola = null;
                decimal? tolerancia = null;
                decimal? margen = null;
                decimal? afinado = null;
                TList<GPComposicionOP> filteredLines = null;

                // Takes the OP's composition lines for the article and narrows them to the same
                // formula article. If none match but the article has lines, all of them are used.
                TList<GPComposicionOP> composicionOP = GPComposicionOPService.Instance.GetByIdOP(idOP).FindAll(GPComposicionOPColumn.IdSysArticulo, idSysArticulo);
                filteredLines = composicionOP.FindAll(delegate (Model.GPComposicionOP c)
                {
                    return c.IdSysFormulaArticulo == idSysFormula;
                });

                if (filteredLines.Count == 0 && composicionOP.Count > 0)
                {
                    filteredLines = composicionOP;
                }

                // The silo's doser comes first and the composition line's doser second.
                // The composition line's doser is read only when there is at least one line.
                if (silo.IdDosificador != null)
                {
                    idDosificador = (int)silo.IdDosificador;
                }
                else if (filteredLines.Count > 0 && filteredLines[0].IdDosificador != null)
                {
                    idDosificador = (int)filteredLines[0].IdDosificador;
                }
                else if (silo.IdDosificador != null)
                {
                    idDosificador = (int)silo.IdDosificador;
                }

                // Planned units per case. No composition line: planned equals the booked units.
                // One line: the first detail of that formula, or of that article, in the batch
                // gets the line's units scaled by the OP's Porcentaje, later ones get 0. Several
                // lines: the line whose LineaOF warehouse is this silo decides. Example: line
                // units 500 and Porcentaje 80 give (500 × 80) / 100 = 400.
                if (filteredLines.Count == 0)
                {
                    prodUnits = unidades;  //vaciado de silo
                }
                else if (filteredLines.Count == 1)
                {
                    //espera el caso normal, o cambio de producto en el callejón?
                    decimal totalUnits = 0;

                    // Earlier consumption is counted from the stored details, not the in-memory
                    // collection, by formula when one is known and by article otherwise.
                    TList<GPDetalleBatch> spent = null;
                    if (idSysFormula != null)
                    {
                        spent = GPDetalleBatchService.Instance.GetByIdBatch(batch.IdBatch).FindAll(GPDetalleBatchColumn.IdSysFormula, idSysFormula);
                    }
                    else
                    {
                        spent = GPDetalleBatchService.Instance.GetByIdBatch(batch.IdBatch).FindAll(GPDetalleBatchColumn.IdSysArticulo, idSysArticulo);
                    }

                    decimal wantedUnits = 0;
                    filteredLines.ForEach(delegate (Model.GPComposicionOP c)
                    {
                        totalUnits += c.Unidades;
                    });

                    if (spent.Count == 0)
                    {
                        // Without an OP the total of the filtered lines is used; with a single
                        // line that equals its own units.
                        wantedUnits = totalUnits;

                        if (op != null)
                        {
                            wantedUnits = (filteredLines[0].Unidades * op.Porcentaje) / 100;
                        }

                        prodUnits = wantedUnits;
                        cola = filteredLines[0].ColaDosificacion;
                        tolerancia = filteredLines[0].Tolerancia;
                        margen = filteredLines[0].Margen;
                        afinado = filteredLines[0].Afinado;
                    }
                    else
                    {
                        // Later details keep the dosing parameters but plan 0, so the planned
                        // quantity stays on the first detail only.
                        prodUnits = 0;

                        cola = filteredLines[0].ColaDosificacion;
                        tolerancia = filteredLines[0].Tolerancia;
                        margen = filteredLines[0].Margen;
                        afinado = filteredLines[0].Afinado;
                    }
                }
                else
                {
                    // Every line whose LineaOF warehouse equals this silo overwrites the values,
                    // so the last such line wins. If none matches, planned units stay 0 and the
                    // dosing parameters stay null. Without an OP the planned value is the sum over
                    // all filtered lines.
                    foreach (GPComposicionOP composicion in filteredLines)
                    {
                        Model.LineaOF lineaOF = LineaOFService.Instance.GetByIdLineaOF(composicion.IdLineaOF);
                        if (lineaOF.IdSysAlmacen == idSilo)
                        {
                            decimal totalUnits = 0;
                            filteredLines.ForEach(delegate (Model.GPComposicionOP c)
                            {
                                totalUnits += c.Unidades;
                            });

                            decimal wantedUnits = totalUnits;

                            if (op != null)
                            {
                                wantedUnits = (composicion.Unidades * op.Porcentaje) / 100;
                            }

                            prodUnits = wantedUnits;

                            cola = composicion.ColaDosificacion;
                            tolerancia = composicion.Tolerancia;
                            margen = composicion.Margen;
                            afinado = composicion.Afinado;
                        }
                    }
                }

                // Orden continues after the existing details. The detail counts as manual when the
                // silo has no doser, and the new tail value becomes ColaFinal.
                this.AddListaConsumo(batch: batch, parte: parte, lineas: lineas, unidades: unidades, unidadesProg: prodUnits, idSysArticulo: idSysArticulo, idDosificador: idDosificador,
                    orden: batch.GPDetalleBatchCollection?.Count ?? 0, colaInicial: cola, colaFinal: newCola, tolerancia: tolerancia, margen: margen, afinado: afinado, fechaHora: fecha,
                    idSysSilo: idSilo, manual: silo.IdDosificador == null, stationID: null
                );
            }

            if (batch.IdParteOFSource == null)
            {
                batch.IdParteOFSource = parte;
            }

            // Resolves to Save(batch, parte) with the default operation and batchFinalizaOF true.
            Instance.Save(batch, parte);
        }
        /// <summary>
        /// Maps a 1-based batch number within an OP onto the OF's batches. When the OF has several
        /// OPs, only batches with this IdOP count. A number one past the count creates, fills and
        /// saves a new batch. A number within range returns the batch at that position in the list
        /// from GetByIdOF. Anything further ahead returns null. Every exception is logged and
        /// becomes null.
        /// </summary>
        public GPBatch GetRelativeBatch(long idOP, int relBatchNumber, int idOperacion = 90004)
        {
            try
            {
                GPOrdenProduccion ordenProduccion = GPOrdenProduccionService.Instance.GetByIdOP(idOP);

                if (ordenProduccion == null)
                {
                    return null;
                }

                TList<GPBatch> batches = Instance.GetByIdOF(ordenProduccion.IdOF);
                TList<GPOrdenProduccion> ops = GPOrdenProduccionService.Instance.GetByIdOF(ordenProduccion.IdOF);
                
                if (ops.Count > 1)
                {
                    batches = batches.FindAll("IdOP", ordenProduccion.IdOP);
                }

                // Example with 3 batches: relBatch 4 gives 1, so a new batch is made. relBatch 2
                // gives -1 and returns batches[1]. relBatch 6 gives 3 and returns null. relBatch 0
                // indexes at -1; the resulting exception is caught and null is returned.
                switch (relBatchNumber - batches.Count)
                {
                    case 1:
                        GPBatch newBatch = new GPBatch();

                        // Defaults are applied first so the assignments below override them.
                        AppService.SetDefaultValues(newBatch);

                        // A null article or formula on the OP throws inside the switch; the catch
                        // below logs it and returns null.
                        newBatch.IdSysArticulo = (ordenProduccion.IdSysArticulo) != null ? (long)ordenProduccion.IdSysArticulo :
                                                     throw new Exception("GetRelativeBatch(" + idOP + "," + relBatchNumber + ") : Order's product is null??");
                        newBatch.FechaInicio = DateTime.Now;
                        newBatch.IdOF = ordenProduccion.IdOF;
                        newBatch.IdSysSiloDestino = ordenProduccion.IdSysSiloDestino;
                        newBatch.IdSysFormula = (ordenProduccion.IdSysFormula) != null ? (long)ordenProduccion.IdSysFormula :
                                                     throw new Exception("GetRelativeBatch(" + idOP + "," + relBatchNumber + ") : Order's formula is null??");
                        newBatch.IdOP = ordenProduccion.IdOP;


                        // Goes through Save(entity, idOperacion), so the new batch gets its
                        // ParteOF and is stored before it is returned.
                        Instance.Save(newBatch, idOperacion);
                        return newBatch;
                    default:
                        if (relBatchNumber - batches.Count < 1)
                        {
                            return batches[relBatchNumber - 1];
                        }
                        return null;
                }
            }
            catch (Exception x)
            {
                AltrixApp.Logger.Error("Error in GetRelativeBatch(" + idOP + "," + relBatchNumber + ")", x);
                return null;
            }
        }

        /// <summary>
        /// Same mapping as GetRelativeBatch for a granulation order. Batches are filtered by the
        /// IdOG property against IdGranulacion when the OF has several granulation orders, the new
        /// batch is linked through IdGranulacion, and the default operation is 90003.
        /// </summary>
        public GPBatch GetRelativeBatchGranul(long idOG, int relBatchNumber, int idOperacion = 90003)
        {
            try
            {
                GPOperacionGranulacion ordenGranulacion = GPOperacionGranulacionService.Instance.GetByIdGranulacion(idOG);

                if (ordenGranulacion == null)
                {
                    return null;
                }

                TList<GPBatch> batches = Instance.GetByIdOF(ordenGranulacion.IdOF);
                TList<GPOperacionGranulacion> ogs = GPOperacionGranulacionService.Instance.GetByIdOF(ordenGranulacion.IdOF);

                if (ogs.Count > 1)
                {
                    batches = batches.FindAll("IdOG", ordenGranulacion.IdGranulacion);
                }

                switch (relBatchNumber - batches.Count)
                {
                    case 1:
                        GPBatch newBatch = new GPBatch();

                        AppService.SetDefaultValues(newBatch);

                        newBatch.IdSysArticulo = (ordenGranulacion.IdSysArticulo) != null ? (long)ordenGranulacion.IdSysArticulo :
                                                     throw new Exception("GetRelativeBatch(" + idOG + "," + relBatchNumber + ") : Order's product is null??");
                        newBatch.FechaInicio = DateTime.Now;
                        newBatch.IdOF = ordenGranulacion.IdOF;
                        newBatch.IdSysSiloDestino = ordenGranulacion.IdSysSiloDestino;
                        newBatch.IdSysFormula = (ordenGranulacion.IdSysFormula) != null ? (long)ordenGranulacion.IdSysFormula :
                                                     throw new Exception("GetRelativeBatch(" + idOG + "," + relBatchNumber + ") : Order's formula is null??");
                        newBatch.IdGranulacion = ordenGranulacion.IdGranulacion;


                        Instance.Save(newBatch, idOperacion);
                        return newBatch;
                    default:
                        if (relBatchNumber - batches.Count < 1)
                        {
                            return batches[relBatchNumber - 1];
                        }
                        return null;
                }
            }
            catch (Exception x)
            {
                AltrixApp.Logger.Error("Error in GetRelativeBatch(" + idOG + "," + relBatchNumber + ")", x);
                return null;
            }
        }

        /// <summary>
        /// Same as the full overload with no formula.
        /// </summary>
        public void Add(int idBatch, int? idDosificador, int orden, int idSysArticulo, decimal unidadesProg, decimal unidades, decimal? colaInicial, decimal? colaFinal, decimal? tolerancia, decimal? margen, decimal? afinado, DateTime fechaHora, int idSysSilo, int idOperacion = 90004, int idTipo = 3000, Boolean batchFinalizaOF = true)
        {
            this.Add(idBatch, idDosificador, orden, idSysArticulo, null, unidadesProg, unidades, colaInicial, colaFinal, tolerancia, margen, afinado, fechaHora, idSysSilo, idOperacion, idTipo, batchFinalizaOF);
        }

        /// <summary>
        /// Loads a stored batch, adds consumption as a non-manual entry and saves it. Negative
        /// units are ignored but 0 is booked, unlike Update and AddWithLot. The save uses the
        /// ParteOF that Add left in IdParteOFSource, with this call's operation and
        /// batchFinalizaOF.
        /// </summary>
        public void Add(int idBatch, int? idDosificador, int orden, int idSysArticulo, long? idSysFormula, decimal unidadesProg, decimal unidades, decimal? colaInicial, decimal? colaFinal, decimal? tolerancia, decimal? margen, decimal? afinado, DateTime fechaHora, int idSysSilo, int idOperacion = 90004, int idTipo = 3000, Boolean batchFinalizaOF = true)
        {
            if (unidades < 0)
            {
                return;
            }

            GPBatch batch = this.GetByIdBatch(idBatch);

            if (batch == null)
            {
                throw new Exception(String.Format("No se ha encontrado un lote válido para el consumo ({0})", idBatch));
            }

            this.Add(batch, idDosificador, orden, idSysArticulo, idSysFormula, unidadesProg, unidades, colaInicial, colaFinal, tolerancia, margen, afinado, fechaHora, idSysSilo, false, idOperacion, idTipo);

            this.Save(batch, batch.IdParteOFSource, idOperacion, batchFinalizaOF);
        }

        /// <summary>
        /// Overwrites units and silo on every stored detail of the article in the batch with direct
        /// SQL, then mirrors them onto the ParteOF line, all in one AxTransaction. Units of 0 or
        /// less are ignored. The en-US culture makes the decimal separator a dot, for example 12.5.
        /// Every exception, including a missing batch, is logged and swallowed, so callers never
        /// see a failure.
        /// </summary>
        public void Update(int idBatch, int? idDosificador, int orden, int idSysArticulo, decimal unidadesProg, decimal unidades, decimal? colaInicial, decimal? colaFinal, decimal? tolerancia, decimal? margen, decimal? afinado, DateTime fechaHora, int idSysSilo)
        {
            if (unidades <= 0)
            {
                return;
            }

            try
            {
                GPBatch batch = this.GetByIdBatch(idBatch);

                if (batch == null)
                {
                    throw new Exception(String.Format("No se ha encontrado un lote válido para el consumo ({0})", idBatch));
                }

                using (AxTransaction t = new AxTransaction())
                {
                    string updatesql = "update gpdetallebatch set "
                                        + " unidades = " + unidades.ToString(System.Globalization.CultureInfo.CreateSpecificCulture("en-US"))
                                        + ", idsyssilo = " + idSysSilo + " "
                                        + " where idbatch = " + batch.IdBatch + " and idsysarticulo = " + idSysArticulo + ";";
                    QueryService.ExecuteNonQuery(updatesql);

                    ParteOF parte = UpdateParte(batch, idDosificador, orden, idSysArticulo, unidadesProg, unidades, colaInicial, colaFinal, tolerancia, margen, afinado, fechaHora, idSysSilo);
                    if (parte != null)
                    {
                        ParteOFService.Instance.Save(parte);
                    }

                    t.Complete();
                }
            }
            catch (Exception x)
            {
                AltrixApp.Logger.Error("Error update batch service", x);
            }
        }

        /// <summary>
        /// Always reloads the ParteOF lines from the database and updates only the first line whose
        /// IdArticulo matches, setting its units and, when given, its warehouse. Returns null when
        /// the batch's ParteOF does not exist, and Update then skips saving it.
        /// </summary>
        ParteOF UpdateParte(GPBatch batch, int? idDosificador, int orden, long idSysArticulo, decimal unidadesProg, decimal unidades, decimal? colaInicial, decimal? colaFinal, decimal? tolerancia, decimal? margen, decimal? afinado, DateTime fechaHora, int? idSysSilo)
        {
            ParteOF parte = ParteOFService.Instance.GetByIdParteOF(batch.IdParteOF);
            if (parte != null)
            {
                parte.LineaParteOFCollection = LineaParteOFService.Instance.GetByIdParteOF(parte.IdParteOF);

                string idArticulo = ArticulosService.Instance.GetIdArticulo(idSysArticulo);

                Model.LineaParteOF lineaParte = parte.LineaParteOFCollection.Find("IdArticulo", idArticulo);

                if (lineaParte != null)
                {
                    lineaParte.Unidades = unidades;
                    if (idSysSilo != null)
                    {
                        lineaParte.IdSysAlmacen = idSysSilo;
                    }
                }
            }
            else
            {
                AltrixApp.Logger.DebugFormat("UpdateParte: No existe parte {0} del batch {1}", batch.IdParteOF, batch.IdBatch);
            }
            return parte;
        }

        /// <summary>
        /// Same as the full overload with no formula article.
        /// </summary>
        public void Add(GPBatch batch, ParteOF parte, long idSysArticulo, decimal unidades, int idSysSilo)
        {
            Add(batch, parte, idSysArticulo, null, unidades, idSysSilo);
        }

        /// <summary>
        /// Añade a un batch un artículo desde un silo con una unidad indicada
        /// </summary>
        public void Add(GPBatch batch, ParteOF parte, long idSysArticulo, long? idSysFormulaArticulo, decimal unidades, int idSysSilo)
        {
            if (batch == null)
            {
                throw new ArgumentException("Debe pasar un batch correcto", nameof(batch));
            }

            if (!batch.GPDetalleBatchCollection.IsLoaded)
            {
                this.DeepLoad(batch, false, Data.DeepLoadType.IncludeChildren, typeof(GPDetalleBatch));
            }

            decimal consumo;
            TList<LineaParteOF> lineas = ParteOFService.Instance.ApuntaConsumoFormulaArticulo(parte.IdParteOF, idSysArticulo, idSysFormulaArticulo, unidades, idSysSilo, "kg", false, 3000, GPConfiguracionService.Current.EsSiloUnico, out consumo);

            this.AddListaConsumo(batch, parte, lineas, unidades, unidades, idSysArticulo, null, 1, null, null, null, null, null, DateTime.Now, idSysSilo, false, null);

            batch.IdParteOFSource = parte;
        }


        /// <summary>
        /// Same as the full overload with no lot and no OP.
        /// </summary>
        ParteOF AddInternal(GPBatch batch, int? idDosificador, int orden, long idSysArticulo, long? idSysFormulaArticulo, decimal unidadesProg, decimal unidades, decimal? colaInicial, decimal? colaFinal, decimal? tolerancia, decimal? margen, decimal? afinado, DateTime fechaHora, int? idSysSilo, Boolean manual, Int32? stationID, int idOperacion = 90004, int idTipoMovimiento = 3000)
        {
            return this.AddInternal(batch, idDosificador, orden, idSysArticulo, idSysFormulaArticulo, unidadesProg, unidades, colaInicial, colaFinal, tolerancia, margen, afinado, fechaHora, idSysSilo, manual, stationID, idOperacion, idTipoMovimiento, null);
        }

        ParteOF AddInternal(GPBatch batch, int? idDosificador, int orden, long idSysArticulo, long? idSysFormulaArticulo, decimal unidadesProg, decimal unidades, decimal? colaInicial, decimal? colaFinal, decimal? tolerancia, decimal? margen, decimal? afinado, DateTime fechaHora, int? idSysSilo, Boolean manual, Int32? stationID, int idOperacion = 90004, int idTipoMovimiento = 3000, String IdLote = null)
        {
            return this.AddInternal(batch, idDosificador, orden, idSysArticulo, idSysFormulaArticulo, unidadesProg, unidades, colaInicial, colaFinal, tolerancia, margen, afinado, fechaHora, idSysSilo, manual, stationID, idOperacion, idTipoMovimiento, IdLote, null);
        }

        /// <summary>
        /// Books consumption for an article unless the batch already has a station-tagged detail
        /// for it. In that case it returns the batch's current ParteOF without booking anything.
        /// Otherwise it refreshes the ParteOF through GenerateManufacturingOrder with the given lot
        /// and OP. It then books stock with ApuntaConsumoFormulaArticulo, passing !manual and the
        /// movement type, and turns the lines into details.
        /// </summary>
        ParteOF AddInternal(GPBatch batch, int? idDosificador, int orden, long idSysArticulo, long? idSysFormulaArticulo, decimal unidadesProg, decimal unidades, decimal? colaInicial, decimal? colaFinal, decimal? tolerancia, decimal? margen, decimal? afinado, DateTime fechaHora, int? idSysSilo, Boolean manual, Int32? stationID, int idOperacion = 90004, int idTipoMovimiento = 3000, String IdLote = null, GPOrdenProduccion op = null)
        {
            if (GetDetail(batch.GPDetalleBatchCollection, idSysArticulo, stationID) != null)
            {
                return batch.IdParteOFSource;
            }

            ParteOF parte = GenerateManufacturingOrder(batch, idOperacion, IdLote, op);

            decimal consumo;
            TList<LineaParteOF> lineas = ParteOFService.Instance.ApuntaConsumoFormulaArticulo(parte.IdParteOF, idSysArticulo, idSysFormulaArticulo, unidades, idSysSilo, "kg", !manual, idTipoMovimiento, GPConfiguracionService.Current.EsSiloUnico, out consumo);

            AddListaConsumo(batch, parte, lineas, unidades, unidadesProg, idSysArticulo, idDosificador, orden, colaInicial, colaFinal, tolerancia, margen, afinado, fechaHora, idSysSilo, manual, stationID);

            return parte;
        }

        /// <summary>
        /// Turns stock lines into batch details: each line is added to the ParteOF and gets a
        /// matching GPDetalleBatch. All planned units go on the first detail. Real units come from
        /// each line except the last, which takes what remains of unidades, so the details always
        /// sum to unidades. Example: unidades 100 with lines of 60 and 45 give details of 60 and
        /// 40, planned 100 and 0. Returns the number of lines; an empty list adds nothing.
        /// </summary>
        int AddListaConsumo(GPBatch batch, ParteOF parte, TList<LineaParteOF> lineas, decimal unidades, decimal unidadesProg, long idSysArticulo, int? idDosificador, int orden, decimal? colaInicial, decimal? colaFinal, decimal? tolerancia, decimal? margen, decimal? afinado, DateTime fechaHora, int? idSysSilo, Boolean manual, Int32? stationID)
        {
            int result = 0;
            decimal siguienteUnitsReal = 0;
            decimal siguienteUnitsProg = 0;
            decimal currentUnitsProg = unidadesProg;
            decimal currentUnitsReal = unidades;

            foreach (LineaParteOF linea in lineas)
            {
                //Lo agrego para le batch
                parte.LineaParteOFCollection.Add(linea);

                //Creo el detalle para el batch
                if (result++ == lineas.Count - 1)
                {
                    // Trato de forzar el ultimo detalle del artículo consumido (aunque parece que en ApuntaConsumoFormulaArticulo se generan correctamente las unidades de la línea)
                    siguienteUnitsProg = currentUnitsProg;
                    siguienteUnitsReal = currentUnitsReal;
                }
                else
                {
                    siguienteUnitsProg = currentUnitsProg;
                    siguienteUnitsReal = linea.Unidades;
                }

                linea.UnidadesTeoricas = siguienteUnitsProg;

                GPDetalleBatch detail = AppService.Create<GPDetalleBatch>();
                detail.IdBatch = batch.IdBatch;
                detail.IdDosificador = idDosificador;
                detail.Orden = orden;
                detail.IdSysArticulo = idSysArticulo;
                detail.IdLote = linea.IdLote;
                // The formula comes from the line when it has one, otherwise from a lookup by
                // article and lot.
                detail.IdSysFormula = linea.IdSysFormulaArticulo ?? FormulaService.Instance.GetIdSysFormulaByIdSysArticuloIdLote(idSysArticulo, linea.IdLote);
                detail.Manual = manual;
                detail.Fecha = fechaHora;
                detail.IdSysSilo = idSysSilo;
                detail.IdSysAlmacen = linea.IdSysAlmacen;
                detail.UnidadesProg = siguienteUnitsProg;
                detail.Unidades = siguienteUnitsReal;
                detail.NumeroEstacion = stationID;

                //Añado
                batch.GPDetalleBatchCollection.Add(detail);

                currentUnitsReal -= siguienteUnitsReal;
                // Zeroing here is what puts the whole planned quantity on the first detail only.
                currentUnitsProg = 0;

                // Null dosing values leave the detail's defaults in place.
                if (colaInicial != null)
                {
                    detail.ColaInicial = colaInicial;
                }

                if (colaFinal != null)
                {
                    detail.ColaFinal = colaFinal;
                }

                if (tolerancia != null)
                {
                    detail.Tolerancia = tolerancia;
                }

                if (margen != null)
                {
                    detail.Margen = margen;
                }

                if (afinado != null)
                {
                    detail.Afinado = afinado;
                }

                AltrixApp.Logger.DebugFormat("AddListaConsumo. {0}-{1} MEDICADO ({2})\n\t{3}-{4}", batch.IdBatch, batch.IdParteOF, batch.Medicado, ArticulosService.Instance.GetIdArticulo(detail.IdSysArticulo), detail.IdLote);
                if (!batch.Medicado)
                {
                    //Valido si ya es medicado por el artículo y el lote
                    batch.Medicado |= AxCache.Get<Boolean>(batch.IdOF + "_medicado", (object info) =>
                    {
                        return QueryService.ExecuteScalar<Boolean?>(@"select top 1 Medicado from gpcomposicionop c 
inner join gpordenproduccion o on o.idop = c.idop
inner join gparticulo a on a.IdSysArticulo=c.IdSysArticulo
where Medicado=1 and o.idof="+batch.IdOF).GetValueOrDefault(false);
                    }) || GPArticuloService.Instance.EsArticuloMedicado(detail.IdSysArticulo, detail.IdLote);
                }
                AltrixApp.Logger.DebugFormat("AddListaConsumo FIN. {0}-{1} MEDICADO ({2})", batch.IdBatch, batch.IdParteOF, batch.Medicado);
            }

            return result;
        }

        /// <summary>
        /// Moves the batch's consumption of its IdSysArticulo from one silo to another through
        /// ParteOFService.CambioDestino, and passes the origin and destination lines to
        /// ERPIntegration. It returns the units left on the origin line, or 0 when CambioDestino
        /// returns no origin line. It throws when the batch has no IdParteOF.
        /// </summary>
        public decimal CambioPorMaxima(long idBatch, int idSiloInicial, int idSiloFinal, decimal unidades)
        {
            // Reads single columns of the GPBatch row by its id instead of loading the whole
            // batch.
            long? idParteOf = QueryService.ExecuteScalar<long?>("GPBatch", "IdParteOF", idBatch);

            if (idParteOf == null)
            {
                throw new Exception("No se ha podido realizar el cambio de stock por máxima");
            }

            decimal unidadesRestantes = 0; //Unidades que no se pueden sacar del silo origen por restricciones de MAX
            Model.LineaParteOF lineaDestino;

            long idSysArticulo = QueryService.ExecuteScalar<long>("GPBatch", "IdSysArticulo", idBatch);

            Model.LineaParteOF lineaOrigen = ParteOFService.Instance.CambioDestino(idParteOf.Value, idSysArticulo, idSiloInicial, idSiloFinal, unidades, out lineaDestino);

            //Informamos al ERP, si es necesario
            ERPIntegration.InformaCambioDestino(lineaOrigen, lineaDestino);

            if (lineaOrigen != null)
            {
                unidadesRestantes = lineaOrigen.Unidades;
            }

            return unidadesRestantes;
        }

        /// <summary>
        /// Throws in every case, with the article's description when the article exists and with
        /// the bare id otherwise.
        /// </summary>
        void ThrowExceptionForStock(String idArticulo)
        {
            Articulos articulo = ArticulosService.Instance.GetByIdArticulo(idArticulo);
            if (articulo != null)
            {
                throw new Exception(String.Format("No se ha encontrado stock para el artículo {0}-{1}", articulo.IdArticulo, articulo.DescripcionArticulo));
            }
            else
            {
                throw new Exception(String.Format("No se ha encontrado stock para el artículo ({0})", idArticulo));
            }
        }

        /// <summary>
        /// Loads the batch and the palet by id, throws when either is missing, and delegates to the
        /// entity overload.
        /// </summary>
        public void AsociaPaletBatch(int idBatch, long idSysPalet)
        {
            GPBatch gpBatch = instance.GetByIdBatch(idBatch);

            if (gpBatch == null)
            {
                throw new Exception(string.Format("No se ha encontrado el batch : {0}!", idBatch));
            }

            Palet palet = PaletService.Instance.GetByIdSysPalet(idSysPalet);

            if (palet == null)
            {
                throw new Exception(string.Format("No se ha encontrado el palet : {0}!", idSysPalet));
            }

            AsociaPaletBatch(gpBatch, palet);
        }

        /// <summary>
        /// Finds the Generado LineaOF of the batch's OF with the palet's article and lot, throws
        /// when there is none, and links the palet to that line's operation. The matching LineaOF
        /// must have an IdLineaOperacionOF.
        /// </summary>
        public void AsociaPaletBatch(GPBatch gpBatch, Palet palet)
        {
            LineaOF lineaOf = LineaOFService.Instance.GetByIdOF(gpBatch.IdOF).Find(delegate (Model.LineaOF match)
            {
                return match.TipoArticuloFormula == (int)TipoArticuloFormula.Generado && match.IdArticulo == palet.IdArticulo && match.IdLote == palet.IdLote;
            });

            if (lineaOf == null)
            {
                throw new Exception(string.Format("No se ha encontrado la LineaOF para OF {0} IdArticulo {1} IdLote {2}", gpBatch.IdOF, palet.IdArticulo, palet.IdLote));
            }

            LineaOperacionOFService.Instance.AsociaPaletEnvasado(lineaOf.IdLineaOperacionOF.Value, palet);
        }

        /// <summary>
        /// Shared service instance, created on first read and reused after that. Most methods here
        /// call through it instead of this.
        /// </summary>
        public static GPBatchService Instance
        {
            get
            {
                if (instance == null)
                    instance = new GPBatchService();
                return instance;
            }
        }
    }
}
