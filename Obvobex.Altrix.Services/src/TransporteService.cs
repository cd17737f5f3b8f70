/*
 * Keeps transport orders and their lines consistent with stock movements, pallets and containers
 * as orders are saved, deleted, built from wizard data and received. Every save goes through the
 * private Save, which works inside one AxTransaction over the order and its lines. Unless the
 * order's noStock value is true, it removes the order's stock movements; it then updates the
 * container's unloaded flag, clears reception data when a received order is reopened, persists
 * order and lines, and generates movements again. Delete undoes the same side effects before
 * removing lines and order. GenerateFromContainer and GenerateFromImport build orders whose lines
 * are copied from a container's DUA lines, and Recepcion applies received quantities from grid
 * rows before saving the order as received.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.FormMappers;
using Obvobex.Altrix.Services.Properties;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// Overrides Delete and Save of TransporteServiceBase, so callers of either get the stock,
	/// pallet and container handling below instead of a plain persistence call.
	/// </summary>
	[CLSCompliant(true)]
	public class TransporteService : TransporteServiceBase
	{
        #region Singleton Instance
        /// <summary>
        /// Backing field for Instance; stays null until Instance is first read.
        /// </summary>
        private static TransporteService instance = null;
        #endregion

        /// <summary>
        /// Group name passed to Notify.Warn by GenerateFromContainer and GenerateFromImport when a
        /// new order's EstibadoresDestino ends up equal to 1. It is public, static and writable, so
        /// changing it affects every later warning.
        /// </summary>
        public static string UnloadersWarnGroup = "Aviso pendientes contratar descargadores";

        /// <summary>
        /// States of a transport order (Transporte.EstadoTransporte) by the values of <see cref="EstadoTransporte"/>.
        /// </summary>
        public enum ESTADO_OT
        {
            /// <summary>
            /// Values are cast to int wherever they are compared with EstadoTransporte or
            /// OriginalData.EstadoTransporte. Only these two states are tested in this class, and
            /// any other stored value counts as neither.
            /// </summary>
            EN_CURSO = EstadoTransporte.EnCurso,
            RECEPCIONADO = EstadoTransporte.Finalizada
        }
        
        #region Constructors
        public TransporteService() : base() { }
        #endregion

        #region Operations
        /// <summary>
        /// trans.Complete is reached only after every step has run, so an exception in any step
        /// skips it. Always returns true; failures surface as exceptions.
        /// </summary>
        public override bool Delete(Transporte entity)
        {
            using (AxTransaction trans = new AxTransaction(entity))
            {
                EliminaMovimientosStock(entity);
                EliminaPaletsAsociados(entity);
                // Clears the container's Descargado flag whatever the order's state; nothing
                // happens when IdSysDUA or IdSysContenedor is null.
                DescargaContenedor(entity, descargado: false);

                // An empty collection may simply not be loaded yet, so the lines are deep-loaded
                // first; without this, stored lines would never reach
                // LineaTransporteService.Delete. Lines are deleted before the order itself.
                if (entity.LineaTransporteCollection.Count == 0)
                {
                    DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(TList<LineaTransporte>));
                }

                LineaTransporteService.Instance.Delete(entity.LineaTransporteCollection);

                base.Delete(entity);
                trans.Complete();
            }

            return true;
        }

        public override Transporte Save(Transporte entity)
        {
            return Save(entity, (bool)true);
        }

        /// <summary>
        /// Same path as Save, but Validate is skipped, so dirty lines are neither checked nor given
        /// a freshly loaded article.
        /// </summary>
        public Transporte SaveWithoutValidation(Transporte entity)
        {
            return Save(entity, (bool)false);
        }

        /// <summary>
        /// Step order matters: old movements are removed and the container flag and reception
        /// fields are updated before the order is persisted, so those entity changes are saved with
        /// it, while new movements are generated only after the lines are saved. The default for
        /// validate is not relied on here, because Save(entity) binds to the public override.
        /// </summary>
        private Transporte Save(Transporte entity, bool validate = true)
        {
            // Lines must be present both for validation and for the transaction that covers them,
            // so an unloaded collection is replaced with the stored lines.
            if (!entity.LineaTransporteCollection.IsLoaded)
            {
                entity.LineaTransporteCollection = LineaTransporteService.Instance.GetByIdTransporte(entity.IdTransporte);
            }

            if (validate == true)
            {
                Validate(entity);
            }

            // A null result for noStock counts as false, which means stock movements are deleted
            // and generated again.
            bool? noStock = (bool?)EntityUtil.GetAnyPropertyValue(entity, "noStock");

            if (noStock == null)
            {
                noStock = false;
            }

            using (AxTransaction trans = new AxTransaction(entity, entity.LineaTransporteCollection))
            {
                if (noStock == false)
                {
                    EliminaMovimientosStock(entity);
                }

                DescargaContenedor(entity);

                // New orders have no stored state to compare with, so reception data is reset only
                // for existing ones.
                if (entity.IsNew == false)
                {
                    ActualizaRecepcion(entity);
                }

                // DeepSave persists the order together with its lines; when no line is dirty, only
                // the order itself is saved.
                if (entity.LineaTransporteCollection.IsDirty == true)
                {
                    DeepSave(entity, DeepSaveType.IncludeChildren, typeof(TList<LineaTransporte>));
                }
                else
                {
                    base.Save(entity);
                }

                // Genera el movimiento de stock de la OT recepcionada
                if (noStock == false)
                {
                    GeneraMovimientoStock(entity);
                }

                trans.Complete();
            }

            return entity;
        }

        /// <summary>
        /// Runs only when the state changed and the stored state was RECEPCIONADO. Example: an
        /// order stored as RECEPCIONADO and saved as EN_CURSO has its unloading fields nulled and
        /// its pallets deleted. Changes into RECEPCIONADO, or between any other states, leave the
        /// order as it is.
        /// </summary>
        private void ActualizaRecepcion(Transporte entity)
        {
            if (entity.IsPropertyChanged(TransporteColumn.EstadoTransporte) == true)
            {
                if (entity.OriginalData.EstadoTransporte == (int)TransporteService.ESTADO_OT.RECEPCIONADO)
                {
                    // Si un transporte recepcionado es descompletado
                    // Eliminar los datos relacionados con la recepción
                    entity.IdResponsableDescarga = null;
                    entity.MuelleDescarga = null;
                    entity.IdAlbaran = null;
                    entity.HoraLlegadaVehiculo = null;
                    entity.FechaHoraDescarga = null;

                    // Real quantities fall back to the planned Unidades and Bultos rather than to
                    // null.
                    foreach (LineaTransporte linea in entity.LineaTransporteCollection)
                    {
                        linea.UnidadesReal = linea.Unidades;
                        linea.BultosReal = linea.Bultos;
                    }

                    EliminaPaletsAsociados(entity);
                }
            }
        }

        /// <summary>
        /// Pallets are found by the order's DocType and IdDocument, not by IdTransporte. A null
        /// order is ignored.
        /// </summary>
        public void EliminaPaletsAsociados(Transporte entity)
        {
            if (entity == null)
            {
                return;
            }
            
            PaletService.Instance.DeleteByDocument(entity.DocType, entity.IdDocument);
        }

        /// <summary>
        /// Deletes movements whose origin is OrdenTransporte and whose document is this
        /// IdTransporte. It checks the stored state, not the edited one: an order stored as
        /// EN_CURSO is skipped, matching GeneraMovimientoStock, which generates nothing for that
        /// state. New orders are skipped as well.
        /// </summary>
        public void EliminaMovimientosStock(Transporte transporte)
        {
            if (transporte == null
                || transporte.IsNew == true)
            {
                return;
            }

            if (transporte.OriginalData.EstadoTransporte == (int)ESTADO_OT.EN_CURSO)
            {
                return;
            }

            MovimientoStockService movService = new MovimientoStockService();
            movService.DeleteByDocument((int)OrigenMovimiento.OrdenTransporte, transporte.IdTransporte);
        }

        /// <summary>
        /// Uses the current state after saving and hands each line to LineaTransporteService.
        /// Example: an order saved as RECEPCIONADO with three lines makes three
        /// GeneraMovimientoStock calls; one saved as EN_CURSO makes none.
        /// </summary>
        private void GeneraMovimientoStock(Transporte transporte)
        {
            if (transporte == null
                || transporte.EstadoTransporte == (int)ESTADO_OT.EN_CURSO)
            {
                return;
            }

            TList<LineaTransporte> lines = transporte.LineaTransporteCollection;
            if (!lines.IsLoaded)
            {
                lines = LineaTransporteService.Instance.GetByIdTransporte(transporte.IdTransporte);
            }

            foreach (LineaTransporte entityLine in lines)
            {
                LineaTransporteService.Instance.GeneraMovimientoStock(transporte, entityLine);
            }
        }

        /// <summary>
        /// Overload chain: the two-argument form passes a null warehouse and discards the result.
        /// The three-argument form passes a null lot plus two field mappings read from the DUA
        /// line. The four-argument form passes the given lot and no mappings.
        /// </summary>
        private void AddLinesFromContainer(Contenedor contenedor, Transporte transporte)
        {
            AddLinesFromContainer(contenedor, transporte, null);
        }

        private bool AddLinesFromContainer(Contenedor contenedor, Transporte transporte, int? idSysAlmacenDestino)
        {
            return AddLinesFromContainer(contenedor, transporte, idSysAlmacenDestino, null, new string[] { "IdSysAlmacenDestino=IdSysAlmacen", "IdLote=IdLoteDestino" });
        }

        private bool AddLinesFromContainer(Contenedor contenedor, Transporte transporte, int? idSysAlmacenDestino, string idLoteDestino)
        {
            return AddLinesFromContainer(contenedor, transporte, idSysAlmacenDestino, idLoteDestino, null);
        }

        /// <summary>
        /// Adds one new transport line per DUA line of the container. Values are filled from the
        /// order, then from the DUA line, then from the explicit warehouse and lot, then from any
        /// mapped fields, so later steps overwrite earlier ones. Returns false once any new line
        /// has Paletizado equal to false, and true otherwise, including when the container has no
        /// DUA lines.
        /// </summary>
        private bool AddLinesFromContainer(Contenedor contenedor, Transporte transporte, int? idSysAlmacenDestino, string idLoteDestino, string[] lineaDUAFields)
        {
            bool withoutPallet = true;

            // The DUA lines drive the loop, and the container lines are used only to look up
            // palletization.
            if (!contenedor.LineaDUACollection.IsLoaded)
            {
                contenedor.LineaDUACollection = LineaDUAService.Instance.GetByIdSysContenedor(contenedor.IdSysContenedor);
            }
            if (!contenedor.LineaContenedorCollection.IsLoaded)
            {
                contenedor.LineaContenedorCollection = LineaContenedorService.Instance.GetByIdSysContenedor(contenedor.IdSysContenedor);
            }
            
            foreach (LineaDUA lineaDUA in contenedor.LineaDUACollection)
            {
                LineaTransporte newLine = AppService.Create<LineaTransporte>();
                EntityUtil.CopyEntityValues(transporte, newLine);
                EntityUtil.CopyEntityValues(lineaDUA, newLine);
                // The article is fetched only when the DUA line has none attached. It is then kept
                // on the DUA line and supplies the description.
                if (lineaDUA.IdArticuloSource == null)
                {
                    lineaDUA.IdArticuloSource = ArticulosService.Instance.GetByIdArticulo(lineaDUA.IdArticulo);
                }
                newLine.DescripcionArticulo = lineaDUA.IdArticuloSource.DescripcionArticulo;
                newLine.IdSysAlmacenDestino = idSysAlmacenDestino;
                newLine.IdLoteDestino = idLoteDestino;

                // Mapped fields are copied after the explicit assignments, so any field they write
                // replaces what was just set from the arguments.
                if (lineaDUAFields != null)
                {
                    EntityUtil.CopyEntityValues(lineaDUA, newLine, lineaDUAFields);
                }

                // Picks container lines with the same article and unit count. For example, article
                // A1 with 10 units filters on the article column equal to 'A1' and the units
                // column equal to 10. Palletization is copied only when exactly one line matches;
                // with zero or several matches, the new line keeps whatever the copies gave it.
                contenedor.LineaContenedorCollection.Filter = LineaContenedorColumn.IdArticulo + "='" + lineaDUA.IdArticulo + "'"
                                                              + " AND "
                                                              + LineaContenedorColumn.Unidades + "=" + lineaDUA.Unidades;

                if (contenedor.LineaContenedorCollection.Count == 1)
                {
                    newLine.Paletizado = contenedor.LineaContenedorCollection[0].Paletizado;
                }

                // Once it is false, withoutPallet stays false for the rest of the loop.
                if (withoutPallet == true
                    && newLine.Paletizado == false)
                {
                    withoutPallet = false;
                }

                transporte.LineaTransporteCollection.Add(newLine);
            }

            return withoutPallet;
        }
        
        /// <summary>
        /// Builds an unsaved order for the single container chosen in the wizard; the caller must
        /// save it. The load time is taken from FechaOrden and the unload time is cleared.
        /// EstibadoresDestino becomes EstiDescargBruto.Not when some line is not palletized and 0
        /// otherwise, and a warning is sent only when the value equals 1. Throws when no container
        /// was given.
        /// </summary>
        public Transporte GenerateFromContainer(CreaOTContenedorItemWizardData creaOTData)
        {
            if (creaOTData.Contenedor == null)
            {
                throw new Exception(Resources.exc_ContainerNotInformed);
            }

            Transporte transporte = AppService.Create<Transporte>();
            
            EntityUtil.CopyEntityValues(creaOTData, transporte);

            transporte.FechaHoraCarga = transporte.FechaOrden;
            transporte.FechaHoraDescarga = null;
            
            // The four-argument overload maps no DUA fields, so the wizard's warehouse and lot
            // apply to every line.
            if (AddLinesFromContainer(creaOTData.Contenedor, transporte, creaOTData.IdSysAlmacenDestino, creaOTData.IdLoteDestino) == false)
                transporte.EstibadoresDestino = (short) EstiDescargBruto.Not;
            else
                transporte.EstibadoresDestino = 0;

            if (transporte.EstibadoresDestino == 1) 
                Notify.Warn(UnloadersWarnGroup, Resources.msg_s_WarnPendingUnloaders_Container_Subject, string.Format(Resources.msg_s_WarnPendingUnloaders_Arg1, transporte.IdTransporte));

            RefreshDomicilioValues(transporte);

            return transporte;
        }

        /// <summary>
        /// Each descarga entry yields its own order, which Save validates and persists right after
        /// it is built; an exception stops the loop at that entry.
        /// </summary>
        public void GenerateFromImport(CreaOTImportacionWizardData creaOTData)
        {
            foreach (CreaOTImportacionWizardDataDescarga descarga in creaOTData.ListaDescarga)
            {
                Transporte transporte = GenerateFromImport(creaOTData, descarga);
                Save(transporte);
            }
        }

        /// <summary>
        /// Builds one unsaved order for a descarga entry. The wizard's EstibadoresDestino is used
        /// when set; otherwise the order keeps what the copy from creaOTData left. That value is
        /// switched to EstiDescargBruto.Not only when the container has a non-palletized line and
        /// the value equals EstiDescargBruto.No. Lines are added only when the named container
        /// exists, and the warning check runs only when a container id was given.
        /// </summary>
        public Transporte GenerateFromImport(CreaOTImportacionWizardData creaOTData, CreaOTImportacionWizardDataDescarga descarga)
        {
            Transporte transporte = AppService.Create<Transporte>();
            EntityUtil.CopyEntityValues(creaOTData, transporte);

            transporte.FechaHoraCargaEstimada = transporte.FechaHoraCarga;
            transporte.FechaHoraDescargaEstimada = descarga.FechaHoraDescargaEstimada;
            transporte.FechaHoraDescarga = null;
            transporte.IdSysContenedor = descarga.IdSysContenedor;

            if (creaOTData.EstibadoresDestino != null)
            {
                transporte.EstibadoresDestino = (short)creaOTData.EstibadoresDestino;
            }

            RefreshDomicilioValues(transporte);

            if (descarga.IdSysContenedor != null)
            {
                Contenedor contenedor = ContenedorService.Instance.GetByIdSysContenedor((long)descarga.IdSysContenedor);
                if (contenedor != null)
                {
                    // The three-argument overload sets the wizard's warehouse with no lot, then
                    // applies the DUA field mappings.
                    if (AddLinesFromContainer(contenedor, transporte, creaOTData.IdSysAlmacenDestino) == false
                        && transporte.EstibadoresDestino == (int)EstiDescargBruto.No)
                    {

                        if (creaOTData.EstibadoresDestino == null)
                            transporte.EstibadoresDestino = (short) EstiDescargBruto.Not;
                    }
                }

                if (transporte.EstibadoresDestino == 1) 
                    Notify.Warn(UnloadersWarnGroup, Resources.msg_s_WarnPendingUnloaders_Import_Subject, string.Format(Resources.msg_s_WarnPendingUnloaders_Arg1, transporte.IdTransporte));
            }

            return transporte;
        }

        /// <summary>
        /// Attaches the loaded addresses as sources and copies their fields onto the order. Origin
        /// fields keep their names, while destination fields go to the Envio fields; for example,
        /// the destination's Direccion goes to DireccionEnvio. A null id leaves the matching fields
        /// untouched.
        /// </summary>
        private void RefreshDomicilioValues(Transporte transporte)
        {
            if (transporte.IdDomicilioOrigen != null)
            {
                transporte.IdDomicilioOrigenSource = DomiciliosService.Instance.GetByIdDomicilio((int)transporte.IdDomicilioOrigen);
                EntityUtil.CopyEntityValues(transporte.IdDomicilioOrigenSource, transporte, new string[]
                                                                           {
                                                                               "Direccion",
                                                                               "CodigoPostal",
                                                                               "Municipio",
                                                                               "Provincia",
                                                                               "IdPais",
                                                                           });
            }

            if (transporte.IdDomicilioDestino != null)
            {
                transporte.IdDomicilioDestinoSource = DomiciliosService.Instance.GetByIdDomicilio((int)transporte.IdDomicilioDestino);
                EntityUtil.CopyEntityValues(transporte.IdDomicilioDestinoSource, transporte, new string[]
                                                                           {
                                                                               "Direccion=DireccionEnvio",
                                                                               "CodigoPostal=CodigoPostalEnvio",
                                                                               "Municipio=MunicipioEnvio",
                                                                               "Provincia=ProvinciaEnvio",
                                                                               "IdPais=IdPaisEnvio"
                                                                           });
            }
        }

        /// <summary>
        /// Changes the container flag only when an existing order moves into or out of
        /// RECEPCIONADO, or a new order is created already RECEPCIONADO. The flag becomes true
        /// exactly when the order is now RECEPCIONADO. Example: stored RECEPCIONADO and saved
        /// EN_CURSO gives false; stored EN_CURSO and saved EN_CURSO changes nothing.
        /// </summary>
        private void DescargaContenedor(Transporte entity)
        {
            if ((entity.IsNew == false
                 && entity.OriginalData.EstadoTransporte != entity.EstadoTransporte
                 && (entity.OriginalData.EstadoTransporte == (int)ESTADO_OT.RECEPCIONADO
                     || entity.EstadoTransporte == (int)ESTADO_OT.RECEPCIONADO))
                || (entity.IsNew == true
                    && entity.EstadoTransporte == (int)ESTADO_OT.RECEPCIONADO))
            {
                DescargaContenedor(entity, entity.EstadoTransporte == (int)ESTADO_OT.RECEPCIONADO);
            }
        }

        /// <summary>
        /// Both IdSysDUA and IdSysContenedor are required; without them, or when no container is
        /// found, nothing is written. It is called while the caller's AxTransaction is open.
        /// </summary>
        private void DescargaContenedor(Transporte entity, bool descargado)
        {
            if (entity.IdSysDUA == null
                || entity.IdSysContenedor == null)
            {
                return;
            }

            ContenedorService service = new ContenedorService();
            Contenedor contenedor = service.GetByIdSysContenedor((long)entity.IdSysContenedor);

            if (contenedor == null)
            {
                return;
            }

            contenedor.Descargado = descargado;

            service.Save(contenedor);
        }

        /// <summary>
        /// A null order passes without error. Only dirty lines are checked, and the first invalid
        /// line throws its Error text, so later lines are not examined.
        /// </summary>
        public void Validate(Transporte transporte)
        {
            if (transporte == null)
            {
                return;
            }
            ValidateLines(transporte);
        }

        private void ValidateLines(Transporte transporte)
        {
            if (transporte == null)
            {
                return;
            }

            foreach (LineaTransporte line in transporte.LineaTransporteCollection)
            {
                if (line.IsDirty == true)
                {
                    // The article is loaded again before line.Validate, so validation sees the
                    // current article for the line's IdArticulo.
                    line.IdArticuloSource = ArticulosService.Instance.GetByIdArticulo(line.IdArticulo);
                    line.Validate();
                    if (!line.IsValid)
                    {
                        throw new Exception(line.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Each item of lineas must be a DataRowView. A row with a quantity updates or adds a line,
        /// and a row with zero removes an existing line from the collection. Throws when every
        /// quantity is zero, when a lot-tracked item has a quantity but no destination lot, or when
        /// no line remains.
        /// </summary>
        public Transporte Recepcion(Transporte transporte, IList lineas)
        {
            if (transporte == null
                || lineas == null)
            {
                throw new Exception(Resources.exc_InvalidArguments);
            }

            decimal cantidadRecibida = 0;
            long? idLinea;
            string idLoteDestino;
            bool tratamientoLote;
            bool recepcionCero = true;

            foreach (DataRowView row in lineas)
            {
                tratamientoLote = bool.Parse(row["TratamientoLote"].ToString());
                // Missing values fall back to defaults: the quantity to 0, the line id to 0 and
                // the lot to null.
                cantidadRecibida = (row["CantidadRecibida"] == DBNull.Value
                                        ? 0
                                        : (decimal)row["CantidadRecibida"]);
                idLinea = (row["IdLineaTransporte"] == DBNull.Value
                                        ? 0
                                        : (long)row["IdLineaTransporte"]);
                idLoteDestino = (row["IdLoteDestino"] == DBNull.Value
                                        ? null
                                        : (string)row["IdLoteDestino"]);

                if (tratamientoLote
                    && cantidadRecibida != 0
                    && String.IsNullOrEmpty(idLoteDestino))
                {
                    throw new Exception(String.Format(Resources.exc_LotMustBeInformed_Arg1, row["IdArticulo"], idLoteDestino));
                }

                // Stays true only while every row so far has a zero quantity. For example,
                // quantities 0, 5, 0 turn it false at the second row, and it then stays false.
                if (recepcionCero == true)
                {
                    recepcionCero = (cantidadRecibida == 0);
                }
                LineaTransporte line = null;

                if (idLinea != null)
                {
                    line = transporte.LineaTransporteCollection.Find(match => match.IdLineaTransporte == idLinea);
                }

                if (cantidadRecibida != 0)
                {
                    // A row with no matching line becomes a new line built from the row's values.
                    if (line == null)
                    {
                        line = GetLineFromDataRowViewValues(transporte, row);
                        transporte.LineaTransporteCollection.Add(line);
                    }

                    line.UnidadesReal = cantidadRecibida;
                    line.IdLoteDestino = idLoteDestino;
                    int bultos;
                    // Received packages are parsed from the row's text; empty or non-numeric text
                    // gives null.
                    line.BultosReal = (int.TryParse((row["BultosRecibidos"].ToString()), out bultos) ? bultos : (int?) null);
                    line.IdSysAlmacenDestino = (row["IdSysAlmacenDestino"] != DBNull.Value) ? (int?) row["IdSysAlmacenDestino"] : (int?) null;
                }
                else if (line != null)
                {
                    // With a zero quantity, an existing line is only removed from the collection.
                    transporte.LineaTransporteCollection.Remove(line);
                }
            }

            if (recepcionCero == true)
            {
                throw new Exception(Resources.exc_SalesOrderRecep_AllItemQtyZero);
            }

            if (transporte.LineaTransporteCollection.Count > 0)
            {
                // Example: for an order stored as EN_CURSO, Save deletes no movements, marks the
                // container as unloaded and then generates movements for every line, unless
                // noStock is set.
                transporte.EstadoTransporte = (int)TransporteService.ESTADO_OT.RECEPCIONADO;

                // If saving fails, every line still marked IsNew, including those added above, is
                // removed and the exception is rethrown. Lines removed or changed above are not
                // restored.
                try
                {
                    Save(transporte);
                }
                catch
                {
                    for (int i = 0; i < transporte.LineaTransporteCollection.Count; i++)
                    {
                        if (transporte.LineaTransporteCollection[i].IsNew == true)
                        {
                            // The i-- compensates for RemoveAt moving the next line into index i,
                            // so no line is skipped.
                            transporte.LineaTransporteCollection.RemoveAt(i--);
                        }
                    }

                    throw;
                }
            }
            else
            {
                throw new Exception(String.Format(Resources.exc_NotSelected_Arg1, Resources.msg_n_Item));
            }

            return transporte;
        }

        /// <summary>
        /// Copies the order's values, then the row's values, then sets five fields explicitly so
        /// that DBNull becomes null, or 0 for Unidades. The caller then sets the received values.
        /// </summary>
        private LineaTransporte GetLineFromDataRowViewValues(Transporte transporte, DataRowView row)
        {
            LineaTransporte line = AppService.Create<LineaTransporte>();
            EntityUtil.CopyEntityValues(transporte, line);
            EntityUtil.CopyEntityValues(row, line);

            line.IdArticulo = (row["IdArticulo"] == DBNull.Value) ? null : row["IdArticulo"].ToString();
            line.Unidades = row["Unidades"] == DBNull.Value ? 0 : (decimal)row["Unidades"];
            line.IdUnidadBase = (row["IdUnidadBase"] == DBNull.Value) ? null : row["IdUnidadBase"].ToString();
            line.IdLote = (row["IdLote"] == DBNull.Value) ? null : row["IdLote"].ToString();
            line.IdSysAlmacen = (row["IdSysAlmacen"] != DBNull.Value) ? (int?) row["IdSysAlmacen"] : null;

            return line;
        }

        #endregion Operations

        #region Properties
        /// <summary>
        /// The instance is created on first read and reused afterwards; the public constructor
        /// still allows separate instances.
        /// </summary>
        public static TransporteService Instance
        {
            get
            {
                if (TransporteService.instance == null)
                    TransporteService.instance = new TransporteService();
                return TransporteService.instance;
            }
        }
        #endregion
    }
}
