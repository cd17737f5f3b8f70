/*
 * Manages purchase delivery notes (AlbaranCompra) and their lines: it validates, totals, saves,
 * deletes and cancels them, and builds them from contracts, orders, received rows, transport
 * settlements and work-order reports. Save picks one of two paths from a "noStock" property. Both
 * paths run Validate and CalculaAlbaran, then inside a transaction register prices, deep-save the
 * header with its lines and update the linked order and contract. The stock path deletes and
 * regenerates stock movements and carries shrinkage (mermas) across. The other path can build
 * production reports (ParteOF/OF) from weighed lines. Invoiced (Facturado) notes cannot be
 * deleted, key line fields cannot change on them, and saving does not touch their stock.
 */
#region Names Space
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using System.Linq;
using Obvobex.Altrix.Model.FormMappers;
using Obvobex.Altrix.Services.App_Code.Utilities;
using Obvobex.Altrix.Services.ProcessDataObjects;
using Obvobex.Altrix.Services.Properties;
using Obvobex.Altrix.Services.Utilities;
#endregion



namespace Obvobex.Altrix.Services
{        
	/// <summary>
	/// 
	/// </summary>
	[CLSCompliant(true)]
	public class AlbaranCompraService : AlbaranCompraServiceBase
	{
		#region Generated service methods

        /// <summary>
        /// Backing field for the Instance singleton; it stays null until Instance is first read.
        /// </summary>
        private static AlbaranCompraService instance;
                
        /// <summary>
        /// Constructor
        /// </summary>
        public AlbaranCompraService()
		{
		}

        /// <summary>
        /// Undoes the side effects of a note that was never saved: gives its number back to the
        /// series, removes delegation items for the header and lines, and clears each line's
        /// validated flag.
        /// </summary>
        public override void Cancel(object entity)
        {
            // The as-cast yields null for any other entity type, so the guard below turns the
            // whole call into a no-op.
            AlbaranCompra albaran = entity as AlbaranCompra;

            // Only new notes are handled; a note that already exists keeps its number and its
            // delegation items.
            if (albaran != null && albaran.IsNew)
            {
                // Hands the number IdAlbaran back to the series IdSerieAlbaranCompra it was drawn
                // from.
                bool recovered = SeriesService.Instance.RecoverValue(albaran.IdSerieAlbaranCompra, albaran.IdAlbaran);

                // Header items are removed with the fixed value 85 in the position where the line
                // loop passes each line's IdTabla, keyed by the header's IdSysAlbaran as text.
                ItemsDelegacionService.Instance.Delete(85, albaran.IdSysAlbaran.ToString());

                if (albaran.LineaAlbaranCompraCollection != null)
                {
                    // Lines not yet loaded are fetched by IdSysAlbaran, so every line's delegation
                    // items can be removed, not only those already in memory.
                    if (!albaran.LineaAlbaranCompraCollection.IsLoaded)
                    {
                        albaran.LineaAlbaranCompraCollection = LineaAlbaranCompraService.Instance.GetByIdSysAlbaran(albaran.IdSysAlbaran);
                    }

                    foreach (var linea in albaran.LineaAlbaranCompraCollection)
                    {
                        ItemsDelegacionService.Instance.Delete(linea.IdTabla, linea.IdLineaAlbaran.ToString());
                        // Sets CentroProductivoLineaValidado back to false; the generators further
                        // down set it to true on the lines they create.
                        EntityUtil.SetAnyPropertyValue(linea, "CentroProductivoLineaValidado", false, true);
                    }
                }
            }
        }

        /// <summary>
		/// 2013-09-04. Realiza el borrado en detalle del albaran de compra
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public override bool Delete(AlbaranCompra entity)
		{			
			// An invoiced note is rejected before any transaction opens, so nothing is deleted.
			if (entity.EstadoAlbaranCompra == (int)EstadoAlbaranCompra.Facturado)
			{
				throw new Exception(Resources.exc_CantRemoveInvoicedDelivery);
			}           

			// Stock, pallets, the note itself, delegation items, contract and order are all
			// handled in one transaction; Complete is reached only if every step returns without
			// throwing.
			using (AxTransaction tr = new AxTransaction(entity))
			{
				// Elimina el stock del vinculado al albaran. El albaran no debería
				// '   tener lotes sin stock pero lo comprobamos.
				EliminaMovimientosStock(entity);

                //Eliminamos los pañets que pudiera haber con este albaran
                EliminaPaletsAsociados(entity);
				
                // Nos aseguramos de tener siempre las lineas en memoria
				// '   Como no es muy normal borrar comprados le adelantamos la carga
				if (entity.LineaAlbaranCompraCollection.Count == 0)
				{
					// The lines must be in memory before FullDelete, because the loop below still
					// needs each line's IdTabla and IdLineaAlbaran after the rows are gone.
					DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(TList<Obvobex.Altrix.Model.LineaAlbaranCompra>));
				}

                // Removes the note by IdSysAlbaran; the lines needed afterwards were loaded above.
                FullDelete(entity.IdSysAlbaran);

                // Same header removal as in Cancel, using 85 and the note's IdSysAlbaran.
                ItemsDelegacionService.Instance.Delete(85, entity.IdSysAlbaran.ToString());
                foreach (var linea in entity.LineaAlbaranCompraCollection) {
                    ItemsDelegacionService.Instance.Delete(linea.IdTabla, linea.IdLineaAlbaran.ToString());
                    EntityUtil.SetAnyPropertyValue(linea, "CentroProductivoLineaValidado", false, true);
                }

				// Contract and order are updated from the deleted note's data after its rows are
				// removed, still inside the same transaction.
				UpdateContract(entity);

                UpdateOrder(entity);

				tr.Complete();
			}

			// Failures surface as exceptions, so a caller that gets a result always gets true.
			return true;
		}

        /// <summary>
        /// Elimina los palets asociados a este documento
        /// </summary>
        /// <param name="entity">Albaran  / Factura</param>
        public void EliminaPaletsAsociados(AlbaranCompra entity)
        {
            // A null note is ignored rather than rejected.
            if (entity == null)
            {
                return;
            }
            // Pallets are found by the document's DocType and IdDocument, which is why the summary
            // allows a note or an invoice.
            PaletService.Instance.DeleteByDocument(entity.DocType, entity.IdDocument);
        }

        /// <summary>
        /// Obtiene las lineas del albaran.
        /// </summary>
        /// <param name="albaran"></param>
        /// <returns></returns>
        public TList<LineaAlbaranCompra> ObtieneLineas(AlbaranCompra albaran)
        {
            // Deep-loads the lines only once; after that the collection reports IsLoaded and is
            // returned as is.
            if (!albaran.LineaAlbaranCompraCollection.IsLoaded) {
                DeepLoad(albaran, false, DeepLoadType.IncludeChildren, typeof(TList<Obvobex.Altrix.Model.LineaAlbaranCompra>));
            }

            return albaran.LineaAlbaranCompraCollection;
        }
                
        /// <summary>
        /// Guarda en BD el registro para un nuevo registro o aquellos cuyo estado ha cambiado.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override AlbaranCompra Save(AlbaranCompra entity)
		{
            // "noStock" is read by name rather than through a typed property. A null result or
            // false selects the stock path; only a true value skips stock movements.
            object noStock =  EntityUtil.GetAnyPropertyValue(entity, "noStock");
            if (noStock != null && ((bool)noStock))
            {
                return SaveWithoutStockMovements(entity);
            }
            return SaveWithStockMovements(entity);
        }

        /// <summary>
        /// Guarda el registro con los movimientos de stock
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public AlbaranCompra SaveWithStockMovements(AlbaranCompra entity)
        {
            // Shrinkage attached to the current stock movements is gathered here before those
            // movements are deleted, so it can be saved again against the regenerated ones.
            List<ILoteStock> mermasList = new List<ILoteStock>();

            // Validation and totals run before the transaction opens. A validation failure throws
            // before anything is written, and the totals end up on the in-memory entity either
            // way.
            Validate(entity);
            // Actualizamos los totales del albaran a partir de sus líneas
            CalculaAlbaran(entity);
                            
            // The transaction enlists both the header and its lines collection.
            using (AxTransaction tr = new AxTransaction(entity, entity.LineaAlbaranCompraCollection))
            {
                try
                {
                    // Keeps the current stamp so the catch block can put it back, leaving a failed
                    // save with the stamp the entity had before.
                    entity.IdSysStampOriginal = entity.IdSysStamp;
                                        
                    // Eliminamos las mermas actuales
                    if (entity.EstadoAlbaranCompra != (int)EstadoAlbaranCompra.Facturado)
                    {//recuperamos las mermas de los lotes
                        // Shrinkage is looked up per line by document, the AlbaranProveedor origin
                        // and the line's IdLineaAlbaran.
                        foreach (var linea in entity.LineaAlbaranCompraCollection)
                        {
                            mermasList.AddRange(MovimientoStockService.Instance.GetMermas(linea.IdDocument, (int)OrigenMovimiento.AlbaranProveedor, linea.IdLineaAlbaran));
                        }

                     
                            // Eliminamos los movimientos de stock.
                        // Si ya está facturado puede estar el stock en uso
                        // en cuyo caso no podemos quitarlo.
                        EliminaMovimientosStock(entity);
                    }

                    // ActualizaPrecios decides from each line's IsNew and PrecioCoste-changed
                    // state, so it runs before DeepSave writes the lines.
                    ActualizaPrecios(entity);
                    // Saves the header and only its LineaAlbaranCompra children in a single deep
                    // save.
                    DeepSave(entity, Data.DeepSaveType.IncludeChildren, typeof(TList<Obvobex.Altrix.Model.LineaAlbaranCompra>));

                    // For invoiced notes the order, the contract and the stock are all left as
                    // they were.
                    if (entity.EstadoAlbaranCompra != (int)EstadoAlbaranCompra.Facturado)
                    {
                        UpdateOrder(entity);
                        UpdateContract(entity);
                        GeneraMovimientoStock(entity);
                        // The gathered shrinkage is re-attached to the first line, or to the
                        // header when there are no lines. It is dated at FechaHoraDescarga, or at
                        // FechaAlbaran when no unloading time is set.
                        MovimientoStockService.Instance.SaveMermas(mermasList, entity.LineaAlbaranCompraCollection.Count > 0 ? (IDocumentId)entity.LineaAlbaranCompraCollection[0] : (IDocumentId)entity, entity.FechaHoraDescarga ?? entity.FechaAlbaran, (int)OrigenMovimiento.AlbaranProveedor);
                    }

                    tr.Complete();                   
                    return entity;
                } catch (Exception) {
                    // Restores the stamp taken above and rethrows; Complete was not reached.
                    entity.IdSysStamp = entity.IdSysStampOriginal;
                    throw;
                }
            }
        }

        /// <summary>
        /// Guarda el registro pero no realiza los movimientos de stock algunos. Este método se puede utilizar cuando
        /// sea necesario interactuar con el albarán para modificiarlo pero la disponibilidad del articulo este reservado
        /// por otro documento. Por lo que su movimiento generaria errores.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public AlbaranCompra SaveWithoutStockMovements(AlbaranCompra entity)
        {
            // Same validation and totals as the stock path; only stock handling differs.
            Validate(entity);
            // Actualizamos los totales del albaran a partir de sus líneas
            CalculaAlbaran(entity);

            using (AxTransaction tr = new AxTransaction(entity, entity.LineaAlbaranCompraCollection))
            {
                try
                {
                    entity.IdSysStampOriginal = entity.IdSysStamp;

                    ActualizaPrecios(entity);

                    bool usaPartesLineaAlbaran = false;
                    // Report generation is on only when the first value of USAPARTELINEAALBARAN is
                    // exactly "true"; "True", an empty value or a missing parameter leave it off.
                    var parametro = ParametroAplicacionService.Instance.GetValueByNombreParametro("USAPARTELINEAALBARAN");
                    if (parametro != null && parametro.Length > 0 && !string.IsNullOrEmpty(parametro[0]) && parametro[0].Equals("true"))
                    {
                        usaPartesLineaAlbaran = true;
                    }

                    DeepSave(entity, Data.DeepSaveType.IncludeChildren, typeof(TList<Obvobex.Altrix.Model.LineaAlbaranCompra>));

                    // As in the stock path, invoiced notes do not touch their order or contract.
                    if (entity.EstadoAlbaranCompra != (int)EstadoAlbaranCompra.Facturado)
                    {
                        UpdateOrder(entity);
                        UpdateContract(entity);
                    }

                    if (usaPartesLineaAlbaran)
                    {
                        foreach (var linea in entity.LineaAlbaranCompraCollection)
                        {
                            // Only lines with Rechazado equal to false and PesadaCompleta equal to
                            // true go on. A null in either property also skips the line, because
                            // null != false and null != true both hold.
                            if (linea.Rechazado != false || linea.PesadaCompleta != true)
                            {
                                continue;
                            }
                            // Part entries missing from memory are loaded by line id before
                            // deciding whether a report is needed.
                            if (linea.ParteLineaAlbaranCollection == null || linea.ParteLineaAlbaranCollection.Count == 0)
                            {
                                linea.ParteLineaAlbaranCollection = ParteLineaAlbaranService.GetParteLineaAlbaranByIdLineaAbaran(linea.IdLineaAlbaran);
                            }

                            // A line with no part entries gets no production report.
                            if (linea.ParteLineaAlbaranCollection != null && linea.ParteLineaAlbaranCollection.Count != 0)
                            {//crear parteof
                                ParteOF pof = null;

                                // The report already linked through IdParteOF is reused, so saving
                                // again updates it instead of creating a second one.
                                if (linea.IdParteOF != null)
                                {
                                    pof = ParteOFService.Instance.GetByIdParteOF(((long)linea.IdParteOF));
                                }

                                // A new report is created when the line has no link or the linked
                                // report is not found.
                                if (pof == null)
                                {
                                    pof = AppService.Create<ParteOF>();
                                }

                                // Every report built here gets the fixed operation id 90000.
                                pof.IdOperacion = 90000;

                                // Start and end are overwritten only when the line has them, so a
                                // reused report keeps its earlier times otherwise.
                                if (linea.FechaHoraEntrada != null)
                                    pof.FechaInicioOperacion = (DateTime)linea.FechaHoraEntrada;

                                if (linea.FechaHoraSalida != null)
                                    pof.FechaFinOperacion = (DateTime)linea.FechaHoraSalida;

                                pof.Unidades = linea.Unidades;
                                pof.IdArticulo = linea.IdArticulo;
                                pof.IdLote = linea.IdLote;
                                pof.IdUnidadBase = linea.IdUnidadBase;
                                pof.IdUnidadPrecio = linea.IdUnidadPrecio;
                                // The report's employee is the note's unloading responsible, not
                                // anyone taken from the line.
                                pof.IdEmpleado = entity.IdResponsableDescarga;

                                if (linea.ParteLineaAlbaranCollection == null || linea.ParteLineaAlbaranCollection.Count == 0)
                                {
                                    AddParteLineaAlbaran(pof, null, linea);
                                }
                                else
                                {
                                    // Each part entry becomes one consumption line on the report.
                                    foreach (var pla in linea.ParteLineaAlbaranCollection)
                                    {
                                        AddParteLineaAlbaran(pof, pla, linea);
                                    }
                                }

                                // The OF is resolved (or created) and saved before the report, so
                                // the report is saved with a valid IdOF.
                                pof.IdOFSource = GetOF(pof, linea, entity);
                                pof.IdOF = pof.IdOFSource.IdOF;

                                // After saving, the report's id is written back to the line. The
                                // line is saved again because DeepSave ran before that id existed.
                                ParteOFService.Instance.Save(pof);
                                linea.IdParteOF = pof.IdParteOF;

                                LineaAlbaranCompraService.Instance.Save(linea, false);
                            }
                        }
                    }

                    tr.Complete();
                    return entity;
                }
                catch (Exception)
                {
                    entity.IdSysStamp = entity.IdSysStampOriginal;
                    throw;
                }
            }
        }

        /// <summary>
        /// Obtiene la of
        /// </summary>
        /// <param name="pof"></param>
        /// <param name="lineaAlbaranCompra"></param>
        /// <param name="albaran"></param>
        /// <returns></returns>
        private OF GetOF(ParteOF pof, LineaAlbaranCompra lineaAlbaranCompra, AlbaranCompra albaran)
        {
            // Finds or creates the production order (OF) for a report, refreshes its units and
            // state, and saves it.
            OF of = null;

            // Prefers the OF object already attached to the report, then a lookup by IdOF.
            of = pof.IdOFSource ?? OFService.Instance.GetByIdOF(pof.IdOF);

            // A new OF takes article, lot, units and dates from the report and formula, notes and
            // unit from the line, with one lot at 100 percent.
            if (of == null)
            {
                of = AppService.Create<OF>();
                of.IdArticulo = pof.IdArticulo;
                of.IdLote = pof.IdLote;
                of.IdSysFormula = lineaAlbaranCompra.IdSysFormula;
                of.IdUnidadBase = lineaAlbaranCompra.IdUnidadBase;
                of.InspeccionCC = false;
                of.FrecuenciaMuestreo = 0;
                of.NodeDepth = 0;
                of.ObservacionesOF = lineaAlbaranCompra.ObservacionesLinea;
                of.FechaInicio = pof.FechaInicioOperacion;
                of.FechaFin = pof.FechaFinOperacion;
                of.Lotes = 1;
                of.Porcentaje = 100.0M;
                of.IdEmpleado = albaran.IdResponsableDescarga;
            }

            // Units are refreshed on every call, for existing OFs as well as new ones.
            if (pof.Unidades.HasValue)
                of.Unidades = (decimal)pof.Unidades;

            // The state is EnCurso unless PesadaCompleta is true, in which case it is Finalizada;
            // a null PesadaCompleta gives EnCurso.
            if (lineaAlbaranCompra != null)
                of.EstadoOF = (lineaAlbaranCompra.PesadaCompleta == null || (bool)lineaAlbaranCompra.PesadaCompleta == false) ? (int)EstadoOF.EnCurso : (int)EstadoOF.Finalizada;

            // Saved on every call, whether the OF is new or existing.
            OFService.Instance.Save(of);

            return of;
        }

        /// <summary>
        /// Añadimos la línea al parte de of
        /// </summary>
        /// <param name="pof"></param>
        /// <param name="lineaAlbaranCompra"></param>
        private void AddParteLineaAlbaran(ParteOF pof, Model.App_Code.Utilities.ParteLineaAlbaran parteLineaAlbaran, LineaAlbaranCompra linea)
        {
            // Adds one consumption line to the report, from a part entry or, when none is given,
            // from the report and the note line.
            LineaParteOF lof = null;

            // An existing report line is reused when the part entry already points at one through
            // IdLineaParteOF.
            if (parteLineaAlbaran != null)
                if (parteLineaAlbaran.IdLineaParteOF != null)
                    lof = LineaParteOFService.Instance.GetByIdLineaParteOF(((long)parteLineaAlbaran.IdLineaParteOF));

            if (lof == null)
            {
                lof = AppService.Create<LineaParteOF>();
            }

            // Every line is a consumption line in the report's units, with the fixed movement type
            // 3003.
            lof.IdParteOF = pof.IdParteOF;
            lof.TipoArticuloParte = (int)TipoArticuloParte.Consumo;
            lof.IdUnidadBase = pof.IdUnidadBase;
            lof.IdUnidadPrecio = pof.IdUnidadPrecio;
            lof.IdTipoMovimientoStock = 3003;

            // With no part entry, article, units and lot come from the report and warehouse,
            // formula and date from the note line. With a part entry they all come from the entry,
            // including its cost price.
            if (parteLineaAlbaran == null)
            {
                lof.IdArticulo = pof.IdArticulo;
                if (pof.Unidades != null)
                    lof.Unidades = (decimal)pof.Unidades;                
                lof.IdLote = pof.IdLote;
                lof.IdSysAlmacen = linea.IdSysAlmacen;
                lof.IdSysFormulaArticulo = linea.IdSysFormula;
                lof.Fecha = linea.FechaHoraSalida;

            }
            else
            {
                lof.IdArticulo = parteLineaAlbaran.IdArticulo;
                lof.Unidades = parteLineaAlbaran.Unidades;
                lof.IdLote = parteLineaAlbaran.IdLote;
                lof.IdSysAlmacen = parteLineaAlbaran.IdSysAlmacen;
                lof.IdSysFormulaArticulo = parteLineaAlbaran.IdSysFormula;
                lof.PrecioCoste = parteLineaAlbaran.PrecioCoste;
            }


            // The report's line collection is created on first use.
            if (pof.LineaParteOFCollection == null)
                pof.LineaParteOFCollection = new TList<LineaParteOF>();

            pof.LineaParteOFCollection.Add(lof);
        }


        /// <summary>
        /// La primera vez que creamos el albaran damos de alta los precios.
        /// </summary>
        /// <param name="albaran"></param>
        private void ActualizaPrecios(AlbaranCompra albaran)
        {
            // Prices are not registered for invoiced notes, and a null note is ignored.
            if (albaran == null || albaran.EstadoAlbaranCompra == (int)EstadoAlbaranCompra.Facturado)
            {
                return;
            }

            // The supplier's IdSysEmpresa is looked up at most once per call, and only when some
            // line needs it.
            long? idSysEmpresa = null;
            foreach (var linea in albaran.LineaAlbaranCompraCollection)
            {
                // Only new lines or lines whose PrecioCoste changed are registered, and only with
                // a non-zero price; a new line priced 0 is skipped.
                if (linea.IsNew || linea.IsPropertyChanged(LineaAlbaranCompraColumn.PrecioCoste))
                {
                    if (linea.PrecioCoste != decimal.Zero)
                    {
                        if (!idSysEmpresa.HasValue)
                        {
                            // Reads the IdSysEmpresa column of the Proveedor row keyed by the
                            // note's IdProveedor.
                            idSysEmpresa = QueryService.ExecuteScalar<long?>("Proveedor", "IdSysEmpresa", albaran.IdProveedor);
                        }

                        PrecioArticuloEmpresaService.Instance.SaveItemDocumentPrice(idSysEmpresa.Value, albaran, linea);
                    }
                }
            }
        }

        /// <summary>
        /// Revisa si el albaran es correcto para guardarse y actualiza sus relaciones
        /// </summary>
        /// <param name="albaran"></param>
        public void Validate(AlbaranCompra albaran)
        {
            // A null note passes without error; otherwise the supplier is checked first, then the
            // lines.
            if (albaran == null)
            {
                return;
            }

            ValidateProvider(albaran);
            ValidateLines(albaran);
        }

        /// <summary>
        /// Revisa el proveedor actual con el indicado en el albaran de compra y lo actualiza
        /// en caso de que no coincida
        /// </summary>
        /// <param name="albaran"></param>
        private void ValidateProvider(AlbaranCompra albaran)
        {
            //'   Si estamos modificando el cliente actualizamos su dirección.
            if (albaran.IdProveedorSource == null || albaran.IdProveedorSource.IdProveedor != albaran.IdProveedor)
            {
                // The supplier is reloaded when none is attached or the attached one no longer
                // matches IdProveedor, so a supplier changed on the form is checked fresh.
                albaran.IdProveedorSource = new ProveedorService().GetByIdProveedor(albaran.IdProveedor);
            }

            // A blocked supplier stops the save with an exception.
            if (albaran.IdProveedorSource != null && albaran.IdProveedorSource.Bloqueado)
            {
                throw new Exception(string.Format(Resources.exc_CantChangeDelivery_ThirdLocked_Arg1, Resources.msg_n_Provider));
            }
        }


        /// <summary>
        /// Revisa las líneas del albarán
        /// </summary>
        /// <param name="albaran"></param>
        private void ValidateLines(AlbaranCompra albaran)
        {
            if (albaran == null)
            {
                return;
            }

            foreach (LineaAlbaranCompra linea in albaran.LineaAlbaranCompraCollection)
            {
                // Lines with no pending changes are skipped entirely: no article reload, no line
                // validation, no lot check.
                if (!linea.IsDirty)
                {
                    continue;
                }

                // A new note that is already invoiced may not carry changed lines at all. An
                // existing invoiced one may change a line only outside article, units, lot, cost
                // price and warehouse; a notes-only edit, for example, passes.
                if (albaran.EstadoAlbaranCompra == (int)EstadoAlbaranCompra.Facturado)
                {
                    if (albaran.IsNew)
                    {
                        throw new Exception(Resources.exc_CantModifyInvoicedDelivery);
                    }
                    if (
                        linea.IsPropertyChanged(LineaAlbaranCompraColumn.IdArticulo) ||
                        linea.IsPropertyChanged(LineaAlbaranCompraColumn.Unidades) ||
                        linea.IsPropertyChanged(LineaAlbaranCompraColumn.IdLote) ||
                        linea.IsPropertyChanged(LineaAlbaranCompraColumn.PrecioCoste) ||
                        linea.IsPropertyChanged(LineaAlbaranCompraColumn.IdSysAlmacen))
                    {// '   Compruebo las modificaciones que tengo permitidas de las que no.
                        throw new Exception(Resources.exc_CantModifyInvoicedDelivery);
                    }
                }

                // Reloads the article before the line validates itself; the line's own Error text
                // becomes the exception message.
                linea.IdArticuloSource = ArticulosService.Instance.GetByIdArticulo(linea.IdArticulo);
                linea.Validate();
                if (!linea.IsValid)
                {
                    throw new Exception(linea.Error);
                }
                // The lot is replaced by whatever ValidaLoteRecepcion returns for the article and
                // the entered lot.
                linea.IdLote = ArticulosService.Instance.ValidaLoteRecepcion(linea.IdArticuloSource, linea.IdLote);
            }
        }
        

        /// <summary>
        /// Actualiza los totales de los datos del albarán a partir de los de sus líneas;
        /// también actualiza los totales del albarán en la estructura de datos para que
        /// los datos se almacenen en cascada al guardar el albarán.
        /// </summary>
        /// <param name="albaran"></param>
        public void CalculaAlbaran(AlbaranCompra albaran)
        {
            // Rebuilds the header totals from the lines in memory; it does not save anything.
            if (albaran == null)
            {
                return;
            }
            // Lines are deep-loaded first so the totals cover every line of the note.
            if (!albaran.LineaAlbaranCompraCollection.IsLoaded)
            {
                DeepLoad(albaran, false, DeepLoadType.IncludeChildren, typeof(TList<Obvobex.Altrix.Model.LineaAlbaranCompra>));
            }

            LineaAlbaranCompraService lineaServ = new LineaAlbaranCompraService();

            // Expenses are spread over the note before the lines are recalculated.
            DesgloseCostesPrecio desgloseCostes = new DesgloseCostesPrecio(albaran);
            desgloseCostes.ActualizaGastos();

            decimal baseImponibleArt = 0M;
            decimal impuestos = 0M;
            decimal impuestosEuro = 0M;
            decimal baseImponibleEuro = 0M;
            decimal baseRetencion = 0M;
            decimal baseRetencionEuro = 0M;
            decimal impRetencion = 0M;
            decimal impRetencionEuro = 0M;


            // These are zeroed before the line pass and this method adds nothing to them, so any
            // non-zero value afterwards comes from code called in the loop.
            albaran.ImporteDtoProntoPago = 0;
            albaran.ImporteDtoCompras = 0;
            albaran.ImporteDtoComprasLinea = 0;

            foreach (LineaAlbaranCompra linea in albaran.LineaAlbaranCompraCollection)
            {
                // Each line is recalculated first, then its bases are summed in document currency
                // and in euros.
                lineaServ.CalculaLinea(albaran, linea);

                baseImponibleArt += linea.BaseImponible;
                baseImponibleEuro += linea.BaseImponibleEuro;
                baseRetencion += linea.BaseRetencion;
                baseRetencionEuro += linea.BaseRetencionEuro;
                // Retention per line is base × percentage / 100; for example a base of 200 at 15
                // gives 30. A line with no percentage adds 0.
                impRetencion += linea.PorcentajeRetencion == null ? 0 : (linea.BaseRetencion * linea.PorcentajeRetencion.Value) / 100;
                impRetencionEuro += linea.PorcentajeRetencion == null ? 0 : (linea.BaseRetencionEuro * linea.PorcentajeRetencion.Value) / 100;
            }


            // VAT is left at 0 for exempt notes. Otherwise it is taken from the whole-document
            // breakdown, once in document currency and once in euros (second argument true).
            if (albaran.TratamientoIVA != (int)TratamientoIVA.Exento)
            {

                impuestos = new DesgloseIVADocumento(albaran).TotalIVA;
                impuestosEuro = new DesgloseIVADocumento(albaran, true).TotalIVA;
            }

            albaran.ImporteIVA = impuestos;
            albaran.ImporteIVAEuro = impuestosEuro;
            // Es posible que el precio se corresponda con el importe total
            // '   y, en tal caso no habrá base imponible
            albaran.BaseImponible = baseImponibleArt;
            // Commission is computed after BaseImponible is set but before the euro base and
            // retention fields are updated, so it sees the new base and the previous values of
            // those fields.
            albaran.ImporteComision = new DesgloseComision().CalculaComision(albaran);
            albaran.BaseImponibleEuro = baseImponibleEuro;
            albaran.BaseRetencion = baseRetencion;
            albaran.BaseRetencionEuro = baseRetencionEuro;
            albaran.ImporteRetencion = impRetencion;
            albaran.ImporteRetencionEuro = impRetencionEuro;
            // Total = base + VAT − retention; for example 1000 + 210 − 150 = 1060. The euro total
            // is worked out the same way.
            albaran.ImporteTotal = albaran.BaseImponible + albaran.ImporteIVA - albaran.ImporteRetencion.Value;
            albaran.ImporteTotalEuro = albaran.BaseImponibleEuro + albaran.ImporteIVAEuro - albaran.ImporteRetencionEuro.Value;
            albaran.NumLineas = albaran.LineaAlbaranCompraCollection.Count;
        }
        
        /// <summary>
        /// Elimina el stock que pueda estar asociado al albarán
        /// </summary>
        /// <param name="albaran"></param>
        public void EliminaMovimientosStock(AlbaranCompra albaran)
        {
            // A new note has no stored movements, so there is nothing to delete.
            if (albaran == null
                || albaran.IsNew)
            {
                return;
            }

            // When the collection is not loaded, the lines are read from the database into a local
            // list without being attached to the note.
            TList<LineaAlbaranCompra> lineas = albaran.LineaAlbaranCompraCollection;
            if (!lineas.IsLoaded)
            {
                lineas = LineaAlbaranCompraService.Instance.GetByIdSysAlbaran(albaran.IdSysAlbaran);
            }

            // Opens its own transaction; Delete and SaveWithStockMovements call this while their
            // own transaction is already open.
            using (AxTransaction tr = new AxTransaction(albaran, albaran.LineaAlbaranCompraCollection)) { 
                foreach (LineaAlbaranCompra linea in lineas)
                {
                    // Movements are removed per line, by the AlbaranProveedor origin, the document
                    // and the line item.
                    MovimientoStockService.Instance.DeleteByDocumentItem((int)OrigenMovimiento.AlbaranProveedor, linea.IdDocument, linea.IdDocumentItem);
                }
                tr.Complete();
            }
        }

        /// <summary>
        /// Registra los movimientos de stock que se deriven de este albaran, uno por cada línea.
        /// Como es posible que ya esté facturado deja en manos del QL o el proceso que lo llama la
        /// responsabilidad de ver si el movimiento tiene sentido o no.
        /// </summary>
        /// <param name="albaran"></param>
        private void GeneraMovimientoStock(AlbaranCompra albaran)
        {
            if (albaran == null)
            {
                return;
            }
            // Uses the same loaded-or-fetched line list as EliminaMovimientosStock, and asks the
            // line service for one movement per line.
            TList<LineaAlbaranCompra> lineasAlbaran = albaran.LineaAlbaranCompraCollection;
            if (!lineasAlbaran.IsLoaded)
            {
                lineasAlbaran = LineaAlbaranCompraService.Instance.GetByIdSysAlbaran(albaran.IdSysAlbaran);
            }

            foreach (LineaAlbaranCompra linea in lineasAlbaran)
            {
                LineaAlbaranCompraService.Instance.GeneraMovimientoStock(albaran, linea);
            }
        }
        #endregion

        /// <summary>
        /// Returns notes in the Facturable state, optionally only for one supplier, sorted by
        /// supplier and then date.
        /// </summary>
        public TList<AlbaranCompra> ObtieneAlbaranCompraFacturables(string IdProveedor)
        {
            // The filter compares EstadoAlbaranCompra with the numeric value of Facturable.
            string strWhere = string.Format("{0}={1}", AlbaranCompraColumn.EstadoAlbaranCompra.ToString(), (int)EstadoAlbaranCompra.Facturable);

            if (!string.IsNullOrEmpty(IdProveedor))
            {
                // The supplier id is quoted with single quotes doubled, so O'Neil becomes
                // 'O''Neil'.
                strWhere += " AND " + AlbaranCompraColumn.IdProveedor.ToString() + "='" + IdProveedor.Replace("'", "''") + "'";
            }

            TList<AlbaranCompra> res = Find(strWhere);
            // The sort runs in memory on the found list: supplier ascending, then FechaAlbaran
            // ascending.
            res.Sort(AlbaranCompraColumn.IdProveedor.ToString() + " ASC, " + AlbaranCompraColumn.FechaAlbaran.ToString() + " ASC");
            return res;
        }

        /// <summary>
        /// Devuelve una lista de los albaranes pasados pertenecientes al contrato para estimaciones.
        /// </summary>
        /// <param name="idSysContrato"></param>
        /// <param name="isNew">
        /// Si el contrato es nuevo sólo sirven la cabecera y los posibles albaranes
        /// ya asociados (en caso de uso más elaborado)
        /// </param>
        /// <returns></returns>
        public TList<AlbaranCompra> AlbaranesEntregaEstimaciones(long idSysContrato, bool isNew)
        {
            // An existing contract gets the notes from the last two months. A new contract gets
            // every note already carrying its IdSysContrato.
            if (!isNew)
            {
                return AlbaranesEntregaEstimaciones(idSysContrato);
            }
            return GetByIdSysContrato(idSysContrato);
        }

        /// <summary>
        /// Devuelve una lista de los albaranes pasados pertenecientes al contrato para estimaciones.
        /// </summary>
        /// <param name="idSysContrato"></param>
        /// <returns></returns>
        public TList<AlbaranCompra> AlbaranesEntregaEstimaciones(long idSysContrato)
        {
            // The lower bound is today minus two months. Only year and month are compared below,
            // so a call in month M includes all of month M−2.
            return AlbaranesEntregaEstimaciones(idSysContrato, DateTime.Today.AddMonths(-2));
        }

        public TList<AlbaranCompra> AlbaranesEntregaEstimaciones(long idSysContrato, DateTime from)
        {
            // The SQL builds a yyyyMM string from FechaAlbaran, zero-padding the month (month 7
            // gives 07), and compares it as text with from.ToString("yyyyMM"). Both strings have
            // the same fixed width, so text order matches date order.
            string strWhere = @"IdSysContrato = {0} AND 
(cast(year(FechaAlbaran) as nvarchar(4)) + replicate('0', 2 - len( cast(month(FechaAlbaran) as nvarchar(2)) ) ) + cast(month(FechaAlbaran) as nvarchar(2))
>= '{1}') 
";
            return (TList<AlbaranCompra>)Search(string.Format(strWhere, idSysContrato, from.ToString("yyyyMM")), null);
        }

        /// <summary>
        /// Recalcula y guarda los totales del contrato asociado si existe.
        /// </summary>
        /// <param name="entity"></param>
        private void UpdateContract(AlbaranCompra entity)
        {
            // Delegates to the contract service, which receives the whole note.
            ContratosCompraService.Instance.UpdateContract(entity);
        }

        /// <summary>
        /// Actualiza los cantidades servidas del pedido correspondiente.
        /// Si viene marcado el check de que ya respeta el servido simplemete marcará el artículo como servido.
        /// </summary>
        /// <param name="entity"></param>
        private void UpdateOrder(AlbaranCompra entity)
        {
            // Delegates to the order service, which receives the whole note.
            PedidosCompraService.Instance.UpdateOrder(entity);
        }
        
        #region Generadores de Albaranes

        public AlbaranCompra GeneratePurchaseDeliveryNoteFromContract(PurchaseContractDeliveryData processData)
        {
            // A contract is required and must not be Finalizado.
            if (processData.Contrato == null)
            {
                throw new Exception(Resources.exc_ContractNotInformed);
            }

            if (processData.Contrato.EstadoContrato == (int)EstadoContrato.Finalizado)
            {
                throw new Exception(Resources.exc_ContractFinished);
            }

            ProveedorService servProveedor = new ProveedorService();

            // A given NumeroAlbaran is used as the note number; otherwise the next value is drawn
            // from the series, which consumes it.
            bool soloConfirmar = !string.IsNullOrEmpty(processData.NumeroAlbaran);


            // The series falls back to the configured purchase-note series.
            if (string.IsNullOrEmpty(processData.IdSerie))
            {
                processData.IdSerie = AltrixContext.Current.Config.IdSerieAlbaranCompra;
            }

            Dictionary<string, string> overrideValues = new Dictionary<string, string>();
            if (soloConfirmar)
            {
                overrideValues.Add(AlbaranCompraColumn.IdAlbaran.ToString(), processData.NumeroAlbaran);
            }
            else
            {
                overrideValues.Add(AlbaranCompraColumn.IdAlbaran.ToString(), SeriesService.Instance.GetNextValue(processData.IdSerie));
            }

            // The number is passed as an override so the note is created with it already set.
            AlbaranCompra albaran = AppService.Create<AlbaranCompra>(overrideValues);

            
            // Contract values are copied first; series, supplier and date set below overwrite the
            // copied ones.
            EntityUtil.CopyEntityValues(processData.Contrato, albaran);

            // processData.Albaran must be set before AddLinesFromContractToDelivery, which reads
            // it and throws when it is null.
            processData.Albaran = albaran;

            albaran.IdSerieAlbaranCompra = processData.IdSerie;

            albaran.IdProveedor = processData.IdProveedor;
            Proveedor proveedor = servProveedor.GetByIdProveedor(processData.IdProveedor);

            if (proveedor == null)
            {
                throw new Exception(Resources.exc_UnknowClient);
            }

            // When the chosen supplier differs from the contract's, that supplier's values are
            // copied over the contract's.
            if (!processData.Contrato.IdProveedor.Equals(processData.IdProveedor))
            {
                EntityUtil.CopyEntityValues(proveedor, albaran);
            }

            albaran.FechaAlbaran = processData.FechaAlbaran;

            // Copiamos los valores de la sostenibilidad
            Utils.CopySostenibilidadValues(processData.Contrato, albaran);

            // Rellenamos las lineas que corresponden al albaran 
            AddLinesFromContractToDelivery(processData);

            // Actualizamos los totales del albaran a partir de sus líneas
            CalculaAlbaran(albaran);
            // The note comes back unsaved with totals computed. The series number and the lines'
            // delegation items have already been written by this point.
            return albaran;
        }

        /// <summary>
        /// Añadimos las líneas al albaran a partir de información del contrato
        /// </summary>
        /// <param name="processData"></param>
        public void AddLinesFromContractToDelivery(PurchaseContractDeliveryData processData)
        {
            // Appends one line per contract item with a non-zero quantity to processData.Albaran.
            if (processData.Albaran == null)
            {
                throw new Exception(Resources.exc_DeliveryNotInformed);
            }

            Proveedor proveedor = processData.Albaran.IdProveedorSource;
            if (proveedor == null)
            {
                proveedor = new ProveedorService().GetByIdProveedor(processData.IdProveedor);
            }

            foreach (PurchaseLineContractDeliveryData item in processData.Items)
            {
                // Items with zero quantity to serve add no line.
                if (item.CantidadAServir != decimal.Zero)
                {
                    LineaAlbaranCompra aLinea = AppService.Create<LineaAlbaranCompra>();
                    // Header values are copied first, then the contract line's, so the contract
                    // line wins where both have the same property.
                    EntityUtil.CopyEntityValues(processData.Albaran, aLinea);
                    EntityUtil.CopyEntityValues(item.LineaContrato, aLinea);

                    aLinea.Unidades = item.CantidadAServir;
                    aLinea.PrecioCoste = item.Precio;

                    aLinea.IdLineaContrato = item.LineaContrato.IdLineaContrato;
                    aLinea.IdContrato = item.IdContrato;
                    aLinea.EjercicioContrato = item.EjercicioContrato;

                    // The line points at the contract found by the item's year and number, or at
                    // processData.Contrato when that lookup finds nothing.
                    ContratosCompra contrato = ContratosCompraService.Instance.GetByEjercicioContratoIdContrato(item.EjercicioContrato, item.IdContrato);
                    if (contrato != null)
                    {
                        aLinea.IdSysContrato = contrato.IdSysContrato;
                    }
                    else
                    {
                        aLinea.IdSysContrato = processData.Contrato.IdSysContrato;
                    }

                    if (aLinea.IdArticuloSource == null)
                    {
                        aLinea.IdArticuloSource = new ArticulosService().GetByIdArticulo(aLinea.IdArticulo);
                    }

                    // Lot-managed articles take the item's lot. Without one, a reception lot is
                    // generated, numbered from the reception series when one is configured and
                    // with a null series value otherwise.
                    if (aLinea.IdArticuloSource.TratamientoLote)
                    {
                        if (string.IsNullOrEmpty(item.IdLote))
                        {
                            string idSerieLote = null;
                            if (!string.IsNullOrEmpty(AltrixContext.Current.Config.IdSerieRecepcion))
                            {
                                idSerieLote = SeriesService.Instance.GetNextValue(AltrixContext.Current.Config.IdSerieRecepcion);
                            }

                            aLinea.IdLote = ArticulosService.Instance.GetLoteRecepcion(aLinea.IdArticuloSource, idSerieLote, true);
                        }
                        else
                        {
                            aLinea.IdLote = item.IdLote;
                        }
                    }

                    // Delegation items are copied from the contract line and saved at once, before
                    // the note line itself is saved.
                    TList<ItemsDelegacion> itemsDelegacion = ItemsDelegacionService.Instance.Copy(item.LineaContrato, aLinea);
                    ItemsDelegacionService.Instance.Save(itemsDelegacion);

                    // Only when the note's IdSysCentroProductivo is 2 is the line marked as
                    // validated.
                    if (processData.Albaran.IdSysCentroProductivo == 2)
                    {
                        EntityUtil.SetAnyPropertyValue(aLinea, "CentroProductivoLineaValidado", true, true);
                    }

                    // The item's warehouse is set last, overriding any value copied above.
                    aLinea.IdSysAlmacen  = item.IdSysAlmacen;

                    processData.Albaran.LineaAlbaranCompraCollection.Add(aLinea);
                }
            }
        }

        /// <summary>
        /// Builds a new note from an order; getSerieValue false stops lots from being generated for
        /// lines without one.
        /// </summary>
        public AlbaranCompra GeneratePurchaseDeliveryNoteFromOrder(PurchaseOrderDeliveryData processData, bool getSerieValue = true)
        {
            // Only Aceptado or ParcialmenteServido orders go on.
            if (processData.Pedido.EstadoPedido != (int)EstadoPedido.Aceptado
                && processData.Pedido.EstadoPedido != (int)EstadoPedido.ParcialmenteServido)
            {
                throw new Exception(Resources.exc_OrderNotOk);
            }

            if (processData.Pedido.EstadoPedido == (int)EstadoPedido.Servido)
            {
                throw new Exception(Resources.exc_OrderServed);
            }

            // A given NumeroPedido becomes the note number; otherwise the next series value is
            // drawn.
            bool soloConfirmar = !string.IsNullOrEmpty(processData.NumeroPedido);


            if (string.IsNullOrEmpty(processData.IdSerie))
            {
                processData.IdSerie = AltrixContext.Current.Config.IdSerieAlbaranCompra;
            }

            Dictionary<string, string> overrideValues = new Dictionary<string, string>();
            if (soloConfirmar)
            {
                overrideValues.Add(AlbaranCompraColumn.IdAlbaran.ToString(), processData.NumeroPedido);
            }
            else
            {
                overrideValues.Add(AlbaranCompraColumn.IdAlbaran.ToString(), SeriesService.Instance.GetNextValue(processData.IdSerie));
            }

            AlbaranCompra albaran = AppService.Create<AlbaranCompra>(overrideValues);

            EntityUtil.CopyEntityValues(processData.Pedido, albaran);

            // Copiamos los valores de la sostenibilidad
            Utils.CopySostenibilidadValues(processData.Pedido, albaran);
           

            albaran.IdSerieAlbaranCompra = processData.IdSerie;
            albaran.IdProveedor = processData.IdProveedor;
            // The note date comes from processData.FechaPedido.
            albaran.FechaAlbaran = processData.FechaPedido;
            albaran.IdAlbaranDelProveedor = processData.IdAlbaranDelProveedor;
            
            foreach (var item in processData.Items)
            {
                // The helper returns null for a zero quantity, and such items add nothing.
                LineaAlbaranCompra lineaAlbaran = this.GetLineaAlbaranCompraFromItem(albaran, item.LineaPedido, item.CantidadEntregada, processData.Pedido.IdSysImportacion, item.IdLote, item.IdSysAlmacen, getSerieValue);
                if (lineaAlbaran != null)
                {
                    TList<ItemsDelegacion> itemsDelegacion = ItemsDelegacionService.Instance.Copy(item.LineaPedido, lineaAlbaran);
                    ItemsDelegacionService.Instance.Save(itemsDelegacion);

                    // Lines are marked validated only when the note's IdSysCentroProductivo is 2,
                    // as in the contract path.
                    if (albaran.IdSysCentroProductivo == 2)
                    {
                        EntityUtil.SetAnyPropertyValue(lineaAlbaran, "CentroProductivoLineaValidado", true, true);
                    }

                    lineaAlbaran.IdSysAlmacen = item.IdSysAlmacen;
                    albaran.LineaAlbaranCompraCollection.Add(lineaAlbaran);
                }
            }

            // Actualizamos los totales del albaran a partir de sus líneas
            CalculaAlbaran(albaran);
            return albaran;
        }

        /// <summary>
        /// Adds order lines to the existing processData.Albaran instead of creating a note, always
        /// allowing lot generation.
        /// </summary>
        public AlbaranCompra GeneratePurchaseDeliveryNoteFromOrder(PurchaseOrderToDeliveryNoteLineData processData)
        {
            if (processData.Pedido.EstadoPedido != (int)EstadoPedido.Aceptado
                && processData.Pedido.EstadoPedido != (int)EstadoPedido.ParcialmenteServido)
            {
                throw new Exception(Resources.exc_OrderNotOk);
            }

            if (processData.Pedido.EstadoPedido == (int)EstadoPedido.Servido)
            {
                throw new Exception(Resources.exc_OrderServed);
            }
            // The header is neither renumbered nor re-copied from the order; only lines are added
            // and totals recomputed.
            AlbaranCompra albaran = processData.Albaran;
            foreach (var item in processData.Items)
            {
                LineaAlbaranCompra lineaAlbaran = this.GetLineaAlbaranCompraFromItem(albaran, item.LineaPedido, item.CantidadEntregada, processData.Pedido.IdSysImportacion,item.IdLote, item.IdSysAlmacen, true);
                if (lineaAlbaran != null)
                {
                    TList<ItemsDelegacion> itemsDelegacion = ItemsDelegacionService.Instance.Copy(item.LineaPedido, lineaAlbaran);
                    ItemsDelegacionService.Instance.Save(itemsDelegacion);

                    if (albaran.IdSysCentroProductivo == 2)
                    {
                        EntityUtil.SetAnyPropertyValue(lineaAlbaran, "CentroProductivoLineaValidado", true, true);
                    }

                    albaran.LineaAlbaranCompraCollection.Add(lineaAlbaran);
                }
            }

            // Actualizamos los totales del albaran a partir de sus líneas
            CalculaAlbaran(albaran);
            return albaran;
        }

        /// <summary>
        /// Builds one unsaved line from an order line, or returns null when nothing was delivered.
        /// </summary>
        private LineaAlbaranCompra GetLineaAlbaranCompraFromItem(AlbaranCompra albaran, LineasPedidosCompra lineaPedido, decimal entregado, long? idSysImportacion, string idLote, int? idSysAlmacen, bool getSerieValue = true)
        {
            LineaAlbaranCompra lineaAlbaran = null;

            if (entregado != decimal.Zero)
            {
                lineaAlbaran = AppService.Create<LineaAlbaranCompra>();

                // Header values first, then the order line's, so order-line values win where both
                // exist.
                EntityUtil.CopyEntityValues(albaran, lineaAlbaran);
                EntityUtil.CopyEntityValues(lineaPedido, lineaAlbaran);

                lineaAlbaran.Unidades = entregado;

                lineaAlbaran.IdSysAlmacen = idSysAlmacen;

                // Lines from an import get the lot "IMP" plus the import's IMP value, whether or
                // not the article is lot-managed.
                if (idSysImportacion.HasValue)
                {
                    lineaAlbaran.IdLote = "IMP" + new ImportacionService().GetByIdSysImportacion(idSysImportacion.Value).IMP;
                }
                else
                {
                    if (lineaAlbaran.IdArticuloSource == null)
                    {
                        lineaAlbaran.IdArticuloSource = new ArticulosService().GetByIdArticulo(lineaAlbaran.IdArticulo);
                    }

                    if (lineaAlbaran.IdArticuloSource.TratamientoLote)
                    {
                        // A lot is generated only when none was given and getSerieValue is true.
                        // With getSerieValue false and no lot, IdLote becomes the given null or
                        // empty value.
                        if (string.IsNullOrEmpty(idLote) && getSerieValue)
                        {
                            string idSerieLote = null;
                            if (!string.IsNullOrEmpty(AltrixContext.Current.Config.IdSerieRecepcion))
                            {
                                idSerieLote = SeriesService.Instance.GetNextValue(AltrixContext.Current.Config.IdSerieRecepcion);
                            }

                            lineaAlbaran.IdLote = ArticulosService.Instance.GetLoteRecepcion(lineaAlbaran.IdArticuloSource, idSerieLote, true);
                        }
                        else
                        {
                            lineaAlbaran.IdLote = idLote;
                        }
                    }
                }
            }
            return lineaAlbaran;
        }
       
        /// <summary>
        /// Applies received-quantity rows (DataRowView) to the note: it adds, updates or removes
        /// lines matched by order line, then saves.
        /// </summary>
        public AlbaranCompra RecibirAlbaran(AlbaranCompra albaran, IList lineas)
        {
            if (albaran == null || lineas == null)
            {
                throw new Exception(Resources.exc_InvalidArguments);
            }

            LineasPedidosCompraService servLineaPedido = new LineasPedidosCompraService();

            decimal cantidad = 0;
            long idLineaPedido;
            string idLote;
            int? idAlmacen;
            bool todoCeros = true;

            foreach (DataRowView fila in lineas)
            {
                // A null received quantity counts as 0.
                cantidad = (fila["CantidadRecibida"] == DBNull.Value) ? 0 : (decimal)fila["CantidadRecibida"];
                idLineaPedido = (long)fila["IdLineaPedido"];
                idLote = (fila["IdLoteDestino"] == DBNull.Value) ? null : fila["IdLoteDestino"].ToString();
                idAlmacen = (fila["IdSysAlmacen"] != DBNull.Value) ? (int?)fila["IdSysAlmacen"] : null;

                // An empty lot is stored as null.
                if (idLote == String.Empty)
                    idLote = null;

                // Stays true only while every row so far has 0; once a row has a quantity, it
                // stays false.
                if (todoCeros)
                    todoCeros = cantidad == 0;

                LineaAlbaranCompra linea = null;

                // Rows in the Added state are never matched to existing lines; other rows are
                // matched by IdLineaPedido.
                if (fila.Row.RowState != DataRowState.Added)
                {// Busco la linea en la colección para modificar sus datos.
                    linea = albaran.LineaAlbaranCompraCollection.Find(delegate(LineaAlbaranCompra match)
                        {
                            return match.IdLineaPedido.HasValue && match.IdLineaPedido == idLineaPedido;
                        }
                    );
                }
                if (cantidad != decimal.Zero)
                {
                    // A new line copies the note and then the order line, gets its delegation
                    // items saved, and is always marked validated.
                    if (linea == null)
                    {// Es una nueva línea
                        LineasPedidosCompra linPed;
                        linPed = servLineaPedido.GetByIdLineaPedido(idLineaPedido);
                        linea = AppService.Create<LineaAlbaranCompra>();
                        EntityUtil.CopyEntityValues(new IEntity[] { albaran, linPed }, linea);

                        TList<ItemsDelegacion> itemsDelegacion = ItemsDelegacionService.Instance.Copy(linPed, linea);
                        
                        ItemsDelegacionService.Instance.Save(itemsDelegacion);
                        EntityUtil.SetAnyPropertyValue(linea, "CentroProductivoLineaValidado", true, true);
                        albaran.LineaAlbaranCompraCollection.Add(linea);
                    }

                    linea.Unidades = cantidad;
                    linea.IdLote = idLote;
                    linea.IdSysAlmacen = idAlmacen;

                    // Bultos falls back to 1 when the cell does not parse; "" gives 1, "3" gives
                    // 3.
                    linea.Bultos = int.TryParse(fila["Bultos"].ToString(), out int elementos) ? elementos : 1;
                    linea.IdLoteProveedor = fila["IdLoteProveedor"] == DBNull.Value ? null : fila["IdLoteProveedor"].ToString();
                    linea.FechaProduccion = fila["FechaProduccion"] != DBNull.Value ? (DateTime?)fila["FechaProduccion"] : null;
                    linea.FechaCaducidad = fila["FechaCaducidad"] != DBNull.Value ? (DateTime?)fila["FechaCaducidad"] : null;
                }
                else if (linea != null)
                {
                    // A zero quantity on a matched line drops that line from the collection before
                    // saving.
                    albaran.LineaAlbaranCompraCollection.Remove(linea);
                }
            }
            
            // Si todas las cantidades a recibir son cero, damos un mensaje
            if (todoCeros)
            {
                // Raised when every row was zero, before anything is saved.
                throw new Exception(Resources.exc_SalesOrderRecep_AllItemQtyZero);
            }

            // Guardamos el albaran generado
            if (albaran.LineaAlbaranCompraCollection.Count > 0)
            {
                ((AlbaranCompraServiceBase)this).Save(albaran);
            }
            else
            {
                // Raised when no lines remain after applying the rows.
                throw new Exception(string.Format(Resources.exc_NotSelected_Arg1, Resources.msg_n_Item));
            }

            return albaran;
        }
        
        public System.Data.DataSet GetRecepcionesPendientes(int? idDomicilio)
        {
            // Defaults are requierenAnalitica false and soloPendientes true; headers without lines
            // are kept.
            return InternalGetRecepcionesPendientes(idDomicilio, false, true);
        }

        public System.Data.DataSet GetRecepcionesPendientes()
        {
            return InternalGetRecepcionesPendientes(null, false, true);
        }

        public System.Data.DataSet GetRecepcionesPendientes(int? idDomicilio, bool requierenAnalitica, bool soloPendientes)
        {
            // Unlike the other overloads, this one removes header rows with no lines in the first
            // relation.
            System.Data.DataSet ds = InternalGetRecepcionesPendientes(idDomicilio, requierenAnalitica, soloPendientes);

            System.Data.DataTable dt = ds.Tables[0];
            System.Data.DataRelation dr = ds.Relations[0];
            
            for (int x=0; x < dt.Rows.Count; x++)
            {
                // Delete only marks the row, so the index loop still visits every row;
                // AcceptChanges then takes the marked rows out of the table.
                if (dt.Rows[x].GetChildRows(dr).Length == 0)
                    dt.Rows[x].Delete();
            }

            dt.AcceptChanges();

            return ds;
        }

        public string GetNewIdAlbaranByIdPedido(string idPedido)
        {
            return GetNewIdAlbaranByIdPedido(idPedido, null, null);
        }

        public string GetNewIdAlbaranByIdPedido(string idPedido, string idSerie)
        {
            return GetNewIdAlbaranByIdPedido(idPedido, null, idSerie);
        }

        public string GetNewIdAlbaranByIdPedido(string idPedido, int ejercicio)
        {
            return GetNewIdAlbaranByIdPedido(idPedido, ejercicio, null);
        }

        /// <summary>
        /// Returns the order number if no note in the year and series uses it, otherwise the first
        /// free of idPedido-1, idPedido-2 and so on. If P100 and P100-1 exist, the result is
        /// P100-2.
        /// </summary>
        public string GetNewIdAlbaranByIdPedido(string idPedido, int? ejercicio, string idSerie)
        {
            int i = 1;
            string idAlbaran = null;
            long? idSysAlbaran = null;
            string sql = "SELECT IdSysAlbaran FROM AlbaranCompra WHERE EjercicioAlbaran={0} AND IdAlbaran='{1}' AND IdSerieAlbaranCompra='{2}'";

            // The series falls back to the configured purchase-note series, and the year falls
            // back to the context's Ejercicio.
            if (string.IsNullOrEmpty(idSerie))
            {
                idSerie = AltrixContext.Current.Config.IdSerieAlbaranCompra;
            }

            do
            {
                // The first pass tries idPedido unchanged; i starts at 1 for the suffixed tries.
                idAlbaran = idAlbaran == null ? idPedido : string.Format("{0}-{1}", idPedido, i++);
                idSysAlbaran = QueryService.ExecuteScalar<long?>(string.Format(sql, ejercicio ?? AltrixContext.Current.Ejercicio, (idAlbaran ?? string.Empty).Replace("'", "''"), (idSerie ?? string.Empty).Replace("'", "''")));
            } while (idSysAlbaran.HasValue);

            return idAlbaran;
        }


        /// <summary>
        /// Adds keys and relations so the three result tables form a header → line → detail
        /// hierarchy.
        /// </summary>
        private System.Data.DataSet InternalGetRecepcionesPendientes(int? idDomicilio, bool requierenAnalitica, bool soloPendientes)
        {
            System.Data.DataSet ds = this.RecepcionesPendientes(idDomicilio, requierenAnalitica, soloPendientes);
            // Constraint checks are turned off before the keys and relations are added.
            ds.EnforceConstraints = false;

            // Header key is TipoDoc + IdInternal; the line key adds IdLinea.
            ds.Tables[0].Constraints.Add("pk", new System.Data.DataColumn[] {
					ds.Tables[0].Columns["TipoDoc"],
					ds.Tables[0].Columns["IdInternal"]}, true);
            ds.Tables[1].Constraints.Add("pk", new System.Data.DataColumn[] {
					ds.Tables[1].Columns["TipoDoc"],
					ds.Tables[1].Columns["IdInternal"],
					ds.Tables[1].Columns["IdLinea"]}, true);

            // The first relation added (header to line) is the one GetRecepcionesPendientes reads
            // as Relations[0]; the second links lines to the third table.
            ds.Relations.Add(
                new System.Data.DataColumn[] {
					ds.Tables[0].Columns["TipoDoc"],ds.Tables[0].Columns["IdInternal"]},
                new System.Data.DataColumn[] {
					ds.Tables[1].Columns["TipoDoc"],ds.Tables[1].Columns["IdInternal"]});
            ds.Relations.Add(
                new System.Data.DataColumn[] {
					ds.Tables[1].Columns["TipoDoc"],ds.Tables[1].Columns["IdInternal"],ds.Tables[1].Columns["IdLinea"]},
                new System.Data.DataColumn[] {
					ds.Tables[2].Columns["TipoDoc"],ds.Tables[2].Columns["IdInternal"],ds.Tables[2].Columns["IdLinea"]});

            return ds;
        }

        #region Gastos asociados a albaranes

        /// <summary>
        /// Same as the overload below with no reception date.
        /// </summary>
        public FacturaCompra LiquidaTransporte(long idSysAlbaran, string idProveedor, DateTime fecha, string serieProveedor, string idFacturaProveedor, string numEntrada, string idPaisEnvio, decimal precio)
        {
            return LiquidaTransporte(idSysAlbaran, idProveedor, fecha, null, serieProveedor, idFacturaProveedor, numEntrada, idPaisEnvio, precio);
        }

        /// <summary>
        /// Settles transport for a goods note: it finds or creates the transport note, attaches it
        /// to the supplier's invoice (found or created) and saves everything in one transaction.
        /// </summary>
        public FacturaCompra LiquidaTransporte(long idSysAlbaran, string idProveedor, DateTime fecha, DateTime? fechaRecepcion, string serieProveedor, string idFacturaProveedor, string numEntrada, string idPaisEnvio, decimal precio)
        {
            FacturaCompra factura = null;

            using (AxTransaction tr = new AxTransaction())
            {

                //Obtenemos si el albaran ya estaba relacionado con otro albaran
                AlbaranCompra albaran = null;
                // The note identified by idSysAlbaran is the goods note; its
                // IdSysAlbaranTransporte points at a transport note from an earlier settlement,
                // which is reused with its lines reloaded.
                AlbaranCompra albaranTransporte = Instance.GetByIdSysAlbaran(idSysAlbaran);
                if (albaranTransporte != null)
                {
                    if (albaranTransporte.IdSysAlbaranTransporte != null)
                    {
                        albaran = Instance.GetByIdSysAlbaran((long)albaranTransporte.IdSysAlbaranTransporte);
                        albaran.LineaAlbaranCompraCollection = LineaAlbaranCompraService.Instance.GetByIdSysAlbaran((long)albaranTransporte.IdSysAlbaranTransporte);
                    }
                }

                //creamos el albaran de compra para liquidar el flete
                if (albaran == null)
                {
                    // Otherwise a new note is built for the transport supplier with one unit of
                    // the configured transport article at the given price.
                    albaran = this.CreaNuevoAlbaranCompra(idProveedor, AltrixApp.Context.Config.IdArticuloTransporte, precio);
                }

                if (albaran != null)
                {
                    // A transport note already tied to an invoice is rejected, naming the invoice
                    // when it can still be found.
                    if (albaran.IdSysFactura != null)
                    {
                        factura = FacturaCompraService.Instance.GetByIdSysFactura((long)albaran.IdSysFactura);
                        if (factura != null)
                            throw new Exception(string.Format("El albaran ya está relacionado con la factura {0}, referencia {1}", factura.IdFactura, factura.IdFacturaProveedor));
                        else
                            throw new Exception("El albaran consta como facturado");
                    }
                }

                // VALIDACIONES
                // 1- Averiguamos la factura asociada al albaran si la hubiese para registrarlo
                FacturaCompra facturaAsociada = FacturaCompraService.Instance.GetByIdSysFactura(QueryService.ExecuteScalar<long>("AlbaranCompra", "IdSysFactura", idSysAlbaran));
                // The first line's notes cite the goods note's invoice if it has one, else the
                // goods note's own document id.
                if (facturaAsociada != null) // Si está asociado a una factura la dejamos registrada
                    albaran.LineaAlbaranCompraCollection[0].ObservacionesLinea = string.Format("Liquidación de transportista según factura {0}", facturaAsociada.IdDocument);

                else // Si no está asociado a una factura registramos la del albarán
                    albaran.LineaAlbaranCompraCollection[0].ObservacionesLinea = string.Format("Liquidación de transportista según albaran {0}", albaranTransporte.IdDocument);


                // A new transport note is saved first so it has an IdSysAlbaran; the goods note is
                // then pointed at it with a direct UPDATE.
                if (albaran.IsNew)
                {// Tenemos que guardarlo para poder agregarlo a la factura.
                    if (albaranTransporte != null)
                        albaran.IdSysCentroProductivo = albaranTransporte.IdSysCentroProductivo;

                    foreach (var linea in albaran.LineaAlbaranCompraCollection) {
                        EntityUtil.SetAnyPropertyValue(linea, "CentroProductivoLineaValidado", true, true);

                        if (albaran.IdSysCentroProductivo != null) {
                            // Delegation items are updated per line through a stored procedure
                            // only when a centre is set; text arguments have single quotes
                            // doubled.
                            QueryService.ExecuteNonQuery(string.Format("EXEC dbo.ItemsDelegacionUpdateItems '{0}', {1}, {2}, '{3}'", (linea.IdArticulo ?? string.Empty).Replace("'", "''"), albaran.IdSysCentroProductivo, linea.IdTabla, (Convert.ToString(linea.IdItemDelegacionDocument) ?? string.Empty).Replace("'", "''")));
                        }
                    }

                    albaran.IdProveedor = idProveedor;

                    Instance.Save(albaran);
                    albaranTransporte.IdSysAlbaranTransporte = albaran.IdSysAlbaran;
                    QueryService.ExecuteNonQuery(string.Format("UPDATE AlbaranCompra SET IdSysAlbaranTransporte = {0} WHERE IdSysAlbaran = {1}", albaranTransporte.IdSysAlbaranTransporte, albaranTransporte.IdSysAlbaran));
                }

                // 2 - Recogemos la factura correspondiente a los datos en caso de existir, si no la creamos
                factura = FacturaCompraService.Instance.ObtieneFacturaCompra(idProveedor, fecha, fechaRecepcion, serieProveedor, idFacturaProveedor, numEntrada, null);
                // An invoice already posted (Contabilizada) cannot take more notes.
                if (factura.EstadoFactura == (int)EstadoFactura.Contabilizada)
                {
                    throw new Exception(string.Format("La factura {0} con referencia de proveedor {1} ya está contabilizada.", factura.IdFactura, factura.IdFacturaProveedor));
                }
               
                // A new invoice takes the note's centre and is saved before the note is attached
                // to it.
                if (factura.IsNew)
                {
                    factura.IdSysCentroProductivo = albaran.IdSysCentroProductivo;
                    FacturaCompraService.Instance.Save(factura);
                }

                // Invoice values are copied onto the note, its date becomes the invoice date,
                // totals are recalculated and the invoice is saved with the note in its
                // collection.
                EntityUtil.CopyEntityValues(factura, albaran);
                albaran.FechaAlbaran = factura.FechaFactura;
                albaran.IdPaisEnvio = idPaisEnvio;

                CalculaAlbaran(albaran);
                
                factura.AlbaranCompraCollection.Add(albaran);

                FacturaCompraService.Instance.Save(factura);

                tr.Complete();
            }

            return factura;
        }

        internal AlbaranCompra CreaNuevoAlbaranCompra(string idProveedor, string idArticulo, decimal? precio, string idMoneda = null)
        {
            // Starts from the service's Add() and copies the supplier's values.
            AlbaranCompra albaran = (AlbaranCompra)Instance.Add();
            EntityUtil.CopyEntityValues(ProveedorService.Instance.GetByIdProveedor(idProveedor), albaran);

            // asignar moneda
            if (!string.IsNullOrEmpty(idMoneda)) {
                albaran.IdMoneda = idMoneda;
            }
            if (string.IsNullOrEmpty(albaran.IdMoneda))
            {
                albaran.IdMoneda = AltrixApp.Context.Config.IdMoneda;
            }

            // Uses the currency's euro rate, or 1 when the currency has none.
            albaran.FactorCambioDivisas = MonedasService.Instance.GetByIdMoneda(albaran.IdMoneda).CambioMonedaEuro.GetValueOrDefault(1);

            // With an article, exactly one line of 1 unit is added; without one, the note has no
            // lines.
            if (!string.IsNullOrEmpty(idArticulo)) {
                LineaAlbaranCompra linea = CreaNuevaLineaAlbaranCompra(albaran, idArticulo, precio, 1.0M);
                albaran.LineaAlbaranCompraCollection.Add(linea);
            }
            return albaran;
        }

        public LineaAlbaranCompra CreaNuevaLineaAlbaranCompra(AlbaranCompra albaran, string idArticulo, decimal unidades)
        {
            return CreaNuevaLineaAlbaranCompra(albaran, idArticulo, null, unidades);
        }

        /// <summary>
        /// Header values are copied, article data is filled for the supplier with "PR", then units
        /// are set. A given price overrides the filled one; null keeps it.
        /// </summary>
        private LineaAlbaranCompra CreaNuevaLineaAlbaranCompra(AlbaranCompra albaran, string idArticulo, decimal? precio, decimal unidades)
        {
            LineaAlbaranCompra linea = (LineaAlbaranCompra)LineaAlbaranCompraService.Instance.Add();
            EntityUtil.CopyEntityValues(albaran, linea);
            linea.IdArticulo = idArticulo;
            ArticulosService.Instance.SetDocumentLineData(linea, idArticulo, albaran.IdProveedor, "PR");

            linea.Unidades = unidades;
            if (precio != null) linea.PrecioCoste = (decimal)precio;

            return linea;
        }

        public void RecalculaTarifa(AlbaranCompra albaran)
        {
            // Every line takes the header's tariff and is repriced and recalculated. The header
            // totals are not recomputed here.
            foreach (LineaAlbaranCompra linea in albaran.LineaAlbaranCompraCollection)
            {
                linea.IdTarifa = albaran.IdTarifa;
                LineaAlbaranCompraService.Instance.CalculaPrecioTarifa(albaran, linea);
                LineaAlbaranCompraService.Instance.CalculaLinea(albaran, linea);
            }
        }

        #endregion

        #region Albaranes asociados a partes de Work Orders

        /// <summary>
        /// Genera la cabecera del albaran de compra para los partes indicados
        /// </summary>
        /// <param name="genInfo"></param>
        /// <returns></returns>
        public AlbaranCompra GenerateDeliveryNoteFromWOReport(GenerarParteAlbaranData genInfo)
        {
            // An empty report list is rejected.
            if (genInfo.Partes.Count == 0)
            {
                throw new Exception("Es necesario para la lista de partes");
            }

            TList<Proveedor> probeedoresGenerico = null;
            // The supplier is the first one sharing the first report's IdSysEmpresa; without a
            // company, or with no match, an exception follows.
            if (genInfo.Partes[0].IdSysEmpresa != null)
            {
                long idSysEmpresa = ((long)genInfo.Partes[0].IdSysEmpresa);
                probeedoresGenerico = (TList<Proveedor>)ProveedorService.Instance.Search("IdSysEmpresa=" + idSysEmpresa.ToString(), null);
            }

            if (probeedoresGenerico == null || probeedoresGenerico.Count == 0)
            {
                throw new Exception("Es necesario indicar el proveedor");
            }

            AlbaranCompra albaran = AppService.Create<AlbaranCompra>();
            EntityUtil.CopyEntityValues(probeedoresGenerico[0], albaran);

            // The supplier's currency is required for the exchange factor.
            if (albaran.IdMoneda == null)
            {
                throw new Exception("El proveedor no tiene definida la moneda");
            }
            Monedas idMoneda = MonedasService.Instance.GetByIdMoneda(albaran.IdMoneda);
            albaran.FactorCambioDivisas = idMoneda.CambioMonedaEuro.GetValueOrDefault(1.0M);

            // The date falls back to today.
            albaran.FechaAlbaran = genInfo.FechaAlbaran.GetValueOrDefault(DateTime.Today);
            albaran.IdAlbaranDelProveedor = genInfo.ReferenciaAlbaran;

            // The header is saved first to get its id; lines are then added and the note saved
            // again, all in the same transaction.
            using (AxTransaction tr = new AxTransaction(albaran))
            {
                Save(albaran);

                InternalGenerateDeliveryNoteLineFromWOReport(albaran, genInfo);

                tr.Complete();
            }

            return albaran;
        }

        /// <summary>
        /// Genera las líneas del albaran de compra a partir de los partes indicados
        /// </summary>
        /// <param name="albaran"></param>
        /// <param name="genInfo"></param>
        public void GenerateDeliveryNoteLineFromWOReport(AlbaranCompra albaran, GenerarParteAlbaranData genInfo)
        {
            // Adds lines from reports to an existing note, which must have a currency.
            if (genInfo.Partes.Count == 0)
            {
                throw new Exception("Es necesario indicar la lista de partes");
            }

            if (albaran.IdMoneda == null)
            {
                throw new Exception("El albaran no tiene definida la moneda");
            }

            // Existing lines are loaded so the final Save keeps them alongside the new ones.
            if (!albaran.LineaAlbaranCompraCollection.IsLoaded)
            {
                albaran.LineaAlbaranCompraCollection = LineaAlbaranCompraService.Instance.GetByIdSysAlbaran(albaran.IdSysAlbaran);
            }

            InternalGenerateDeliveryNoteLineFromWOReport(albaran, genInfo);
        }

        /// <summary>
        /// Genera líneas del albaran de compra a partir de partes.
        /// 
        /// Que genere la linea y actualice los contratos y pedidos.
        /// Que actualice ademas la linea de parte con el IdSysAlbaranCompra.
        /// </summary>
        /// <param name="genInfo"></param>
        private void InternalGenerateDeliveryNoteLineFromWOReport(AlbaranCompra albaran, GenerarParteAlbaranData genInfo)
        {
            // The transaction enlists the note, its lines and its ParteOTM collection.
            using (AxTransaction tr = new AxTransaction(albaran, albaran.LineaAlbaranCompraCollection, albaran.ParteOTMCollection))
            {
                foreach (ParteOTM parteOT in genInfo.Partes)
                {
                    // Reports already linked to a note are skipped, so passing the same reports
                    // again adds no duplicate lines.
                    if (parteOT.IdSysAlbaranCompra == null)
                    {
                        if (!parteOT.LineaParteOTMCollection.IsLoaded)
                        {
                            parteOT.LineaParteOTMCollection = LineaParteOTMService.Instance.GetByIdParteOT(parteOT.IdParteOT);
                        }

                        // The report's lines are turned into note lines. The report is then linked
                        // to the note id and the supplier's reference and saved.
                        ParteOTMService.Instance.AddLineasAlbaran<LineaAlbaranCompra>(parteOT, albaran);
                        parteOT.IdSysAlbaranCompra = albaran.IdSysAlbaran;
                        parteOT.IdOTProveedor = albaran.IdAlbaranDelProveedor;
                        ParteOTMService.Instance.Save(parteOT);
                    }
                }

                // The note is saved at the end through Save, which validates it, recalculates
                // totals and chooses the stock path.
                Save(albaran);

                tr.Complete();
            }
        }


        #endregion

        #endregion

        #region Singleton

        public static AlbaranCompraService Instance
        {
            get
            {
                // Created on first read; later reads return the same object.
                if (instance == null)
                {
                    instance = new AlbaranCompraService();
                }

                return instance;
            }
        }

        #endregion
    }
}
