/*
 * Manages delivery notes with their lines and lot lines: it validates and totals a note, saves it
 * together with its stock movements, and deletes or cancels it. It also builds new notes from
 * contracts, orders, weighing datasets and work-order reports. A save runs in a fixed order:
 * validation, totals and RPA data first, then one transaction that merges loss lots, promotes the
 * state, clears old stock movements, stores customer prices, deep-saves the note, refreshes the
 * linked contract, order and plastic-tax line, regenerates movements and re-records the losses.
 * Line collections are loaded lazily, so most methods check IsLoaded before reading lines. A
 * shared instance is exposed through the static Instance property.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Linq;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.App_Code.Utilities;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Service for delivery-note entities. It builds on AlbaranesServiceBase, which supplies
    /// DeepLoad, DeepSave, FullDelete, Find and Search, and overrides Delete, Save and Cancel to
    /// add stock, contract, order and plastic-tax handling.
    /// </summary>
    [CLSCompliant(true)]
    public class AlbaranesService : AlbaranesServiceBase
    {
        /// <summary>
        /// Backing field for Instance, created on the first read of that property and reused
        /// afterwards.
        /// </summary>
        private static AlbaranesService instance;

        public AlbaranesService()
            : base()
        {
        }

        /// <summary>
        /// Removes a delivery note and everything tied to it in one transaction, and returns true
        /// when it finishes. Stock movements are removed first, while the note and its lines still
        /// exist, and the linked contract and order are refreshed last. Any exception leaves the
        /// transaction uncompleted and reaches the caller.
        /// </summary>
        public override bool Delete(Albaranes entity)
        {
            // The check reads the current in-memory EstadoAlbaran, not the stored one, so a note
            // whose state was edited away from Facturado in memory passes this check.
            if (entity.EstadoAlbaran == (int)EstadoAlbaran.Facturado)
            {
                throw new Exception(Properties.Resources.exc_CantRemoveInvoicedDelivery);
            }

            // Complete is reached only when every step below succeeds, so a failure in any of them
            // leaves the transaction incomplete.
            using (AxTransaction tr = new AxTransaction(entity))
            {
                // EliminaMovimientosStock loads the lines by itself when needed, and it returns
                // without work for new notes or notes stored as Programado.
                EliminaMovimientosStock(entity);
                // Loads the lines before FullDelete removes the rows, so the loop below can still
                // reach each line to delete its delegation items.
                ObtieneLineas(entity);

                // Load orders are updated while the note is still complete in memory and before
                // its rows are removed.
                UpdateLoadOrders(entity);
                FullDelete(entity.IdSysAlbaran, entity.IdDocument);

                // The script hook runs after the rows are gone but before the delegation items are
                // deleted and the contract and order are refreshed, and it receives the entity as
                // CurrentEntity.
                ScriptManager.Execute("_Albaranes_AfterFullDelete", new Data.CommandEventArgs() { CurrentEntity = entity });

                // Delegation items are keyed by table id and document id as a string: the note
                // header uses IdSysAlbaran, and each line uses IdLineaAlbaran.
                ItemsDelegacionService.Instance.Delete(TableID.Albaranes, entity.IdSysAlbaran.ToString());
                foreach (LineasAlbaranes lin in entity.LineasAlbaranesCollection)
                {
                    ItemsDelegacionService.Instance.Delete(lin.IdTabla, lin.IdLineaAlbaran.ToString());
                    // Resets this dynamic line property to false, the opposite of the true value
                    // set when lines are generated from contracts, orders or weighings.
                    lin.SetAnyPropertyValue("CentroProductivoLineaValidado", false, true);
                }

                // Passing false refreshes the contract and the order but skips the plastic-tax
                // line, which would otherwise be recalculated and saved for a note that is being
                // removed.
                UpdateDeliveryNote(entity, false);

                tr.Complete();
            }
            return true;
        }

        /// <summary>
        /// Carga las líneas del albarán
        /// </summary>
        /// <param name="albaran"></param>
        /// <returns></returns>
        public TList<LineasAlbaranes> ObtieneLineas(Albaranes albaran)
        {
            // Loads the lines only when they are not loaded yet, so unsaved in-memory edits to a
            // loaded collection are kept and repeated calls make no extra trips to the database.
            if (!albaran.LineasAlbaranesCollection.IsLoaded)
            {
                // The final type argument limits the deep load to the line collection, so other
                // child collections stay as they are.
                this.DeepLoad(albaran, false, Data.DeepLoadType.IncludeChildren, typeof(TList<LineasAlbaranes>));
            }

            return albaran.LineasAlbaranesCollection;
        }

        /// <summary>
        /// Chooses the save path from the dynamic "noStock" property: true saves the note without
        /// touching stock movements, and a missing or false value takes the full path.
        /// </summary>
        public override Albaranes Save(Albaranes entity)
        {
            // A null value counts as false; a non-null value that is not a bool makes the cast
            // below throw InvalidCastException.
            object nostock = entity.GetAnyPropertyValue("noStock");

            if (nostock != null && (bool)nostock)
            {
                return SaveWithoutStockMovements(entity);
            }
            else
            {
                return SaveWithStockMovements(entity);
            }
        }

        /// <summary>
        /// Full save. It validates and totals the note outside the transaction, then inside one
        /// transaction it merges loss lots into their sibling lots, promotes Servido to Facturable
        /// when it applies, deletes old stock movements, records customer prices and deep-saves the
        /// header, lines and lots. After that it refreshes the contract, order and plastic line,
        /// regenerates movements and re-saves the collected losses. On failure the stamp is
        /// restored and the exception is rethrown.
        /// </summary>
        public Albaranes SaveWithStockMovements(Albaranes entity)
        {
            // Validate throws on a blocked customer or destination, on a forbidden change to an
            // invoiced note, and on an invalid dirty line, so none of these cases opens a
            // transaction.
            Validate(entity);
            // Totals are computed before the deep save so the stored header amounts match the
            // lines being written.
            CalculaAlbaran(entity);
            Pedidos pedido = null;

            // When IdSysPedido is set but the order is not found, pedido stays null and the RPA
            // data is still recalculated.
            if (entity.IdSysPedido.HasValue)
            {
                pedido = PedidosService.Instance.GetByIdSysPedido(entity.IdSysPedido.Value);
            }

            if (pedido == null)
            {
                // RPA data is recalculated only for notes not tied to an existing order.
                SetRPA(entity);
            }

            try
            {
                // The header and the line collection join the transaction here; the lot lines are
                // added one by one to tr.Entities in the loop below.
                using (AxTransaction tr = new AxTransaction(entity, entity.LineasAlbaranesCollection))
                {
                    // Keeps the current stamp so the catch block can put it back if anything
                    // fails, which leaves the in-memory entity with the stamp it had before the
                    // attempt.
                    entity.IdSysStampOriginal = entity.IdSysStamp;
                    // Holds one list of loss lots per source. They are written with SaveMermas
                    // only after DeepSave and movement regeneration, so they are not removed by
                    // the movement deletion below.
                    List<List<ILoteStock>> listStocksMermas = new List<List<ILoteStock>>();
                    foreach (LineasAlbaranes linea in entity.LineasAlbaranesCollection)
                    {
                        foreach (ILoteStock lote in linea.LoteLineaAlbaranCollection)
                        {
                            // Each lot takes the article and base unit of its line, so the stock
                            // services below see complete lot data even for lots created without
                            // them.
                            lote.IdArticulo = linea.IdArticulo;
                            lote.IdUnidadBase = linea.IdUnidadBase;
                        }

                        // StockService picks the lots of this line that it treats as losses; an
                        // empty result skips the merge and the lists.
                        List<ILoteStock> listStockMermas = StockService.Instance.GetMermas(linea.LoteLineaAlbaranCollection);
                        if (listStockMermas.Count > 0)
                        {
                            foreach (ILoteStock item in listStockMermas)
                            {
                                // Finds the actual collection entry that Equals the loss item,
                                // because the returned list may hold different instances.
                                LoteLineaAlbaran merma = linea.LoteLineaAlbaranCollection.Find(delegate(LoteLineaAlbaran match)
                                {
                                    return item.Equals(match);
                                });

                                // Merging needs a second lot to absorb the loss, so a line with a
                                // single lot keeps its loss lot as it is.
                                if (merma != null && linea.LoteLineaAlbaranCollection.Count > 1)
                                {
                                    // The sibling must sit at a different index and share
                                    // warehouse, lot and article with the loss lot. Find returns
                                    // the first such sibling.
                                    LoteLineaAlbaran original = linea.LoteLineaAlbaranCollection.Find(delegate(LoteLineaAlbaran match)
                                    {
                                        return linea.LoteLineaAlbaranCollection.IndexOf(merma) != linea.LoteLineaAlbaranCollection.IndexOf(match)
                                        && (merma.IdSysAlmacen == match.IdSysAlmacen) && (merma.IdLote == match.IdLote) && (merma.IdArticulo == match.IdArticulo);
                                    });

                                    if (original != null)
                                    {
                                        // The loss units are folded back into the sibling, and the
                                        // loss lot leaves the line. Example: sibling with 10 units
                                        // and loss lot with 2 units for the same warehouse and lot
                                        // gives one lot with 12 units; the 2 units are still in
                                        // listStockMermas and are recorded later.
                                        original.Unidades += merma.Unidades;
                                        linea.LoteLineaAlbaranCollection.Remove(merma);
                                    }
                                }
                            }

                            // The list is kept even when some of its lots were merged away,
                            // because it drives SaveMermas after the save.
                            listStocksMermas.Add(listStockMermas);
                        }

                        // Only the lots still in the collection are registered, so a merged loss
                        // lot is not part of the transaction's entity set.
                        foreach (LoteLineaAlbaran lote in linea.LoteLineaAlbaranCollection)
                        {
                            tr.Entities.Add(lote, lote.EntityState);
                        }
                    }


                    // A served note becomes Facturable unless its TipoExpedicion is "C" with an
                    // incoterm other than EXW or FCA. For example, TipoExpedicion "C" with
                    // incoterm EXW becomes Facturable, while "C" with any other incoterm stays
                    // Servido.
                    if (entity.EstadoAlbaran == (int)EstadoAlbaran.Servido)
                    {
                        //tipo de expedición
                        if (entity.TipoExpedicion != "C" || "EXW".Equals(entity.IdIncoterm) || "FCA".Equals(entity.IdIncoterm))
                        {
                            entity.EstadoAlbaran = (int)EstadoAlbaran.Facturable;
                        }
                    }

                    // Invoiced notes keep their existing stock movements; stock for them is
                    // handled by the invoice methods further down.
                    if (entity.EstadoAlbaran != (int)EstadoAlbaran.Facturado)
                    {
                        // Losses already stored as movements for each line are read here, before
                        // EliminaMovimientosStock deletes them, so they can be written again after
                        // the save.
                        List<ILoteStock> listMermas = new List<ILoteStock>(); 
                        // Se busca una única vez las mermas del albarán después de haberlo validado por completo
                        foreach (var item in entity.LineasAlbaranesCollection)
                        {
                             // The lookup is per line, using the line's IdDocument and
                             // IdLineaAlbaran.
                             listMermas.AddRange(MovimientoStockService.Instance.GetMermas(item.IdDocument,
                                 0, item.IdLineaAlbaran));
                        }


                        // Limpiamos todas las bajas anteriores antes de guardar de nuevo
                         if(listMermas.Count>0)
                          listStocksMermas.Add(listMermas);

                          // Old movements are cleared before the deep save. New notes and notes
                          // stored as Programado have none, and EliminaMovimientosStock returns
                          // early for them.
                          EliminaMovimientosStock(entity);
                    }

                    // Actualiza los precios del cliente
                    ActualizaPrecios(entity);

                    // Writes the header, the lines and the lot lines; the type arguments limit the
                    // deep save to those two child collections.
                    DeepSave(entity, Data.DeepSaveType.IncludeChildren, typeof(TList<LineasAlbaranes>), typeof(TList<LoteLineaAlbaran>));

                    // Runs only after the deep save, so the contract, the order and new movements
                    // see stored ids and the final state, which may have just become Facturable.
                    if (entity.EstadoAlbaran != (int)EstadoAlbaran.Facturado)
                    {
                        // Besides the contract and the order, this may add, update or remove the
                        // plastic-tax line and deep-save again. Because movement generation comes
                        // after it, a plastic line added here also gets movements.
                        UpdateDeliveryNote(entity);
                        // Passes validado as true; GeneraMovimientoStock returns at once when the
                        // current state is Programado.
                        GeneraMovimientoStock(entity, true);
                    }

                    // Each loss list is recorded against the first line, or against the header
                    // when there are no lines, dated with the note date and marked with the
                    // customer delivery-note origin.
                    foreach (var item in listStocksMermas)
                    {
                        MovimientoStockService.Instance.SaveMermas(item, entity.LineasAlbaranesCollection.Count>0 ? entity.LineasAlbaranesCollection[0] : entity as IDocumentId, entity.FechaAlbaran, (int)OrigenMovimiento.AlbaranCliente);
                    }
                        

                    tr.Complete();
                }
                
                return entity;
            }
            catch (Exception)
            {
                // Restores the stamp saved at the start of the transaction; a bare throw keeps the
                // original exception and its stack trace.
                entity.IdSysStamp = entity.IdSysStampOriginal;
                throw;
            }
        }

        /// <summary>
        /// Same flow as SaveWithStockMovements without the stock work: no loss merging, no movement
        /// deletion, no movement generation and no SaveMermas. Validation, totals, RPA, state
        /// promotion, prices, deep save and the contract, order and plastic-line refresh still run.
        /// </summary>
        public Albaranes SaveWithoutStockMovements(Albaranes entity)
        {
            Validate(entity);
            CalculaAlbaran(entity);
            Pedidos pedido = null;

            if (entity.IdSysPedido.HasValue)
            {
                pedido = PedidosService.Instance.GetByIdSysPedido(entity.IdSysPedido.Value);
            }

            if (pedido == null)
            {
                SetRPA(entity);
            }

            try
            {
                using (AxTransaction tr = new AxTransaction(entity, entity.LineasAlbaranesCollection))
                {
                    // Keeps the stamp so the catch block can restore it if the save fails.
                    entity.IdSysStampOriginal = entity.IdSysStamp;
                    foreach (LineasAlbaranes linea in entity.LineasAlbaranesCollection)
                    {
                        foreach (ILoteStock lote in linea.LoteLineaAlbaranCollection)
                        {
                            // Lots take the article and unit of their line even though no stock
                            // logic reads them on this path, so the stored lot rows carry the same
                            // values as on the full save.
                            lote.IdArticulo = linea.IdArticulo;
                            lote.IdUnidadBase = linea.IdUnidadBase;
                        }

                        foreach (LoteLineaAlbaran lote in linea.LoteLineaAlbaranCollection)
                        {
                            tr.Entities.Add(lote, lote.EntityState);
                        }
                    }


                    // Same promotion rule as the full save: Servido becomes Facturable unless
                    // TipoExpedicion is "C" with an incoterm other than EXW or FCA.
                    if (entity.EstadoAlbaran == (int)EstadoAlbaran.Servido)
                    {
                        //tipo de expedición
                        if (entity.TipoExpedicion != "C" || "EXW".Equals(entity.IdIncoterm) || "FCA".Equals(entity.IdIncoterm))
                        {
                            entity.EstadoAlbaran = (int)EstadoAlbaran.Facturable;
                        }
                    }
                    
                    // Actualiza los precios del cliente
                    ActualizaPrecios(entity);

                    // Writes the header, the lines and the lots in the same transaction as the
                    // delegation and price work.
                    DeepSave(entity, Data.DeepSaveType.IncludeChildren, typeof(TList<LineasAlbaranes>), typeof(TList<LoteLineaAlbaran>));

                    // An invoiced note keeps its contract, order and plastic data unchanged.
                    if (entity.EstadoAlbaran != (int)EstadoAlbaran.Facturado)
                    {
                        UpdateDeliveryNote(entity);
                    }

                    tr.Complete();
                }
                
                return entity;
            }
            catch (Exception)
            {
                // Restores the pre-save stamp and rethrows the original exception.
                entity.IdSysStamp = entity.IdSysStampOriginal;
                throw;
            }
        }

        /// <summary>
        /// Undoes side effects of a note that was created but never saved: representative and
        /// commission records, the number taken from the series, and delegation items. Saved notes
        /// and objects that are not delivery notes are left alone.
        /// </summary>
        public override void Cancel(object entity)
        {
            Albaranes albaran = entity as Albaranes;
            if (albaran != null && albaran.IsNew)
            {
                // These records are keyed by table id and the IdSysAlbaran string, the same key
                // used for delegation items.
                RepresentanteDocumentoService.Instance.Delete(albaran.IdTabla, albaran.IdSysAlbaran.ToString());
                ComisionistaService.Instance.Delete(albaran.IdTabla, albaran.IdSysAlbaran.ToString());

                // Hands the note number back to its series, so the number taken by GetNextValue
                // when the note was generated can be reused.
                bool isASerieValue = SeriesService.Instance.RecoverValue(albaran.IdSerieAlbaranes, albaran.IdAlbaran);

                ItemsDelegacionService.Instance.Delete(albaran.IdTabla, albaran.IdSysAlbaran.ToString());
                if (albaran.LineasAlbaranesCollection != null)
                {
                    if (!albaran.LineasAlbaranesCollection.IsLoaded)
                    {
                        // A new note has no stored lines, so the lines read here come from the
                        // database by IdSysAlbaran.
                        albaran.LineasAlbaranesCollection = LineasAlbaranesService.Instance.GetByIdSysAlbaran(albaran.IdSysAlbaran);
                    }

                    foreach (LineasAlbaranes lin in albaran.LineasAlbaranesCollection)
                    {
                        ItemsDelegacionService.Instance.Delete(lin.IdTabla, lin.IdLineaAlbaran.ToString());
                        // Clears the flag that the generation methods set to true for lines of the
                        // Instalacion productive centre.
                        lin.SetAnyPropertyValue("CentroProductivoLineaValidado", false, true);
                    }
                }
            }
        }

        /// <summary>
        /// Derives FechaDUA and IdRPA for notes subject to RPA export. The DUA date defaults to two
        /// days after the delivery date, and the RPA is chosen among those active on that DUA date.
        /// </summary>
        private void SetRPA(Albaranes entity)
        {
            // Notes not subject to RPA export return here without any date change or RPA lookup.
            if (entity.SujetoRPAExport != (int)SujetoRPAExport.Sujeto)
            {
                entity.FechaDUA = entity.FechaDUA == null ? null : entity.FechaDUA;
                entity.IdRPA = entity.IdRPA == null ? null : entity.IdRPA;
                return;
            }

            // The DUA date is reset to delivery date plus two days in three cases: a new note
            // without a DUA date, a stored note whose SujetoRPAExport really changed, or a stored
            // note whose delivery date changed while its DUA date did not. Each case needs a
            // delivery date. Example: delivery on day 10 of a month gives a DUA date on day 12.
            if ((entity.IsNew && entity.FechaDUA == null && entity.FechaEntrega != null)
                || (!entity.IsNew && entity.IsPropertyChanged(AlbaranesColumn.SujetoRPAExport)
                && entity.OriginalData.SujetoRPAExport != entity.SujetoRPAExport && entity.FechaEntrega != null)
                || (!entity.IsNew && !entity.IsPropertyChanged(AlbaranesColumn.FechaDUA) && entity.IsPropertyChanged(AlbaranesColumn.FechaEntrega) && entity.FechaEntrega != null))
            {
                entity.FechaDUA = entity.FechaEntrega.Value.AddDays(2);
            }

            // The RPA is chosen again only for new notes or when FechaDUA is marked as changed.
            if (entity.IsNew || entity.IsPropertyChanged(AlbaranesColumn.FechaDUA))
            {
                // Without a DUA date no RPA can apply, so IdRPA is cleared.
                if (entity.FechaDUA == null)
                {
                    entity.IdRPA = null;
                    return;
                }

                TList<RPA> rpaCollection = RPAService.Instance.GetAllActivoByFecha(entity.FechaDUA.Value);
                
                // Keeps the current RPA when it is among the RPAs active on the DUA date.
                if (rpaCollection.Count > 0 && entity.IdRPA != null
                    && rpaCollection.Find(RPAColumn.IdRPA.ToString(), entity.IdRPA.Value) != null)
                {
                    return;
                }

                // Otherwise the first active RPA is used, or null when none is active on that
                // date.
                entity.IdRPA = rpaCollection.Count > 0 ? (long?)rpaCollection[0].IdRPA : null;
            }
        }

        /// <summary>
        /// Stores the sale price of each new or repriced line as a price for the customer's
        /// company. It is skipped for a null note or an invoiced note.
        /// </summary>
        private void ActualizaPrecios(Albaranes albaran)
        {
            if (albaran == null || albaran.EstadoAlbaran == (int)EstadoAlbaran.Facturado)
            {
                return;
            }

            // The company id is looked up once, on the first line that needs it, and reused for
            // the remaining lines.
            long? idSysEmpresa = null;

            foreach (LineasAlbaranes linea in albaran.LineasAlbaranesCollection)
            {
                if (linea.IsNew || linea.IsPropertyChanged(LineasAlbaranesColumn.PrecioVenta))
                {
                    // Lines priced at zero do not overwrite any stored price.
                    if (linea.PrecioVenta != decimal.Zero)
                    {
                        if (idSysEmpresa == null)
                        {
                            // Reads IdSysEmpresa from the Clientes row of the note's customer.
                            idSysEmpresa = Utilities.QueryService.ExecuteScalar<long?>("Clientes", ClientesColumn.IdSysEmpresa.ToString(), albaran.IdCliente);
                        }

                        // The customer needs a company; if the lookup gives null, .Value throws
                        // InvalidOperationException and the surrounding save fails.
                        PrecioArticuloEmpresaService.Instance.SaveItemDocumentPrice(idSysEmpresa.Value, albaran, linea);

                    }
                }
            }
        }

        /// <summary>
        /// Returns false for a null note. Otherwise it throws on a blocked customer, a blocked
        /// destination or an invalid line, and returns the combined lot-validation result from
        /// ValidateLines.
        /// </summary>
        public bool Validate(Albaranes albaran)
        {
            if (albaran == null)
            {
                return false;
            }

            ValidateCustomer(albaran);

            return ValidateLines(albaran);
        }

        private void ValidateCustomer(Albaranes albaran)
        {
            // The cached customer is reloaded when it is missing or belongs to a different
            // IdCliente, so a changed customer code is checked against fresh data.
            if (albaran.IdClienteSource == null || albaran.IdClienteSource.IdCliente != albaran.IdCliente)
            {
                albaran.IdClienteSource = new ClientesService().GetByIdCliente(albaran.IdCliente);
            }

            // A blocked customer stops the save; an unknown customer (null) passes this check.
            if (albaran.IdClienteSource != null && albaran.IdClienteSource.Bloqueado)
            {
                throw new Exception(string.Format(Properties.Resources.exc_CantChangeDelivery_ThirdLocked_Arg1, Properties.Resources.msg_n_Client));
            }

            // The destination customer is checked only when one is set, and it is read fresh from
            // the database without being cached on the note.
            if (!string.IsNullOrEmpty(albaran.IdClienteDestino))
            {
                Clientes clienteDestinoEpi = new ClientesService().GetByIdCliente(albaran.IdClienteDestino);
                if (clienteDestinoEpi != null && clienteDestinoEpi.Bloqueado)
                {
                    throw new Exception(string.Format(Properties.Resources.exc_CantChangeContract_ThirdLocked_Arg1, Properties.Resources.msg_n_ClientDestination));
                }
            }
        }

        /// <summary>
        /// Valida las líneas del albarán
        /// </summary>
        /// <param name="albaran"></param>
        /// <returns></returns>
        private bool ValidateLines(Albaranes albaran)
        {
            // Returns false for a null note. Otherwise it walks every line that is not deleted:
            // dirty lines are validated and may throw, and lots are validated when they have to be
            // loaded or are dirty. A false lot result does not stop the loop.
            if (albaran == null)
            {
                return false;
            }

            bool isValid = true;
            foreach (LineasAlbaranes linea in albaran.LineasAlbaranesCollection)
            {
                // Deleted lines are skipped entirely, so removing a line from an invoiced note is
                // not blocked here.
                if (!linea.IsDeleted)
                {
                    if (linea.IsDirty)
                    {
                        // si el albarán está facturado, no permito modificar ciertos campos de la línea:
                        // estado línea, entregado, cantidad, precio venta y dtos. líneas
                        if (albaran.EstadoAlbaran == (int)EstadoAlbaran.Facturado)
                        {
                            // si es nueva, es que estoy añadiendo lineas después de facturar
                            if (linea.IsNew)
                            {
                                throw new Exception(Properties.Resources.exc_CantModifyInvoicedDelivery);
                            }
                            // si no es nueva es que he modificado alguno de los campos y no se permite
                            else if (linea.IsPropertyChanged(LineasAlbaranesColumn.EstadoEntrega)
                                || linea.IsPropertyChanged(LineasAlbaranesColumn.Unidades)
                                || linea.IsPropertyChanged(LineasAlbaranesColumn.PrecioVenta)
                                || linea.IsPropertyChanged(LineasAlbaranesColumn.ImporteDtoVentas))
                            {
                                throw new Exception(Properties.Resources.exc_CantModifyInvoicedDelivery);
                            }
                        }

                        // The article is reloaded for every dirty line before line.Validate runs.
                        linea.IdArticuloSource = ArticulosService.Instance.GetByIdArticulo(linea.IdArticulo);

                        linea.Validate();

                        if (!linea.IsValid)
                        {
                            // The first invalid line throws its own Error text, and the later
                            // lines are not checked.
                            throw new Exception(linea.Error);
                        }
                    }

                    if (!linea.LoteLineaAlbaranCollection.IsLoaded)
                    {
                        // Lots not yet loaded are read from the database and always validated.
                        linea.LoteLineaAlbaranCollection = LoteLineaAlbaranService.Instance.GetByIdLineaAlbaran(linea.IdLineaAlbaran);

                        // Uses &= so one failing line makes the result false while every other
                        // line is still checked.
                        isValid &= LoteLineaAlbaranService.Instance.ValidaLotes(linea.LoteLineaAlbaranCollection, linea);
                    }
                    else if (linea.LoteLineaAlbaranCollection.IsDirty)
                    {
                        // Loaded lots are checked again only when the collection has changes;
                        // clean loaded lots are skipped.
                        isValid &= LoteLineaAlbaranService.Instance.ValidaLotes(linea.LoteLineaAlbaranCollection, linea);
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// Validaciones de los lotes en las líneas de albarán
        /// </summary>
        /// <param name="albaran"></param>
        /// <returns></returns>
        public string ValidaLotes(Albaranes albaran)
        {
            if (albaran == null)
            {
                throw new Exception("Debe seleccionar un albarán");
            }

            StringBuilder errores = new StringBuilder();

            // The per-line messages already end with line breaks, and this adds one more at the
            // end of a non-empty block.
            string err = ValidaLineaLotes(albaran);
            if (!string.IsNullOrEmpty(err))
            {
                errores.AppendLine(err);
            }

            return errores.ToString();
        }

        /// <summary>
        /// Unlike ValidateLines, checks the lots of every line, including deleted and clean ones,
        /// and collects messages instead of throwing or returning a flag.
        /// </summary>
        private string ValidaLineaLotes(Albaranes albaran)
        {
            if (albaran == null)
            {
                throw new Exception("Debe seleccionar un albarán");
            }

            if (!albaran.LineasAlbaranesCollection.IsLoaded)
            {
                albaran.LineasAlbaranesCollection = LineasAlbaranesService.Instance.GetByIdSysAlbaran(albaran.IdSysAlbaran);
            }

            StringBuilder errores = new StringBuilder();
            string err;
            foreach (LineasAlbaranes linea in albaran.LineasAlbaranesCollection)
            {
                // The article is reloaded only when it is missing or belongs to a different
                // IdArticulo.
                if (linea.IdArticuloSource == null || linea.IdArticuloSource.IdArticulo != linea.IdArticulo)
                {
                    linea.IdArticuloSource = ArticulosService.Instance.GetByIdArticulo(linea.IdArticulo);
                }

                if (!linea.LoteLineaAlbaranCollection.IsLoaded)
                {
                    // Lots not yet loaded are read from the database, since ValidaLotesMsg works
                    // on the line's collection.
                    linea.LoteLineaAlbaranCollection = LoteLineaAlbaranService.Instance.GetByIdLineaAlbaran(linea.IdLineaAlbaran);
                }

                err = LoteLineaAlbaranService.Instance.ValidaLotesMsg(linea.LoteLineaAlbaranCollection, linea);

                if (!string.IsNullOrEmpty(err))
                {
                    errores.AppendLine(err);
                }
            }

            return errores.ToString();
        }

        /// <summary>
        /// Calcula los importes del albarán
        /// </summary>
        /// <param name="albaran"></param>
        public void CalculaAlbaran(Albaranes albaran)
        {
            if (albaran == null)
            {
                return;
            }

            if (!albaran.LineasAlbaranesCollection.IsLoaded)
            {
                // Loads only the line collection when it is not loaded, so the sums below see the
                // lines.
                this.DeepLoad(albaran, false, Data.DeepLoadType.IncludeChildren, typeof(TList<LineasAlbaranes>));
            }

            Utilities.DesgloseMargenPrecio desgloseMargen = new Utilities.DesgloseMargenPrecio(albaran);
            // Expenses are updated before the lines are recalculated.
            desgloseMargen.ActualizaGastos();

            decimal baseDoc = decimal.Zero;
            decimal baseEuro = decimal.Zero;
            decimal ivaDoc = decimal.Zero;
            decimal ivaEuro = decimal.Zero;
            
            decimal baseRetencion = decimal.Zero;
            decimal baseRetencionEuro = decimal.Zero;

            // Both discount totals are reset to zero here and are not added to again anywhere in
            // this method.
            albaran.ImporteDtoProntoPago = decimal.Zero;
            albaran.ImporteDtoVentas = decimal.Zero;

            foreach (LineasAlbaranes linea in albaran.LineasAlbaranesCollection)
            {
                // Each line is recalculated first, so its base amounts are current before they are
                // added to the sums.
                LineasAlbaranesService.Instance.CalculaLinea(albaran, linea);

                baseDoc += linea.BaseImponible;
                baseEuro += linea.BaseImponibleEuro;
                baseRetencion += linea.BaseRetencion;
                baseRetencionEuro += linea.BaseRetencionEuro;
            }

            // cálculos IVA y recargo para cada tramo de IVA
            if (albaran.TratamientoIVA != (int)TratamientoIVA.Exento)
            {
                Utilities.DesgloseIVADocumento desgloseDoc = new Utilities.DesgloseIVADocumento(albaran);
                ivaDoc = desgloseDoc.TotalIVA;

                // The second breakdown is built with true, and its total becomes the euro VAT.
                Utilities.DesgloseIVADocumento desgloseEuro = new Utilities.DesgloseIVADocumento(albaran, true);
                ivaEuro = desgloseEuro.TotalIVA;
            }

            albaran.ImporteIVA = ivaDoc;
            albaran.ImporteIVAEuro = ivaEuro;
            
            // totales líneas
            albaran.BaseImponible = baseDoc;

            // comisión
            Utilities.DesgloseComision desgloseComision = new Utilities.DesgloseComision();
            // The commission is calculated after BaseImponible is set but before BaseImponibleEuro
            // and the totals below are updated.
            albaran.ImporteComision = desgloseComision.CalculaComision(albaran);

            // euros
            albaran.BaseImponibleEuro = baseEuro;

            // Total Retención
            albaran.BaseRetencion = baseRetencion;
            // Withholding bases are stored separately and are not subtracted from the totals.
            albaran.BaseRetencionEuro = baseRetencionEuro;

            // totales finales
            albaran.ImporteTotal = albaran.BaseImponible + albaran.ImporteIVA;
            // Totals are base plus VAT in each currency. Example: base 100 and VAT 21 give a total
            // of 121.
            albaran.ImporteTotalEuro = albaran.BaseImponibleEuro + albaran.ImporteIVAEuro;

            // Counts every line in the collection.
            albaran.NumLineas = albaran.LineasAlbaranesCollection.Count;
        }

        /// <summary>
        /// Recalculates each note of the list with the same save choice.
        /// </summary>
        public void RecalularAlbaran(TList<Albaranes> albaranes, bool save)
        {
            foreach (Albaranes albaran in albaranes)
            {
                RecalularAlbaran(albaran, save);
            }
        }

        /// <summary>
        /// Recalculates a note's totals and, when save is true, stores it. A note that already had
        /// pending changes goes through the full Save with validation and stock handling. A note
        /// whose only changes come from the recalculation goes through the base save.
        /// </summary>
        public void RecalularAlbaran(Albaranes albaran, bool save)
        {
            // Dirtiness is read before CalculaAlbaran, since the recalculated amounts would mark
            // the note dirty.
            bool isDirty = albaran.IsDirty;

            CalculaAlbaran(albaran);

            if (save)
            {
                if (isDirty)
                {
                    this.Save(albaran);
                }
                else
                {
                    base.Save(albaran);
                }
            }
        }

        /// <summary>
        /// Rebuilds stock movements: it deletes the existing ones and generates new ones with
        /// validado as false, in that order so nothing is counted twice.
        /// </summary>
        public void RegeneraMovimientosStock(Albaranes albaran)
        {
            EliminaMovimientosStock(albaran);
            GeneraMovimientoStock(albaran, false);
        }

        /// <summary>
        /// Deletes the customer delivery-note stock movements of every line of a stored note. New
        /// notes and notes stored as Programado have none and return early.
        /// </summary>
        public void EliminaMovimientosStock(Albaranes albaran)
        {
            if (albaran == null || albaran.IsNew)
            {
                return;
            }

            // A note whose stored state was Programado never generated movements, so there is
            // nothing to delete.
            if (albaran.OriginalData.EstadoAlbaran == (int)EstadoAlbaran.Programado)
            {
                return;
            }

            TList<LineasAlbaranes> lineas = albaran.LineasAlbaranesCollection;
            if (!lineas.IsLoaded)
            {
                // Lines read from the database are used locally only and are not assigned to the
                // note.
                lineas = LineasAlbaranesService.Instance.GetByIdSysAlbaran(albaran.IdSysAlbaran);
            }


            // The transaction covers the header and the in-memory line collection; when called
            // from a save it runs inside that save's transaction.
            using (AxTransaction tr = new AxTransaction(albaran, albaran.LineasAlbaranesCollection))
            {
                foreach (LineasAlbaranes linea in lineas)
                {
                    // Movements are found by origin, document id and the line's document item id.
                    MovimientoStockService.Instance.DeleteByDocumentItem((int)OrigenMovimiento.AlbaranCliente,
                        albaran.IdDocument, linea.IdDocumentItem);
                }

                tr.Complete();
            }
        }

        /// <summary>
        /// Generates stock movements line by line through LineasAlbaranesService. It is skipped for
        /// a null note or one whose current in-memory state is Programado, unlike the deletion,
        /// which checks the stored state.
        /// </summary>
        private void GeneraMovimientoStock(Albaranes albaran, bool validado)
        {
            if (albaran == null || albaran.EstadoAlbaran == (int)EstadoAlbaran.Programado)
            {
                return;
            }

            TList<LineasAlbaranes> lineas = albaran.LineasAlbaranesCollection;
            if (!lineas.IsLoaded)
            {
                // Lines read from the database here are used locally only.
                lineas = LineasAlbaranesService.Instance.GetByIdSysAlbaran(albaran.IdSysAlbaran);
            }

            foreach (LineasAlbaranes linea in lineas)
            {
                LineasAlbaranesService.Instance.GeneraMovimientoStock(albaran, linea, validado);
            }
        }

        /// <summary>
        /// Mueve o inserta los movimientos de stock de los albaranes que se están facturando
        /// </summary>
        /// <param name="factura">Factura para la que estamos generando los movimiento de stock</param>
        public void GeneraMovimientoStockAlFacturar(Facturas factura)
        {
            LineasAlbaranesService lineasAlbaranesService = new LineasAlbaranesService();

            // Walks the notes held in the invoice's in-memory collection, not a database query.
            foreach (Albaranes albaran in factura.AlbaranesCollection)
            {
                TList<LineasAlbaranes> lineasAlbaran = lineasAlbaranesService.GetByIdSysAlbaran(albaran.IdSysAlbaran);
                foreach (LineasAlbaranes linea in lineasAlbaran)
                {
                    lineasAlbaranesService.GeneraMovimientoStockAlFacturar(factura, albaran, linea);
                }
            }
        }

        /// <summary>
        /// Elimina los movimientos de stock asociados a la factura antes de eliminar la propia factura
        /// </summary>
        /// <param name="factura">Factura que se va a eliminar</param>
        public void EliminaMovimientosStockAlBorrarFactura(Facturas factura)
        {
            LineasAlbaranesService lineasAlbaranesService = new LineasAlbaranesService();

            // The notes are found by invoice id, so they must still reference the invoice when
            // this runs.
            TList<Albaranes> albaranes = this.GetByIdSysFactura(factura.IdSysFactura);
            foreach (Albaranes albaran in albaranes)
            {
                TList<LineasAlbaranes> lineasAlbaran = lineasAlbaranesService.GetByIdSysAlbaran(albaran.IdSysAlbaran);
                foreach (LineasAlbaranes linea in lineasAlbaran)
                {
                    lineasAlbaranesService.EliminaMovimientoStockAlFacturar(factura, albaran, linea);
                }
            }
        }

        /// <summary>
        /// Modifica el movimiento de stock cuando se añade, elimina o modifica un albarán de la factura
        /// </summary>
        /// <param name="factura">Factura que se va modificar</param>
        public void ModificaMovimientosStockAlModificarFactura(Facturas factura)
        {
            LineasAlbaranesService lineasAlbaranesService = new LineasAlbaranesService();

            TList<Albaranes> albaranes = GetByIdSysFactura(factura.IdSysFactura);
            foreach (Albaranes albaran in albaranes)
            {
                TList<LineasAlbaranes> lineasAlbaran = lineasAlbaranesService.GetByIdSysAlbaran(albaran.IdSysAlbaran);
                foreach (LineasAlbaranes linea in lineasAlbaran)
                {
                    lineasAlbaranesService.ModificaMovimientosStockAlModificarFactura(factura, albaran, linea);
                }
            }
        }

        /// <summary>
        /// Método para obtener los albaranes facturables en el proceso de facturar
        /// </summary>
        /// <param name="generateInvoiceInfo">Filtro para buscar los albaranes</param>
        /// <returns>TList de Albaranes</returns>
        public TList<Albaranes> ObtieneAlbaranesFacturables(GenerateInvoiceInfo generateInvoiceInfo)
        {
            string filtro = string.Format("EstadoAlbaran={0}", (int)EstadoAlbaran.Facturable);

            if (!string.IsNullOrEmpty(generateInvoiceInfo.IdCliente))
            {
                // Customer codes are compared as strings, and single quotes are doubled by
                // EscapeSql before the value goes into the filter text.
                filtro += string.Format(" AND IdCliente>= '{0}'", EscapeSql(generateInvoiceInfo.IdCliente));
            }

            if (!string.IsNullOrEmpty(generateInvoiceInfo.IdClienteHasta))
            {
                filtro += string.Format(" AND IdCliente<= '{0}'", EscapeSql(generateInvoiceInfo.IdClienteHasta));
            }

            if (generateInvoiceInfo.FechaDesde.HasValue)
            {
                // The start date is written as yyyyMMdd 00:00, so the whole first day is included.
                filtro += string.Format(" AND FechaAlbaran>='{0:yyyyMMdd 00:00}'", generateInvoiceInfo.FechaDesde);
            }

            if (generateInvoiceInfo.FechaHasta.HasValue)
            {
                // The end date is written as yyyyMMdd 23:59, so times on the last day up to 23:59
                // are included.
                filtro += string.Format(" AND FechaAlbaran<='{0:yyyyMMdd 23:59}'", generateInvoiceInfo.FechaHasta);
            }

            TList<Albaranes> albaranes = Find(filtro);
            // Sorts the result in memory after Find.
            albaranes.Sort("FechaAlbaran ASC, IdAlbaran ASC");
            return albaranes;
        }

        /// <summary>
        /// Método para obtener los albaranes facturables en el proceso de facturar
        /// </summary>
        /// <param name="idCliente">ID del cliente a buscar</param>
        /// <returns>TList de Albaranes</returns>
        public TList<Albaranes> ObtieneAlbaranesFacturables(string idCliente)
        {
            string filtro = string.Format("EstadoAlbaran={0}", (int)EstadoAlbaran.Facturable);

            if (!string.IsNullOrEmpty(idCliente))
            {
                filtro += " AND IdCliente='" + EscapeSql(idCliente) + "'";
            }

            TList<Albaranes> albaranes = Find(filtro);
            albaranes.Sort("FechaAlbaran ASC, IdAlbaran ASC");
            return albaranes;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted string in the filter text: a'b
        /// becomes a''b. Null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Refreshes the contract linked to the note, using a new ContratosService each time.
        /// </summary>
        private void UpdateContract(Albaranes entity)
        {
            ContratosService contratoService = new ContratosService();

            contratoService.UpdateContract(entity);
        }
         
        /// <summary>
        /// Refreshes the order linked to the note.
        /// </summary>
        private void UpdateOrder(Albaranes entity)
        {
            PedidosService.Instance.UpdateOrder(entity);
        }

        /// <summary>
        /// Refreshes the load orders linked to the note; Delete calls it before the rows are
        /// removed.
        /// </summary>
        private void UpdateLoadOrders(Albaranes entity)
        {
            GPOrdenCargaService.Instance.UpdateLoadOrders(entity);
        }

        /// <summary>
        /// Runs after a save or a delete to keep the linked contract and order in step with the
        /// note. The plastic-tax line is refreshed only when saving, which is the default.
        /// </summary>
        private void UpdateDeliveryNote(Albaranes entity, bool isSaving = true)
        {
            UpdateContract(entity);
            UpdateOrder(entity);

            if (isSaving)
            {
                UpdatePlasticData(entity);
            }
        }

        /// <summary>
        /// Keeps the plastic-tax line of a note in step with its other lines. If no tax article is
        /// configured it does nothing; if no line needs it, an existing tax line is removed;
        /// otherwise it finds or adds the line, sets its quantities and delegation items,
        /// recomputes the totals and deep-saves again.
        /// </summary>
        private void UpdatePlasticData(Albaranes entity)
        {
            Articulos plasticTaxArticle = null;

            // Lines must be loaded before the tax line is searched for or added.
            LoadDeliveryNoteLines(entity);

            // The lookup fills plasticTaxArticle through ref and also returns it; a null result
            // means no article is configured or it was not found.
            if (GetPlasticTaxArticle(ref plasticTaxArticle) == null)
            {
                return;
            }

            if (!IsPlasticTaxDeliveryNoteLineNeeded(entity))
            {
                // Delete if necessary
                LineasAlbaranes plasticTaxDeliveryNoteLine = GetPlasticTaxDeliveryNoteLine(entity, plasticTaxArticle);
                if (plasticTaxDeliveryNoteLine != null)
                {
                    entity.LineasAlbaranesCollection.Remove(plasticTaxDeliveryNoteLine);

                    // Deep-saves again so the removal of the tax line is written within the same
                    // save.
                    DeepSave(entity, Data.DeepSaveType.IncludeChildren, typeof(TList<LineasAlbaranes>), typeof(TList<LoteLineaAlbaran>));
                }
                return;
            }

            LineasAlbaranes plasticTaxDeliveryNoteLineNew = GetPlasticTaxDeliveryNoteLine(entity, plasticTaxArticle);
            if (plasticTaxDeliveryNoteLineNew == null)
            {
                // A missing tax line is created and added to the note's collection.
                plasticTaxDeliveryNoteLineNew = AddPlasticTaxDeliveryNoteLine(entity, plasticTaxArticle);
            }
            if (plasticTaxDeliveryNoteLineNew == null)
            {
                return;
            }

            // Sets the tax line's units and plastic weights and, when needed, its delegation
            // items.
            UpdatePlasticTaxDeliveryNoteLine(entity, plasticTaxDeliveryNoteLineNew, plasticTaxArticle);

            // Totals are recomputed because the tax line's units changed.
            CalculaAlbaran(entity);
            
            // Second deep save of the same transaction; it writes the tax line and the new totals.
            DeepSave(entity, Data.DeepSaveType.IncludeChildren, typeof(TList<LineasAlbaranes>), typeof(TList<LoteLineaAlbaran>));
        }

        /// <summary>
        /// Builds an unsaved delivery note from a contract. It checks the contract, picks the
        /// series and number, copies the contract, customer and shipping data, copies texts and
        /// sustainability values, adds a line for each item with a quantity to deliver, and
        /// computes the totals. Finished contracts and unknown customers throw.
        /// </summary>
        public Albaranes GenerateDeliveryNoteFromContract(Services.ProcessDataObjects.ContractDeliveryData processData)
        {
            if (processData.Contrato == null)
            {
                throw new Exception(Services.Properties.Resources.exc_ContractNotInformed);
            }

            if (processData.Contrato.EstadoContrato == (int)EstadoContrato.Finalizado)
            {
                throw new Exception(Services.Properties.Resources.exc_ContractFinished);
            }

            ClientesService clientesService = new ClientesService();

            // A number given in processData is used as is; otherwise the next series value is
            // taken, and Cancel can hand it back if the note is dropped.
            bool isNumberProvided = !string.IsNullOrEmpty(processData.NumeroAlbaran);

            if (string.IsNullOrEmpty(processData.IdSerie))
            {
                // The configured default series is written back into processData, so the caller
                // sees the series that was used.
                processData.IdSerie = AltrixContext.Current.Config.IdSerieAlbaranes;
            }

            var cols = new Dictionary<string, string>();
            if (isNumberProvided)
            {
                cols.Add(AlbaranesColumn.IdAlbaran.ToString(), processData.NumeroAlbaran);
            }
            else
            {
                cols.Add(AlbaranesColumn.IdAlbaran.ToString(), SeriesService.Instance.GetNextValue(processData.IdSerie));
            }

            Albaranes entity = AppService.Create<Albaranes>(cols);
            // Contract values are copied first, so the explicit assignments below override them.
            EntityUtil.CopyEntityValues(processData.Contrato, entity);
            processData.Albaran = entity;

            entity.IdSerieAlbaranes = processData.IdSerie;
            entity.IdCliente = processData.IdCliente;

            Clientes cliente = clientesService.GetByIdCliente(processData.IdCliente);
            if (cliente == null)
            {
                throw new Exception(Services.Properties.Resources.exc_UnknowClient);
            }


            // Copiamos los datos del cliente en caso de que el IdCliente del contrato y el IdCliente de la nueva entrega sean distintos
            if (!processData.Contrato.IdCliente.Equals(processData.IdCliente))
            {
                EntityUtil.CopyEntityValues(cliente, entity);
            }


            entity.FechaDocumento = processData.FechaDocumento;
            entity.FechaAlbaran = processData.FechaAlbaran;
            entity.FechaEntrega = processData.FechaEntrega;

            entity.IdClienteDestino = processData.IdClienteDestino;

            // Obtenemos la dirección de envío
            // por defecto entrega en la dirección de facturación, si no está relleno en el contrato
            if (string.IsNullOrEmpty(entity.IdClienteDestino))
            {
                // With no destination given, the note ships to its own customer.
                entity.IdClienteDestino = entity.IdCliente;
            }

            Clientes clienteEnviarA = clientesService.GetByIdCliente(entity.IdClienteDestino);
            if (clienteEnviarA == null)
            {
                throw new Exception(string.Format(Services.Properties.Resources.exc_UnknowClient_Arg1, Properties.Resources.msg_n_Target));
            }

            // rellenar los datos de la dirección de envío

            if (string.IsNullOrEmpty(processData.Contrato.IdClienteDestino) && !entity.IdCliente.Equals(entity.IdClienteDestino))
            {
                EntityUtil.CopyEntityValues(clienteEnviarA, entity, "TipoPortes", "IdTransportista", "TipoExpedicion", "IdIncoterm", "MunicipioIncoterm", "IdTipoTransaccion");
            }

            // Address fields are always copied from the destination customer; entries written as
            // A=B map differently named fields, and AlbaranImpresion is copied by its own name.
            EntityUtil.CopyEntityValues(clienteEnviarA, entity, new string[] {"Direccion=DireccionEnvio", "CodigoPostal=CodigoPostalEnvio", "Municipio=MunicipioEnvio",
                "Provincia=ProvinciaEnvio", "IdPais=IdPaisEnvio", "AlbaranImpresion" });

            // Copiamos los textos del documento contrato
            TextoDocumentoService.Instance.CopyTexts(processData.Contrato, entity);
            // Ahora cogemos los textos del cliente destino si es diferente al del albarán 
            // y no hay seleccionado un cliente destino en el albarán con el mismo valor
            if (!entity.IdCliente.Equals(entity.IdClienteDestino) && !string.Equals(entity.IdClienteDestino, processData.Contrato.IdClienteDestino))
            {
                TextoDocumentoService.Instance.CopyTexts("CL", entity.IdClienteDestino, entity);
            }

            // Copies the sustainability values of the contract onto the note.
            Utils.CopySostenibilidadValues(processData.Contrato, entity);

            // Lines are added after the header is complete, because each line copies header values
            // first.
            AddLinesFromContractToDelivery(processData);
            CalculaAlbaran(entity);

            return entity;
        }

        /// <summary>
        /// Adds a note line for each contract item with a non-zero quantity to deliver. Each line
        /// takes header values, then contract-line values, a possibly different delivered article,
        /// units, price and contract links, plus copied texts and delegation items. The note must
        /// already be in processData.
        /// </summary>
        public void AddLinesFromContractToDelivery(Services.ProcessDataObjects.ContractDeliveryData processData)
        {
            if (processData.Albaran == null)
            {
                throw new Exception(Services.Properties.Resources.exc_DeliveryNotInformed);
            }

            Clientes clienteEntrega = processData.Albaran.IdClienteSource;
            Clientes clienteEnviarA = processData.Albaran.IdClienteDestinoSource;
            if (clienteEntrega == null)
            {
                // Cached customers on the note are used when present; otherwise they are read by
                // code.
                clienteEntrega = ClientesService.Instance.GetByIdCliente(processData.IdCliente);
            }
            if (clienteEnviarA == null)
            {
                // With no separate destination, the delivery customer is also the ship-to
                // customer.
                if (string.IsNullOrEmpty(processData.Albaran.IdClienteDestino) || processData.Albaran.IdCliente.Equals(processData.Albaran.IdClienteDestino))
                {
                    clienteEnviarA = clienteEntrega;
                }
                else
                {
                    clienteEnviarA = ClientesService.Instance.GetByIdCliente(processData.Albaran.IdClienteDestino);
                }
            }

            foreach (Services.ProcessDataObjects.LineContractDeliveryData lin in processData.Items)
            {
                // Items with zero quantity produce no line.
                if (lin.CantidadAServir != decimal.Zero)
                {
                    LineasAlbaranes newLin = AppService.Create<LineasAlbaranes>();
                    // Header values go first and contract-line values second, so line data wins
                    // where both define a field.
                    EntityUtil.CopyEntityValues(processData.Albaran, newLin);
                    EntityUtil.CopyEntityValues(lin.LineaContrato, newLin);

                    // When the delivered article differs from the contracted one, the line takes
                    // the delivered article and its description, and an unknown article throws.
                    if (!lin.IdArticulo.Equals(lin.IdArticuloEntrega))
                    {
                        Articulos artEn = ArticulosService.Instance.GetByIdArticulo(lin.IdArticuloEntrega);
                        if (artEn == null)
                        {
                            throw new Exception(Services.Properties.Resources.exc_UnknowItem);
                        }

                        newLin.IdArticulo = lin.IdArticuloEntrega;
                        newLin.DescripcionArticulo = artEn.DescripcionArticulo;
                    }

                    newLin.Unidades = lin.CantidadAServir;
                    newLin.PrecioVenta = lin.Precio;

                    newLin.IdLineaContrato = lin.LineaContrato.IdLineaContrato;
                    newLin.IdContrato = processData.Contrato.IdContrato;
                    newLin.EjercicioContrato = processData.Contrato.EjercicioContrato;
                    newLin.IdSysContrato = processData.Contrato.IdSysContrato;

                    processData.Albaran.LineasAlbaranesCollection.Add(newLin);

                    TextoDocumentoService.Instance.CopyLineTexts(lin.LineaContrato, newLin);
                    // Ahora cogemos los textos del cliente destino si es diferente al del albarán 
                    // y no hay seleccionado un cliente destino en el albarán con el mismo valor
                    if (!clienteEntrega.IdCliente.Equals(clienteEnviarA.IdCliente)
                        && !clienteEnviarA.IdCliente.Equals(processData.Contrato.IdClienteDestino))
                    {
                        TextoDocumentoService.Instance.CopyLineTexts("CL", processData.Albaran.IdClienteDestino, newLin);
                    }

                    // Delegation items are copied from the contract line and saved at once, before
                    // the note itself is saved.
                    TList<ItemsDelegacion> itemsDelegacion = ItemsDelegacionService.Instance.Copy(lin.LineaContrato, newLin);
                    ItemsDelegacionService.Instance.Save(itemsDelegacion);

                    // Lines of notes in the Instalacion productive centre are marked with
                    // CentroProductivoLineaValidado set to true.
                    if (processData.Albaran.IdSysCentroProductivo == (int)enumTablasCentroProductivo.Instalacion)
                    {
                        newLin.SetAnyPropertyValue("CentroProductivoLineaValidado", true, true);
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds an unsaved delivery note from an order. The order must be Aceptado or
        /// ParcialmenteServido and at least one item must be given. The header copies the order;
        /// when ProcessItems is true, each item with a delivered quantity becomes a line whose lots
        /// are scaled from the order lots. Totals are computed before returning.
        /// </summary>
        public Albaranes GenerateDeliveryNoteFromOrder(Services.ProcessDataObjects.OrderDeliveryData processData)
        {
            if (processData.Pedido == null)
            {
                throw new Exception(string.Format(Services.Properties.Resources.exc_NotSelected_Arg1, Properties.Resources.msg_n_Order));
            }

            if (processData.Items.Count == 0)
            {
                throw new Exception(Services.Properties.Resources.exc_DeliveryLIneNotSelected);
            }

            if (processData.Pedido.EstadoPedido != (int)EstadoPedido.Aceptado && processData.Pedido.EstadoPedido != (int)EstadoPedido.ParcialmenteServido)
            {
                throw new Exception(Properties.Resources.msg_s_OrderNotOk);
            }

            if (processData.Pedido.EstadoPedido == (int)EstadoPedido.Servido)
            {
                throw new Exception(Properties.Resources.msg_s_OrderServed);
            }

            // NumeroPedido, when given, is used as the note number; otherwise the next value of
            // the series is taken.
            bool isNumberProvided = !string.IsNullOrEmpty(processData.NumeroPedido);

            if (string.IsNullOrEmpty(processData.IdSerie))
            {
                processData.IdSerie = AltrixContext.Current.Config.IdSerieAlbaranes;
            }

            var cols = new Dictionary<string, string>();
            if (isNumberProvided)
            {
                cols.Add(AlbaranesColumn.IdAlbaran.ToString(), processData.NumeroPedido);
            }
            else
            {
                cols.Add(AlbaranesColumn.IdAlbaran.ToString(), SeriesService.Instance.GetNextValue(processData.IdSerie));
            }

            Albaranes entity = AppService.Create<Albaranes>(cols);
            EntityUtil.CopyEntityValues(processData.Pedido, entity);

            entity.IdSerieAlbaranes = processData.IdSerie;
            Utils.CopySostenibilidadValues(processData.Pedido, entity);
            entity.IdCliente = processData.IdCliente;
            entity.FechaDocumento = processData.FechaDocumento;
            // The note date comes from processData.FechaPedido.
            entity.FechaAlbaran = processData.FechaPedido;
            entity.FechaEntrega = processData.FechaEntrega;


            TextoDocumentoService.Instance.CopyTexts(processData.Pedido, entity);

            // With ProcessItems false the note has a header and no lines, although Items must
            // still be non-empty.
            if (processData.ProcessItems)
            {
                foreach (Services.ProcessDataObjects.LineOrderDeliveryData lin in processData.Items)
                {
                    if (lin.CantidadEntregada != decimal.Zero)
                    {
                        if (!lin.LineaPedido.LoteLineaPedidoCollection.IsLoaded)
                        {
                            // Order lots are loaded before they are copied into note lots below.
                            lin.LineaPedido.LoteLineaPedidoCollection = LoteLineaPedidoService.Instance.GetByIdLineaPedido(lin.LineaPedido.IdLineaPedido);
                        }

                        LineasAlbaranes linea = AppService.Create<LineasAlbaranes>();
                        EntityUtil.CopyEntityValues(entity, linea);
                        EntityUtil.CopyEntityValues(lin.LineaPedido, linea);

                        linea.Unidades = lin.CantidadEntregada;

                        // For medicated order lines with no prescription yet, one is created from
                        // the order line when it has rows in the medicated-pack table.
                        if (lin.LineaPedido.Medicado)
                        {
                            TList<Model.GPReceta> recetas = GPRecetaService.Instance.GetByIdLineaPedido(lin.LineaPedido.IdLineaPedido);

                            if (recetas.Count == 0)
                            {
                                // The query reads linea.IdLineaPedido, which the copy from the
                                // order line has just filled.
                                DataSet receta = Utilities.QueryService.ExecuteQuery("Select * from PackMedicadoLineasPedidos where idlineapedido = " + linea.IdLineaPedido);

                                if (receta.Tables[0].Rows.Count != 0)
                                {
                                    GPReceta nuevaReceta = GPRecetaService.Instance.CreateRecetaFromLineaPedido(lin.LineaPedido);
                                    GPRecetaService.Instance.Save(nuevaReceta);
                                }
                            }
                        }

                        TextoDocumentoService.Instance.CopyLineTexts(lin.LineaPedido, linea);

                        entity.LineasAlbaranesCollection.Add(linea);

                        // Delegation items are copied from the order line and saved at once,
                        // before the note is saved.
                        TList<ItemsDelegacion> itemsDelegacion = ItemsDelegacionService.Instance.Copy(lin.LineaPedido, linea);
                        ItemsDelegacionService.Instance.Save(itemsDelegacion);

                        if (entity.IdSysCentroProductivo == (int)enumTablasCentroProductivo.Instalacion)
                        {
                            linea.SetAnyPropertyValue("CentroProductivoLineaValidado", true, true);
                        }

                        foreach (LoteLineaPedido lote in lin.LineaPedido.LoteLineaPedidoCollection)
                        {
                            LoteLineaAlbaran newLote = AppService.Create<LoteLineaAlbaran>();

                            EntityUtil.CopyEntityValues(lote, newLote);

                            decimal qPedido = lin.CantidadPedida;
                            newLote.Medicado = lin.LineaPedido.Medicado;
                            if (qPedido != decimal.Zero)
                            {
                                // Lot units scale with the share of the order being delivered.
                                // Example: 100 ordered, a lot of 40 and 50 delivered give 50 × 40
                                // / 100 = 20 units in the note lot.
                                newLote.Unidades = linea.Unidades * lote.Unidades / qPedido;
                            }
                            else
                            {
                                // A zero ordered quantity would divide by zero, so the lot gets
                                // zero units.
                                newLote.Unidades = decimal.Zero;
                            }

                            // An int Tag on the order lot sets the warehouse of the new lot;
                            // otherwise the copied warehouse stays.
                            if (lote.Tag is int)
                            {
                                newLote.IdSysAlmacen = (int)lote.Tag;
                            }

                            linea.LoteLineaAlbaranCollection.Add(newLote);
                        }
                    }
                }
            }

            CalculaAlbaran(entity);

            return entity;
        }

        /// <summary>
        /// Adds lines for the given order items to the note already in processData and recomputes
        /// its totals. Unlike the other overload, it copies order lots with their full units and
        /// does not check for empty input.
        /// </summary>
        public Albaranes GenerateDeliveryNoteFromOrder(OrderToDeliveryNoteLineData processData)
        {
            if (processData.Pedido.EstadoPedido != (int)EstadoPedido.Aceptado && processData.Pedido.EstadoPedido != (int)EstadoPedido.ParcialmenteServido)
            {
                throw new Exception(Properties.Resources.msg_s_OrderNotOk);
            }

            if (processData.Pedido.EstadoPedido == (int)EstadoPedido.Servido)
            {
                throw new Exception(Properties.Resources.msg_s_OrderServed);
            }           

            Albaranes entity = processData.Albaran;
           
            foreach (OrderLineData lin in processData.Items)
            {
                if (lin.CantidadEntregada != decimal.Zero)
                {
                    LineasAlbaranes linea = AppService.Create<LineasAlbaranes>();
                    EntityUtil.CopyEntityValues(entity, linea);
                    EntityUtil.CopyEntityValues(lin.LineaPedido, linea);

                    if (!lin.LineaPedido.LoteLineaPedidoCollection.IsLoaded)
                    {
                        lin.LineaPedido.LoteLineaPedidoCollection = LoteLineaPedidoService.Instance.GetByIdLineaPedido(lin.LineaPedido.IdLineaPedido);
                    }

                    foreach (LoteLineaPedido lote in lin.LineaPedido.LoteLineaPedidoCollection)
                    {
                        LoteLineaAlbaran newLote = AppService.Create<LoteLineaAlbaran>();

                        newLote.IdLote = lote.IdLote;
                        newLote.Aviso = lote.Aviso;
                        // Lot units are copied unchanged, not scaled by the delivered quantity.
                        newLote.Unidades = lote.Unidades;

                        if (lote.Tag is int)
                        {
                            newLote.IdSysAlmacen = (int)lote.Tag;
                        }

                        linea.LoteLineaAlbaranCollection.Add(newLote);
                    }

                    // Line units are set after the lots are built, so the lot totals and the line
                    // total can differ.
                    linea.Unidades = lin.CantidadEntregada;

                    // Links each line back to its order line and the order line's contract line.
                    linea.IdLineaPedido = lin.LineaPedido.IdLineaPedido;
                    linea.IdLineaContrato = lin.LineaPedido.IdLineaContrato;

                    entity.LineasAlbaranesCollection.Add(linea);

                    TextoDocumentoService.Instance.CopyLineTexts(lin.LineaPedido, linea);

                    TList<ItemsDelegacion> itemsDelegacion = ItemsDelegacionService.Instance.Copy(lin.LineaPedido, linea);
                    ItemsDelegacionService.Instance.Save(itemsDelegacion);

                    // Lines of notes in the Instalacion productive centre are marked with
                    // CentroProductivoLineaValidado set to true.
                    if (entity.IdSysCentroProductivo == (int)enumTablasCentroProductivo.Instalacion)
                    {
                        linea.SetAnyPropertyValue("CentroProductivoLineaValidado", true, true);
                    }
                }
            }

            CalculaAlbaran(entity);

            return entity;
        }

        /// <summary>
        /// Fills a note from a dataset of weighed lots and saves it as Servido. Each row names an
        /// order line, a lot, a quantity and whether the article uses lots. Rows are grouped into
        /// one note line per order line, lot rows add lot lines, and line units become the sum of
        /// their lots. An empty result throws.
        /// </summary>
        public Albaranes CargarAlbaran(Albaranes albaran, DataSet lotes)
        {
            // The rows are read from the first table of the dataset.
            if (albaran == null || lotes == null || lotes.Tables.Count <= 0)
            {
                throw new Exception(Properties.Resources.exc_InvalidArguments);
            }

            LineasPedidosService lineasPedidosService = new LineasPedidosService();

            decimal unidadesEnAlbaran = decimal.Zero;
            long idLineaPedido;
            string idLote;
            bool tratamientoLote;
            int liberado;

            foreach (DataRow row in lotes.Tables[0].Rows)
            {
                // The direct casts below need exact column types (decimal, long and int); other
                // types make the unboxing throw InvalidCastException.
                tratamientoLote = bool.Parse(row["TratamientoLote"].ToString());
                unidadesEnAlbaran = row["QAlbaran"] == DBNull.Value ? decimal.Zero : (decimal)row["QAlbaran"];
                idLineaPedido = (long)row["IdLineaPedido"];
                idLote = row["IdLote"].ToString();
                liberado = (int)row["Liberado"];

                // A lot-tracked row with a quantity on a lot that is not released stops the whole
                // load.
                if (tratamientoLote && unidadesEnAlbaran != decimal.Zero && liberado == (int)enumLoteEstado.NoLiberado)
                {
                    throw new Exception(string.Format(Properties.Resources.msg_s_ItemNotReleased_Arg1_Arg2, row["IdArticulo"], idLote));
                }

                // A lot-tracked row with a quantity must name its lot.
                if (tratamientoLote && unidadesEnAlbaran != decimal.Zero && string.IsNullOrEmpty(idLote))
                {
                    throw new Exception(string.Format(Properties.Resources.exc_LotMustBeInformed_Arg1, row["IdArticulo"], idLote));
                }

                // Lot-tracked rows with zero quantity are skipped; rows of articles without lots
                // always produce or reuse a line.
                if (!tratamientoLote || unidadesEnAlbaran != decimal.Zero)
                {
                    // The note line for an order line is reused, so several lot rows of the same
                    // order line end up on one line.
                    LineasAlbaranes weighingLine = albaran.LineasAlbaranesCollection.Find(delegate(LineasAlbaranes match)
                    {
                        return match.IdLineaPedido == idLineaPedido;
                    });

                    if (weighingLine == null)
                    {
                        LineasPedidos orderLine = lineasPedidosService.GetByIdLineaPedido(idLineaPedido);

                        weighingLine = AppService.Create<LineasAlbaranes>();
                        // The line takes values from the note first and then from the order line,
                        // so order-line values win where both have a field.
                        EntityUtil.CopyEntityValues(new IEntity[] { albaran, orderLine }, weighingLine);

                        albaran.LineasAlbaranesCollection.Add(weighingLine);

                        TextoDocumentoService.Instance.CopyLineTexts(orderLine, weighingLine);

                        TList<ItemsDelegacion> itemsDelegacion = ItemsDelegacionService.Instance.Copy(orderLine, weighingLine);
                        // Delegation items are saved at once and also set on the line.
                        ItemsDelegacionService.Instance.Save(itemsDelegacion);
                        weighingLine.SetAnyPropertyValue("CentroProductivoLineaValidado", true, true);
                        weighingLine.ItemsDelegacionCollection = itemsDelegacion;
                    }

                    if (tratamientoLote)
                    {
                        LoteLineaAlbaran loteLineaAlbaran = AppService.Create<LoteLineaAlbaran>();
                        // The lot line copies its fields from its note line before its units and
                        // lot are set.
                        EntityUtil.CopyEntityValues(weighingLine, loteLineaAlbaran);

                        loteLineaAlbaran.Unidades = unidadesEnAlbaran;
                        loteLineaAlbaran.IdLote = idLote;
                        weighingLine.LoteLineaAlbaranCollection.Add(loteLineaAlbaran);
                    }
                }
            }

            if (albaran.LineasAlbaranesCollection.Count > 0)
            {
                foreach (LineasAlbaranes lineaAlbaran in albaran.LineasAlbaranesCollection)
                {
                    if (lineaAlbaran.LoteLineaAlbaranCollection.Count > 0)
                    {
                        // Lines with lots get their units from the lot sum. Example: lots of 3 and
                        // 4.5 give 7.5; lines without lots keep the units copied from the order
                        // line.
                        lineaAlbaran.Unidades = decimal.Zero;
                        foreach (LoteLineaAlbaran loteLineaAlbaran in lineaAlbaran.LoteLineaAlbaranCollection)
                        {
                            lineaAlbaran.Unidades += loteLineaAlbaran.Unidades;
                        }
                    }
                }

                // The note is set ready for invoicing before saving, and the save may still turn
                // it into Facturable.
                albaran.EstadoAlbaran = (int)EstadoAlbaran.Servido;
                
                // The full Save runs the stock path unless noStock is set, and it may turn Servido
                // into Facturable.
                this.Save(albaran);
            }
            else
            {
                throw new Exception(string.Format(Properties.Resources.exc_NotSelected_Arg1, Properties.Resources.msg_n_Item));
            }

            return albaran;
        }

        /// <summary>
        /// Returns the notes linked through cost-centre documents to the cost centre of the given
        /// employee, using an IN subquery on IdSysAlbaran.
        /// </summary>
        public virtual TList<Albaranes> GetByCentroCosteIdEmpleado(string idEmpleado)
        {
            AlbaranesQuery filter = new AlbaranesQuery();

            // The document id is cast to bigint to match IdSysAlbaran, and the employee code has
            // its quotes doubled before it goes into the query text.
            filter.AppendInQuery(AlbaranesColumn.IdSysAlbaran, string.Format(
@"SELECT CAST(iddocumento as bigint) iddoc 
FROM CentroCosteDocumento INNER JOIN Empleados ON Empleados.IdCentroCoste = CentroCosteDocumento.IdCentroCoste
WHERE IdTabla=50 AND IdEmpleado = '{0}'", EscapeSql(idEmpleado)));

            return Find(filter);
        }

        /// <summary>
        /// For a new contract every note of the contract is returned; otherwise only those matching
        /// the date rules from two months before today.
        /// </summary>
        public TList<Albaranes> AlbaranesEntregaEstimaciones(long idSysContrato, bool isNew)
        {
            if (!isNew)
            {
                return AlbaranesEntregaEstimaciones(idSysContrato);
            }
            else
            {
                return GetByIdSysContrato(idSysContrato);
            }
        }

        public TList<Albaranes> AlbaranesEntregaEstimaciones(long idSysContrato)
        {
            return AlbaranesEntregaEstimaciones(idSysContrato, DateTime.Today.AddMonths(-2));
        }

        /// <summary>
        /// Returns the contract's notes whose relevant month is at or after the month of from.
        /// Months are built as yyyyMM strings with the month padded to two digits, so a string
        /// comparison orders them like dates; month 3 becomes 03. Notes in states 4 and 3,
        /// bill-of-lading shipments and plain note dates each have their own branch, and the last
        /// branch matches any note whose note month is at or after the cutoff.
        /// </summary>
        public TList<Albaranes> AlbaranesEntregaEstimaciones(long idSysContrato, DateTime from)
        {
            string filtro = @"IdSysContrato = {0} AND 
(
(EstadoAlbaran = 4 and cast(year(FechaAlbaran) as nvarchar(4)) + replicate('0', 2 - len( cast(month(FechaAlbaran) as nvarchar(2)) ) ) + cast(month(FechaAlbaran) as nvarchar(2))
>= '{1}') 
OR 
(EstadoAlbaran = 3 and '{1}' <= COALESCE(
	(select cast(year(FechaFactura) as nvarchar(4)) + replicate('0', 2 - len( cast(month(FechaFactura) as nvarchar(2)) ) ) + cast(month(FechaFactura) as nvarchar(2))
	FROM Facturas where Facturas.IdSysFactura = albaranes.IdSysFactura
	), COALESCE( FechaEntrega, FechaAlbaran))
)
OR
(TipoPortes = 'I' AND IdIncoterm <> 'EXW' AND IdIncoterm <> 'FCA' AND FechaBillOfLading IS NOT NULL AND
cast(year(FechaBillOfLading) as nvarchar(4)) + replicate('0', 2 - len( cast(month(FechaBillOfLading) as nvarchar(2)) ) ) + cast(month(FechaBillOfLading) as nvarchar(2))
>= '{1}')
OR 
(cast(year(FechaAlbaran) as nvarchar(4)) + replicate('0', 2 - len( cast(month(FechaAlbaran) as nvarchar(2)) ) ) + cast(month(FechaAlbaran) as nvarchar(2))
>= '{1}')
)
";            

            // The cutoff is passed as yyyyMM, matching the strings built in the filter.
            return (TList<Albaranes>)Search(string.Format(filtro, idSysContrato, from.ToString("yyyyMM")), null);
        }

        /// <summary>
        /// Creates and saves a note from work-order reports. The customer is the first one found
        /// for the company of the first report, and it must have a currency. Each report not yet
        /// linked to a sales note adds its lines and is marked with the note id. Everything runs in
        /// one transaction.
        /// </summary>
        public Albaranes GenerateDeliveryNoteFromWOReport(Model.FormMappers.GenerarParteAlbaranData genInfo)
        {
            if (genInfo.Partes.Count == 0)
            {
                throw new Exception("Es necesario para la lista de partes");
            }

            TList<Clientes> clientes = null;

            if (genInfo.Partes[0].IdSysEmpresa.HasValue)
            {
                long idSysEmpresa = genInfo.Partes[0].IdSysEmpresa.Value;
                // The customer is searched by the company id of the first report only.
                clientes = ClientesService.Instance.Search("IdSysEmpresa=" + idSysEmpresa, null) as TList<Clientes>;
            }

            if (clientes == null || clientes.Count == 0)
            {
                throw new Exception("Es necesario indicar el cliente");
            }
            
            Albaranes albaran = AppService.Create<Albaranes>();
            EntityUtil.CopyEntityValues(clientes[0], albaran);

            if (albaran.IdMoneda == null)
            {
                throw new Exception("El cliente no tiene definida la moneda");
            }

            Monedas moneda = MonedasService.Instance.GetByIdMoneda(albaran.IdMoneda);
            // The exchange factor defaults to 1 when the currency has no euro rate.
            albaran.FactorCambioDivisas = moneda.CambioMonedaEuro.GetValueOrDefault(decimal.One);

            albaran.FechaAlbaran = genInfo.FechaAlbaran.GetValueOrDefault(DateTime.Today);

            using (AxTransaction tr = new AxTransaction(albaran))
            {
                // The first save gives the note its IdSysAlbaran, which the reports are marked
                // with below.
                this.Save(albaran);

                foreach (ParteOTM parte in genInfo.Partes)
                {
                    // Reports already linked to a sales note are skipped, so a report is not
                    // billed twice.
                    if (!parte.IdSysAlbaranVenta.HasValue)
                    {
                        if (!parte.LineaParteOTMCollection.IsLoaded)
                        {
                            parte.LineaParteOTMCollection = LineaParteOTMService.Instance.GetByIdParteOT(parte.IdParteOT);
                        }

                        ParteOTMService.Instance.AddLineasAlbaran<LineasAlbaranes>(parte, albaran);

                        // marcamos el parte como asignado al albarán
                        parte.IdSysAlbaranVenta = albaran.IdSysAlbaran;
                        ParteOTMService.Instance.Save(parte);
                    }
                }

                // Second save, which stores the lines added from the reports.
                this.Save(albaran);

                tr.Complete();
            }

            return albaran;
        }

        /// <summary>
        /// Applies the note's tariff to every line, then reprices and recalculates each line with
        /// the tariff column named as the changed field. Header totals are not recomputed here.
        /// </summary>
        public void RecalculaTarifa(Albaranes albaran)
        {
            foreach (LineasAlbaranes lineaAlb in albaran.LineasAlbaranesCollection)
            {
                lineaAlb.IdTarifa = albaran.IdTarifa;

                LineasAlbaranesService.Instance.CalculaPrecioTarifa(albaran, lineaAlb);

                LineasAlbaranesService.Instance.CalculaLinea(albaran, lineaAlb, LineasAlbaranesColumn.IdTarifa.ToString());
            }
        }

        /// <summary>
        /// Returns the stored base amount of a note through AxCache under the key "IdSysAlb_" plus
        /// the id; the lambda reads it from the database when the cache has to supply it.
        /// </summary>
        public decimal GetBaseImponibleByIdSysAlbaran(long IdSysAlbaran)
        {
            return AxCache.Get<decimal>("IdSysAlb_" + IdSysAlbaran.ToString(),
                (info) =>
                {
                    return Utilities.QueryService.ExecuteScalar<decimal>(
                        string.Format("Select BaseImponible from Albaranes where IdSysAlbaran={0}",
                            IdSysAlbaran));
                });
        }

        /// <summary>
        /// Reads the lines from the database only when they are not loaded, so in-memory changes
        /// are kept.
        /// </summary>
        private void LoadDeliveryNoteLines(Albaranes entity)
        {
            if (!entity.LineasAlbaranesCollection.IsLoaded)
            {
                entity.LineasAlbaranesCollection = LineasAlbaranesService.Instance.GetByIdSysAlbaran(entity.IdSysAlbaran);
            }
        }

        /// <summary>
        /// Tells whether the note ships to the given country, using the destination customer when
        /// set and the note's customer otherwise. An empty country gives false.
        /// </summary>
        private bool DeliveryNoteSentToCountry(Albaranes entity, string idCountry)
        {
            if (!string.IsNullOrEmpty(idCountry))
            {
                if (!string.IsNullOrEmpty(entity.IdClienteDestino))
                {
                    return ClientesService.Instance.GetByIdCliente(entity.IdClienteDestino).IdPais.Equals(idCountry);
                }
                else
                {
                    return ClientesService.Instance.GetByIdCliente(entity.IdCliente).IdPais.Equals(idCountry);
                }
            }

            return false;
        }

        /// <summary>
        /// Reads the first value of the PlasticTaxArticle parameter and loads that article into the
        /// ref argument. When the parameter is missing or empty, the argument keeps its incoming
        /// value, null for every caller here, and is returned.
        /// </summary>
        private Articulos GetPlasticTaxArticle(ref Articulos plasticTaxArticle)
        {
            string[] result = ParametroAplicacionService.Instance.GetValueByNombreParametro("PlasticTaxArticle");
            if (result != null)
            {
                if (result.Length > 0 && !string.IsNullOrEmpty(result[0]))
                {
                    plasticTaxArticle = ArticulosService.Instance.GetByIdArticulo(result[0]);
                }
            }

            return plasticTaxArticle;
        }

        /// <summary>
        /// Returns the first line whose article is the tax article, or null.
        /// </summary>
        private LineasAlbaranes GetPlasticTaxDeliveryNoteLine(Albaranes entity, Articulos plasticTaxArticle)
        {
            LineasAlbaranes plasticLine = entity.LineasAlbaranesCollection.Find(delegate(LineasAlbaranes match)
            {
                return match.IdArticulo == plasticTaxArticle.IdArticulo;
            });

            return plasticLine;
        }

        /// <summary>
        /// Adds an empty plastic-tax line to the note, carrying the article, description, unit,
        /// note keys and delivery state. Its units and weights are set later by
        /// UpdatePlasticTaxDeliveryNoteLine.
        /// </summary>
        private LineasAlbaranes AddPlasticTaxDeliveryNoteLine(Albaranes entity, Articulos plasticTaxArticle)
        {
            LineasAlbaranes plasticTaxDeliveryNoteLine;
            
            plasticTaxDeliveryNoteLine = AppService.Create<LineasAlbaranes>();
            plasticTaxDeliveryNoteLine.IdArticulo = plasticTaxArticle.IdArticulo;
            plasticTaxDeliveryNoteLine.DescripcionArticulo = plasticTaxArticle.DescripcionArticulo;
            plasticTaxDeliveryNoteLine.EjercicioAlbaran = entity.EjercicioAlbaran;
            plasticTaxDeliveryNoteLine.IdAlbaran = entity.IdAlbaran;
            plasticTaxDeliveryNoteLine.IdUnidadBase = plasticTaxArticle.IdUnidadBase;
            plasticTaxDeliveryNoteLine.ImputacionCoste = false;
            plasticTaxDeliveryNoteLine.EstadoEntrega = entity.EstadoEntrega;
            entity.LineasAlbaranesCollection.Add(plasticTaxDeliveryNoteLine);

            return plasticTaxDeliveryNoteLine;
        }

        /// <summary>
        /// The tax line is needed when some other line has a non-recycled plastic weight and the
        /// note does not ship to the country named by the DeliveryNoteSentToCountry parameter. With
        /// that parameter unset, only the plastic weights decide.
        /// </summary>
        private bool IsPlasticTaxDeliveryNoteLineNeeded(Albaranes entity)
        {
            string idCountryDeliveryNote = null;

            // Get Country
            string[] resultCountry = ParametroAplicacionService.Instance.GetValueByNombreParametro("DeliveryNoteSentToCountry");
            if (resultCountry != null)
            {
                if (resultCountry.Length > 0 && !string.IsNullOrEmpty(resultCountry[0]))
                {
                    idCountryDeliveryNote = resultCountry[0];
                }
            }

            Articulos plasticTaxArticle = null;
            this.GetPlasticTaxArticle(ref plasticTaxArticle);

            LineasAlbaranes plasticLine = entity.LineasAlbaranesCollection.Find(delegate(LineasAlbaranes match)
            {
                return match.PesoPlasticoNoReciclado != null &&
                    !match.IdArticulo.Equals(plasticTaxArticle.IdArticulo);
            });

            // Example: with the parameter set to a country and the destination customer in that
            // country, the tax line is not needed even when plastic weights exist.
            return plasticLine != null && !this.DeliveryNoteSentToCountry(entity, idCountryDeliveryNote);
        }

        /// <summary>
        /// Sets the tax line's units and non-recycled weight to the summed non-recycled plastic of
        /// the other lines, and its total weight to their summed total plastic, then makes sure the
        /// line has delegation items.
        /// </summary>
        private void UpdatePlasticTaxDeliveryNoteLine(Albaranes entity, LineasAlbaranes plasticTaxDeliveryNoteLine, Articulos plasticTaxArticle)
        {
            decimal quantityPlasticTaxArticle = GetQuantityPlasticTaxArticle(entity);
            decimal quantityPlasticTotalArticle = GetQuantityPlasticTotalArticle(entity);

            plasticTaxDeliveryNoteLine.Unidades = quantityPlasticTaxArticle;

            plasticTaxDeliveryNoteLine.PesoPlasticoNoReciclado = quantityPlasticTaxArticle;
            plasticTaxDeliveryNoteLine.PesoPlasticoTotal = quantityPlasticTotalArticle;

            UpdateCentroProductivoData(entity, plasticTaxDeliveryNoteLine, plasticTaxArticle);            
        }

        /// <summary>
        /// Sums non-recycled weight times units over every line except the tax line. Example: 2
        /// units at 0.5 and 4 units at 0.25 give 1 + 1 = 2.
        /// </summary>
        private decimal GetQuantityPlasticTaxArticle(Albaranes entity)
        {
            decimal quantityPlasticTaxArticle = decimal.Zero;
            Articulos plasticTaxArticle  = null;

            entity.LineasAlbaranesCollection.FindAll(delegate(LineasAlbaranes match)
            {
                // The tax article is read again for every line that the filter checks.
                return match.PesoPlasticoNoReciclado != null && 
                    !match.IdArticulo.Equals(this.GetPlasticTaxArticle(ref plasticTaxArticle).IdArticulo);
            }).ForEach(delegate(LineasAlbaranes match)
            {
                quantityPlasticTaxArticle += match.PesoPlasticoNoReciclado.Value * match.Unidades;                
            });

            return quantityPlasticTaxArticle;
        }

        /// <summary>
        /// Sums total plastic weight times units over the lines, falling back to the non-recycled
        /// weight and then to zero when a weight is missing. The tax line itself adds zero.
        /// </summary>
        private decimal GetQuantityPlasticTotalArticle(Albaranes entity)
        {
            decimal quantityPlasticTotalArticle = decimal.Zero;
            Articulos plasticTaxArticle = null;
            
            entity.LineasAlbaranesCollection.ForEach(delegate(LineasAlbaranes match)
            {
                quantityPlasticTotalArticle += (match.IdArticulo.Equals(this.GetPlasticTaxArticle(ref plasticTaxArticle).IdArticulo)?
                    decimal.Zero : match.PesoPlasticoTotal ?? match.PesoPlasticoNoReciclado ?? decimal.Zero) * match.Unidades;
            });

            return quantityPlasticTotalArticle;            
        }

        /// <summary>
        /// Gives the tax line delegation items when it has none. It loads the stored ones first,
        /// keeps any it finds, and otherwise copies the article's items for the note's productive
        /// centre and saves them. Notes without a productive centre get none.
        /// </summary>
        private void UpdateCentroProductivoData(Albaranes entity, LineasAlbaranes plasticTaxDeliveryNoteLine, Articulos plasticTaxArticle)
        {
            if (plasticTaxDeliveryNoteLine.ItemsDelegacionCollection == null || 
                (plasticTaxDeliveryNoteLine.ItemsDelegacionCollection != null && !plasticTaxDeliveryNoteLine.ItemsDelegacionCollection.IsLoaded))
            {
                // A missing or unloaded collection is replaced with the items stored for this
                // line's table and id.
                plasticTaxDeliveryNoteLine.ItemsDelegacionCollection = ItemsDelegacionService.Instance.GetByIdTablaIdDocumento(plasticTaxDeliveryNoteLine.IdTabla, plasticTaxDeliveryNoteLine.IdLineaAlbaran.ToString());
            }

            if (plasticTaxDeliveryNoteLine.ItemsDelegacionCollection != null && plasticTaxDeliveryNoteLine.ItemsDelegacionCollection.Count > 0)
            {
                return;
            }

            if (entity.IdSysCentroProductivo.HasValue)
            {
                plasticTaxDeliveryNoteLine.ItemsDelegacionCollection = NewItemsDelegacionArticleLine(plasticTaxArticle, entity.IdSysCentroProductivo.Value, plasticTaxDeliveryNoteLine.IdTabla, plasticTaxDeliveryNoteLine.IdLineaAlbaran.ToString());
                ItemsDelegacionService.Instance.Save(plasticTaxDeliveryNoteLine.ItemsDelegacionCollection);
            }
        }

        /// <summary>
        /// Copies the article's delegation items for one productive centre onto a line's table and
        /// document id, keeping the delegation and its percentage. The new items are returned
        /// unsaved.
        /// </summary>
        private static TList<ItemsDelegacion> NewItemsDelegacionArticleLine(Articulos article, int idSysCentroProductivo, int idTabla, string idDocumento)
        {
            TList<ItemsDelegacion> result = new TList<ItemsDelegacion>();

            // Get item delegaciones from articles
            TList<ItemsDelegacion> itemsDelegacion = ItemsDelegacionService.Instance.GetByIdTablaIdDocumento(article.IdTabla, article.IdArticulo).
                FindAll(ItemsDelegacionColumn.IdSysCentroProductivo.ToString(), idSysCentroProductivo);

            itemsDelegacion.ForEach(delegate(ItemsDelegacion item)
            {
                ItemsDelegacion copy = new ItemsDelegacion();

                copy.IdSysDelegacion = item.IdSysDelegacion;
                copy.IdTabla = idTabla;
                copy.IdDocumento = idDocumento;
                copy.IdSysCentroProductivo = idSysCentroProductivo;
                copy.Porcentaje = item.Porcentaje;

                result.Add(copy);
            });
            
            return result;
        }

        /// <summary>
        /// Shared service instance, created on first read and reused afterwards.
        /// </summary>
        public static AlbaranesService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new AlbaranesService();
                }

                return AlbaranesService.instance;
            }
        }
    }
}
