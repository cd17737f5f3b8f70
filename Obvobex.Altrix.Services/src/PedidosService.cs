/*
 * Handles the order lifecycle: checks, recalculates and saves orders with their child collections,
 * deletes and cancels them, builds new orders from contract data, refreshes orders touched by
 * delivery notes, and runs several order queries. Save runs its steps in a fixed order: Validate,
 * then CalculaPedido, then ValidateAuthorization, then SetRPA, then DeepSave, the contract update
 * and the packs, all inside one AxTransaction. Delete and Cancel both remove delegation items for
 * the order and its lines and clear each line's validated production-centre flag. GenerateOrder
 * fills processData.Pedido before AddLinesFromContractToOrder reads it. A single shared instance
 * is created lazily through Instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.ProcessDataObjects;
using Obvobex.Altrix.Services.App_Code.Utilities;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Order service that overrides the base Delete, Save and Cancel and adds the order
    /// calculations, validations and queries.
    /// </summary>
    [CLSCompliant(true)]
    public class PedidosService : PedidosServiceBase
    {
        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        static PedidosService instance;

        public PedidosService() : base() { }

        /// <summary>
        /// Throws for served or partially served orders, so only other states reach the deletion;
        /// every other outcome either returns true or throws.
        /// </summary>
        public override bool Delete(Pedidos entity)
        {
            //Comprobacion del estado del pedido
            if (entity.EstadoPedido == (int)EstadoPedido.Servido)
                throw new Exception(Properties.Resources.exc_CantRemoveServedOrder);
            else if (entity.EstadoPedido == (int)EstadoPedido.ParcialmenteServido)
                throw new Exception(Properties.Resources.exc_CantRemovePartiallyServedOrder);

            //Borrado            
            using (AxTransaction tr = new AxTransaction(entity))
            {
                // Antes de borrar el pedido, cargamos las líneas, para poder reaccionar a su borrado
                // en _Pedidos_AfterFullDelete
                if (!entity.LineasPedidosCollection.IsLoaded)
                    DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(TList<LineasPedidos>));

                // Borrado FULL, estamos borrando datos
                FullDelete(entity.IdSysPedido, entity.IdDocument);

                //Borrado Scripting
                ScriptManager.Execute(@"_Pedidos_AfterFullDelete", new CommandEventArgs() { CurrentEntity = entity });

                //Borrado de itemsdelegacion
                ItemsDelegacionService.Instance.Delete((int)Tabla.Pedido, entity.IdSysPedido.ToString());
                // These lines were loaded before FullDelete, so they are still in memory here even
                // though their rows are gone.
                foreach (LineasPedidos line in entity.LineasPedidosCollection)
                {
                    // Each line is cleared under its own IdTabla, while the header above uses the
                    // fixed order table code.
                    ItemsDelegacionService.Instance.Delete(line.IdTabla, line.IdLineaPedido.ToString());

                    // Actualizamos el ccp validado de esa línea de pedido
                    EntityUtil.SetAnyPropertyValue(line, "CentroProductivoLineaValidado", false, true);
                }

                // Runs after every deletion step and still inside the transaction, so an exception
                // here skips Complete like any earlier failure.
                ContratosService.Instance.UpdateContract(entity);

                // Complete is the last step; an exception in any earlier step leaves the block
                // without reaching it.
                tr.Complete();
            }

            // Failures never produce false; they surface as exceptions.
            return true;
        }

        /// <summary>
        /// The pre-save steps depend on their order: Validate loads the lines and fills their data
        /// before CalculaPedido totals them, and CalculaPedido sets EstadoPedido, which
        /// ValidateAuthorization reads to skip served orders.
        /// </summary>
        public override Pedidos Save(Pedidos entity)
        {
            //Validación de IdContrato en las líneas superior
            Validate(entity);

            //Cálculo automático de los totales del pedido
            CalculaPedido(entity);

            //Fecha y responsable de autorización del pedido
            ValidateAuthorization(entity);

            //Revisa y asigna aviso RPA
            SetRPA(entity);

            // When any step below throws, the catch restores the stamp taken at the start of the
            // block and rethrows.
            try
            {
                //Grabado
                using (AxTransaction tr = new AxTransaction(entity, new IList[] { entity.LineasPedidosCollection }))
                {
                    // Records the stamp from before saving so the catch block can put it back if
                    // DeepSave or any later step fails.
                    entity.IdSysStampOriginal = entity.IdSysStamp;

                    // Only these five child collection types are deep-saved with the header; other
                    // children of the order are not written by this call.
                    this.DeepSave(entity, DeepSaveType.IncludeChildren,
                        typeof(TList<LineasPedidos>),
                        typeof(TList<LoteLineaPedido>),
                        typeof(TList<PackMedicadoLineasPedidos>),
                        typeof(TList<GPReceta>),
                        typeof(TList<GPPremezclaReceta>));

                    //Actualiza los contratos cuando el pedido ya está guardado en la base de datos
                    ContratosService.Instance.UpdateContract(entity);

                    // Guardamos los packs del pedido
                    foreach (LineasPedidos lp in entity.LineasPedidosCollection)
                    {
                        // Packs are saved one line at a time, after the order and its lines have
                        // been written and the contract updated.
                        PackService.Instance.Save(lp.PackCollection);
                    }

                    // Reached only when the save, the contract update and every pack save
                    // succeeded.
                    tr.Complete();
                }
                // Returns the same instance that was passed in, now saved.
                return entity;
            }
            catch (Exception)
            {
                //Error al actualizar el pedido. Revertimos los cambios realizados en su IdSysStamp
                entity.IdSysStamp = entity.IdSysStampOriginal;
                // A bare throw keeps the original exception and stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// Extra cleanup runs only for new orders; existing orders and any other object go straight
        /// to the base Cancel.
        /// </summary>
        public override void Cancel(object entity) {

            // Null when the object is not an order, but it is only used inside the branch that has
            // already checked the type.
            Pedidos pedido = entity as Pedidos;

            if (entity is Pedidos && ((Pedidos)entity).IsNew) {
                // Representatives and commission agents attached to the new order are removed by
                // its IdSysPedido under the order table code.
                RepresentanteDocumentoService.Instance.Delete((int)Tabla.Pedido, (entity as Pedidos).IdSysPedido.ToString());
                ComisionistaService.Instance.Delete((int)Tabla.Pedido, (entity as Pedidos).IdSysPedido.ToString());

                bool val = SeriesService.Instance.RecoverValue(pedido.IdSeriePedidos, pedido.IdPedido);

                //Borrado de itemsdelegacion
                ItemsDelegacionService.Instance.Delete(pedido.IdTabla, pedido.IdSysPedido.ToString());

                // Lines not yet loaded are read from storage by IdSysPedido, so their delegation
                // items and flags are still cleared.
                if (pedido.LineasPedidosCollection != null) {
                    if (!pedido.LineasPedidosCollection.IsLoaded)
                        pedido.LineasPedidosCollection = LineasPedidosService.Instance.GetByIdSysPedido(pedido.IdSysPedido);

                    foreach (LineasPedidos line in pedido.LineasPedidosCollection) 
                    {
                        // Same per-line cleanup as in Delete: delegation items under the line's
                        // own IdTabla, then the validated flag set to false.
                        ItemsDelegacionService.Instance.Delete(line.IdTabla, line.IdLineaPedido.ToString());

                        // Actualizamos el ccp validado de esa línea de pedido
                        EntityUtil.SetAnyPropertyValue(line, "CentroProductivoLineaValidado", false, true);
                    }
                }
            }
            // Runs for every object, after the cleanup for new orders.
            base.Cancel(entity);
        }

        /// <summary>
        /// Uses a two-day offset from the load date and no forcing.
        /// </summary>
        public void SetRPA(Pedidos entity) {
            SetRPA(entity, 2);
        }
        /// <summary>
        /// Passes force as false, so the DUA date is only recomputed when one of the change
        /// conditions in the full overload holds.
        /// </summary>
        public void SetRPA(Pedidos entity, int dias) {
            SetRPA(entity, dias, false);
        }

        /// <summary>
        /// For orders subject to RPA export, FechaDUA becomes FechaCarga plus dias when forced, or
        /// for a new order with a load date and no DUA date, or when SujetoRPAExport changed from
        /// its original value, or when FechaCarga changed but IdRPA did not. With a load date on
        /// the 10th and dias 2, FechaDUA is the 12th. With force true, FechaCarga must have a
        /// value, because the cast of a null DateTime? throws.
        /// </summary>
        public void SetRPA(Pedidos entity, int dias, bool force) {
            if (entity.SujetoRPAExport == 1) {
                //Cálculo de fecha dua
                if (force || ((entity.IsNew && !entity.FechaDUA.HasValue && entity.FechaCarga.HasValue) || (!entity.IsNew && entity.IsPropertyChanged(PedidosColumn.SujetoRPAExport) && entity.OriginalData.SujetoRPAExport != entity.SujetoRPAExport && entity.FechaCarga.HasValue) || (!entity.IsNew && !entity.IsPropertyChanged(PedidosColumn.IdRPA) && entity.IsPropertyChanged(PedidosColumn.FechaCarga) && entity.FechaCarga.HasValue)))
                    entity.FechaDUA = ((DateTime)entity.FechaCarga).AddDays(dias);

                //Cálculo del aviso RPA
                if (entity.IsNew || entity.IsPropertyChanged(PedidosColumn.IdRPA)) {
                    // The RPA notice is recomputed only for new orders or when IdRPA itself
                    // changed, so a changed load date on an existing order updates FechaDUA but
                    // keeps its IdRPA.
                    if (!entity.FechaDUA.HasValue)
                        entity.IdRPA = null;
                    else {
                        // Active notices valid on the DUA date; the list order decides which
                        // notice is picked below.
                        TList<RPA> rpaLines = RPAService.Instance.GetAllActivoByFecha((DateTime)entity.FechaDUA);
                        // A current IdRPA that is still among the active notices for that date is
                        // kept, and the method returns early.
                        if(rpaLines.Count > 0 && entity.IdRPA != null && rpaLines.Find("IdRPA", (long)entity.IdRPA) != null)
                            return;
                        // Otherwise the first active notice is taken, or null when none is active
                        // on that date.
                        entity.IdRPA = rpaLines.Count > 0 ? (long?)rpaLines[0].IdRPA : null;
                    }
                }
            }
            else {
                // Orders not subject to RPA export always leave with both the DUA date and the
                // notice cleared.
                entity.FechaDUA = null;
                entity.IdRPA = null;
            }
        }

        /// <summary>
        /// A null order passes silently; the customer checks run before the line checks, so a
        /// blocked customer stops the save before any line is loaded.
        /// </summary>
        public void Validate(Pedidos pedido) {
            if(pedido == null)
                return;

            ValidateCustomer(pedido);
            ValidateLines(pedido);
        }

        /// <summary>
        /// The cached customer is reloaded when it is missing or belongs to a different IdCliente,
        /// so a changed customer code is checked against its own record.
        /// </summary>
        private void ValidateCustomer(Pedidos pedido) {
            //Revisamos si el cliente es bloqueado
            if (pedido.IdClienteSource == null || pedido.IdClienteSource.IdCliente != pedido.IdCliente)
                pedido.IdClienteSource = new ClientesService().GetByIdCliente(pedido.IdCliente);

            // An unknown customer, for which the lookup gives null, passes this check; only a
            // customer flagged as blocked throws.
            if (pedido.IdClienteSource != null && pedido.IdClienteSource.Bloqueado)
                throw new Exception(String.Format(Properties.Resources.exc_CantChangeOrder_ThirdLocked_Arg1, Properties.Resources.msg_n_Client));
            // The destination client is looked up on every call, and it is checked only when a
            // code is set.
            if (!String.IsNullOrEmpty(pedido.IdClienteDestino)) {
                Clientes destino = new ClientesService().GetByIdCliente(pedido.IdClienteDestino);
                if (destino != null && destino.Bloqueado)
                    throw new Exception(String.Format(Properties.Resources.exc_CantChangeContract_ThirdLocked_Arg1, Properties.Resources.msg_n_ClientDestination));
            }
        }

        /// <summary>
        /// Copies warehouse and order number data from the header to the lines, then reloads and
        /// validates every changed line.
        /// </summary>
        private void ValidateLines(Pedidos pedido) {
            if(pedido == null)
                return;

            // Lines are loaded first so that the copy and validation loop below sees all of them.
            if(!pedido.LineasPedidosCollection.IsLoaded)
                DeepLoad(pedido, false, DeepLoadType.IncludeChildren, typeof(TList<LineasPedidos>));

            // One contract-line service serves the whole loop.
            LineasContratosService lcserv = new LineasContratosService();
            foreach (LineasPedidos linea in pedido.LineasPedidosCollection) {
                //Almacén
                if(pedido.IdSysAlmacen != null)
                    linea.IdSysAlmacen = pedido.IdSysAlmacen;

                // The destination warehouse is always overwritten, even with null, while the
                // source warehouse above is only copied when the header has one.
                linea.IdSysAlmacenDestino = pedido.IdSysAlmacenDestino;
                
                // Only changed lines get fresh article and contract-line data and are validated;
                // unchanged lines skip those lookups.
                if (linea.IsDirty) {
                    //Carga de líneas
                    linea.IdPedido = pedido.IdPedido;
                    linea.EjercicioPedido = pedido.EjercicioPedido;
                    // Reloads the article on each changed line so its validation sees current
                    // article data.
                    linea.IdArticuloSource = new ArticulosService().GetByIdArticulo(linea.IdArticulo);
                     
                    if(linea.IdLineaContrato != null)
                        linea.IdLineaContratoSource = lcserv.GetByIdLineaContrato((long)linea.IdLineaContrato);

                    //Validación general
                    linea.Validate();
                    // The first invalid line aborts the save with that line's error text, before
                    // any totals are calculated.
                    if (!linea.IsValid)
                        throw new Exception(linea.Error);
                }
            }
        }

        /// <summary>
        /// Served orders are left untouched. For an existing order whose authorization state
        /// changed, the date and the responsible employee are stamped only when the new state is
        /// Autorizado, and the method returns either way. Otherwise only orders pending
        /// authorization continue, to have both fields cleared and the script run.
        /// </summary>
        public void ValidateAuthorization(Pedidos entity) {
            if (entity.EstadoPedido == (int)EstadoPedido.Servido)                              
                return;

            if (!entity.IsNew && entity.IsPropertyChanged(PedidosColumn.EstadoAutorizacion))
            {
                if (entity.EstadoAutorizacion == (int)EstadoAutorizacion.Autorizado) {
                    entity.FechaAutorizacion = DateTime.Now;
                    // Takes the first employee linked to the current user, so that user needs at
                    // least one employee record or indexing the empty result throws.
                    entity.IdResponsableAutorizacion = EmpleadosService.Instance.GetByIdUsuario(AltrixContext.Current.IdUsuario)[0].IdEmpleado;
                }
                return;
            }
            if (entity.IsNew && entity.EstadoAutorizacion != (int)EstadoAutorizacion.PdteAutorizacion)                            
                return;
            if (entity.EstadoAutorizacion != (int)EstadoAutorizacion.PdteAutorizacion)
                return;
     
            entity.FechaAutorizacion = null;
            entity.IdResponsableAutorizacion = null;

            // Runs only for orders pending authorization, after the date and the responsible
            // employee have been cleared.
            ScriptManager.Execute("_Pedidos_ValidateAuthorization", entity);
        }

        public bool ValidateEstimation(Pedidos pedido, out int cantidad, out int indice) {
            ContratosService cserv = new ContratosService();

            cantidad = 0;
            indice = 0;
            foreach (LineasPedidos linea in pedido.LineasPedidosCollection)
                if (!String.IsNullOrEmpty(linea.IdContrato) && linea.EjercicioContrato != null)
                    if (linea.IdLineaContrato != null) {
                        cantidad = cserv.ExisteEstimacion((int)linea.EjercicioContrato, linea.IdContrato, (long)linea.IdLineaContrato, linea.IdArticulo, pedido.IdCliente);
                        if (cantidad != 1) {
                            indice = pedido.LineasPedidosCollection.IndexOf(linea);
                            return false;
                        }
                    }
            return true;
        }

        /// <summary>
        /// Recalculates every line and then the header totals, the single contract reference and
        /// the order state from the line states.
        /// </summary>
        public void CalculaPedido(Pedidos pedido)
        {
            if (pedido == null)
                return;

            if (!pedido.LineasPedidosCollection.IsLoaded)
                DeepLoad(pedido, false, DeepLoadType.IncludeChildren, typeof(TList<LineasPedidos>));

            LineasPedidosService service = new LineasPedidosService();

            // Reparto los gastos por línea antes de calcular
            new Utilities.DesgloseMargenPrecio(pedido).ActualizaGastos();

            decimal sumatorio = 0;
            decimal sumatorioiva = 0;

            int ncompletas = 0;
            Boolean hayparcial = false;

            List<long> idSysContratos = new List<long>();
            LineasPedidos lcontrato = null;

            pedido.ImporteDtoProntoPago = 0;
            pedido.ImporteDtoVentas = 0;

            // Each line is recalculated first, and only then is its BaseImponible added to the
            // running sum.
            foreach (LineasPedidos linea in pedido.LineasPedidosCollection)
            {
                linea.IdPedido = pedido.IdPedido;

                //Cálculos de líneas
                service.CalculaLinea(pedido, linea);

                //Actualización de acumuladores
                sumatorio += linea.BaseImponible;

                //Control de líneas servidas
                if (linea.EstadoLineaPedido == (int)EstadoLineaPedido.ParcialmenteServido)
                    hayparcial = true;
                else if (linea.EstadoLineaPedido == (int)EstadoLineaPedido.Servido)
                    ncompletas++;
                
                //Para la primera línea de cada contrato guardamos los datos del contrato antiguo (IE, SISTRANS, ...)
                if (linea.IdSysContrato != null)                
                    if (!idSysContratos.Contains((long)linea.IdSysContrato)) {
                        // Each distinct contract is recorded once, so repeated lines of the same
                        // contract do not change lcontrato.
                        idSysContratos.Add((long)linea.IdSysContrato);
                        // Keeps the first line of the first contract, and resets to null for good
                        // once a second distinct contract appears. Lines A, A, B give the A line
                        // and then null, so the header gets contract data only when every line
                        // that has a contract shares one.
                        lcontrato = (idSysContratos.Count == 1) ? linea : null;
                    }
            }

            // Guardamos los datos del contrato y del ejercicio del contrato
            pedido.EjercicioContrato = (lcontrato != null)? lcontrato.EjercicioContrato : null;
            // A null lcontrato clears the header contract fields, both when no line has a contract
            // and when the lines mix contracts.
            pedido.IdContrato = (lcontrato != null)? lcontrato.IdContrato : null;
            pedido.IdSysContrato = (lcontrato != null)? lcontrato.IdSysContrato : null;
           
            //Desglose de IVA
            if (pedido.TratamientoIVA != (int)TratamientoIVA.Exento)
                sumatorioiva = new Utilities.DesgloseIVADocumento(pedido).TotalIVA;

            // For VAT-exempt orders the VAT stays 0, because the breakdown above is skipped.
            pedido.ImporteIVA = sumatorioiva;
            pedido.BaseImponible = sumatorio;
            // The commission is calculated after the base and VAT are set on the order.
            pedido.ImporteComision = new Utilities.DesgloseComision().CalculaComision(pedido);

            // The commission is not part of the total: a base of 100 and VAT of 21 give 121.
            pedido.ImporteTotal = pedido.BaseImponible + pedido.ImporteIVA;
            // The line count is set before the state check, which compares served lines with it.
            pedido.NumLineas = pedido.LineasPedidosCollection.Count;

            //Indicación del estado del pedido
            if (hayparcial)
                pedido.EstadoPedido = (int)EstadoPedido.ParcialmenteServido;
            else if (ncompletas == pedido.NumLineas && ncompletas > 0)
                pedido.EstadoPedido = (int)EstadoPedido.Servido;
            else
                pedido.EstadoPedido = (int)EstadoPedido.Aceptado;
        }

        /// <summary>
        /// Recalculates the orders referenced by a delivery note's lines, once per order, and
        /// returns early when there is no note or it has no lines.
        /// </summary>
        public void UpdateOrder(Albaranes albaran)
        {
            if (albaran == null)
                return;

            // An empty in-memory collection falls back to the stored lines of the note.
            TList<LineasAlbaranes> linesA = albaran.LineasAlbaranesCollection;
            if(linesA.Count == 0)
                linesA = new LineasAlbaranesService().GetByIdSysAlbaran(albaran.IdSysAlbaran);
            if (linesA.Count == 0)
                return;

            // Buscamos las líneas de pedido de las que vamos a recalcular la evolución. De cada pedido
            // necesita actualización las canecas de pesada
            List<long> ordersIds = new List<long>();
            foreach (LineasAlbaranes linA in linesA)
            {
                // Finds the outbound weighings for the delivery note of this line.
                TList<GPPesadaSalida> pesadas = GPPesadaSalidaService.Instance.GetByIdSysAlbaran(linA.IdSysAlbaran);
                if (pesadas != null && pesadas.Count > 0)
                {
                    // With weighings present, an order is queued only if at least one of its
                    // weighings is not finalized; fully finalized orders are skipped.
                    foreach (GPPesadaSalida p in pesadas)
                    {
                        if (linA.IdSysPedido != null && !ordersIds.Contains((long)linA.IdSysPedido) && 
                            p.IdSysPedido == linA.IdSysPedido &&
                            p.EstadoPesada != (int)EstadoPesada.Finalizada)
                            ordersIds.Add((long)linA.IdSysPedido);
                    }
                }
                else
                {
                    // Without weighings, every order referenced by a line is queued; the Contains
                    // check keeps each order id unique.
                    if (linA.IdSysPedido != null && !ordersIds.Contains((long)linA.IdSysPedido))
                        ordersIds.Add((long)linA.IdSysPedido);
                }
            }

            // Actualizamos cada pedido
            foreach (long idsyspedido in ordersIds)
                UpdateDeliveryOrderData(idsyspedido);
        }

        /// <summary>
        /// Builds a new order from contract data: it numbers it, copies contract then customer
        /// values, resolves the destination, shipping address and texts, adds lines, totals it, and
        /// saves its representatives and commission agents. The order itself is returned without
        /// calling Save.
        /// </summary>
        public Pedidos GenerateOrder(ContractOrderData processData){
			
			// Comprobamos si el contrato está informado y es válido
            if (processData.Contrato == null)
                throw new Exception(Properties.Resources.exc_ContractNotInformed);
            // Any state other than Activo throws here.
            if (processData.Contrato.EstadoContrato != (int)EstadoContrato.Activo)
                throw new Exception(Properties.Resources.exc_ContractPending);
            if (processData.Contrato.EstadoContrato == (int)EstadoContrato.Finalizado)
                throw new Exception(Properties.Resources.exc_ContractFinished);


            // Generamos el pedido a partir del contrato
            // Obtenemos los servicios necesarios
            ClientesService clientesService = new ClientesService();
            // A preset order number supplied by the caller is used as given instead of drawing one
            // from the series.
            bool ispresetordernumber = !String.IsNullOrEmpty(processData.NumeroPedido);

            // Creamos los filtros que se aplicarán al objeto para mantener la coherencia de la numeración de pedidos
            // por series. Los colocamos en un diccionario que se pasa a la construcción del pedido.
            if (String.IsNullOrEmpty(processData.IdSerie))
                processData.IdSerie = AltrixContext.Current.Config.IdSeriePedidos;
            
            Dictionary<String, String> initializeDict = new Dictionary<String, String>();                        
            // The number goes into the creation dictionary, so a preset number does not consume a
            // series value.
            if (ispresetordernumber)
                initializeDict.Add(AlbaranesColumn.IdPedido.ToString(), processData.NumeroPedido);
            else
                initializeDict.Add(AlbaranesColumn.IdPedido.ToString(), SeriesService.Instance.GetNextValue(processData.IdSerie));
          	
            Pedidos tempPedido = (Pedidos) AppService.Create<Pedidos>(initializeDict);
            // Contract values are copied first, so every assignment below overrides them.
            EntityUtil.CopyEntityValues(processData.Contrato, tempPedido);
            // Stored in processData before the lines are built, because
            // AddLinesFromContractToOrder throws when Pedido is null.
            processData.Pedido = tempPedido;

            tempPedido.IdSeriePedidos = processData.IdSerie;

            // Datos del cliente
            tempPedido.IdCliente = processData.IdCliente;
            tempPedido.IdClienteSource = clientesService.GetByIdCliente(processData.IdCliente);
            // An unknown customer code aborts generation before any lines or texts are added.
            if (tempPedido.IdClienteSource == null)
                throw new Exception(Properties.Resources.exc_UnknowClient);
            // When the order's customer differs from the contract's, the customer's own values
            // replace those copied from the contract.
            if (!processData.Contrato.IdCliente.Equals(processData.IdCliente))
                EntityUtil.CopyEntityValues(tempPedido.IdClienteSource, tempPedido);

            // Fechas, con valores prestablecidos o cuando el cliente no es el del contrato
            tempPedido.FechaPedido = processData.FechaPedido;
            // The dates from processData always replace the contract values, including when they
            // are null.
            tempPedido.FechaEntrega = processData.FechaEntrega;
            tempPedido.FechaCarga = processData.FechaCarga;
            
            TList<RepresentanteDocumento> representantes;
            TList<Comisionista> comisionistas;

            // Datos del destino. Intentamos llevar las vistas en la misma medida que se hace en los albaranes (Producto) aunque aquí no interviene el producto. Sin embargo los cálculos de rpa si pueden cambiar en función de si se emite directamente al cliente final o al cliente.
            if (tempPedido.IdCliente != tempPedido.IdClienteDestino && tempPedido.IdClienteDestino != processData.IdClienteDestino)
            {
                // The destination copied from the contract differs from both the customer and the
                // requested destination, so its shipping address no longer applies.
                tempPedido.IdDomicilioEnvio = null;
                tempPedido.DireccionEnvio = null;

                // The warning is raised only when the contract carried a destination client.
                if(tempPedido.IdClienteDestino != null)
                    Notify.Warn("Pedido "+ tempPedido.IdPedido, "El cliente destino del pedido es distinto del contrato, revise la información de logística!");
            }
            // The requested destination always wins, even when it is null or empty.
            tempPedido.IdClienteDestino = processData.IdClienteDestino;
            if (!String.IsNullOrEmpty(tempPedido.IdClienteDestino))
               tempPedido.IdClienteDestinoSource = clientesService.GetByIdCliente(tempPedido.IdClienteDestino);
           
            // Si no parten del mismo cliente. Órden de prioridades es el que proviene de producto (IE, SISTRANS) luego de cliente (IE, SISTRANS) y por último los que provienen de contrato.
            if (tempPedido.IdClienteDestino != processData.Contrato.IdClienteDestino)
                if (!String.IsNullOrEmpty(tempPedido.IdClienteDestino))
                {
                    if (tempPedido.IdCliente != tempPedido.IdClienteDestino) // las relaciones comerciales sólo se guardan si el que emite es el cliente destino
                    {
                        // These logistics fields come from the destination client, replacing the
                        // contract or customer values.
                        EntityUtil.CopyEntityValues(tempPedido.IdClienteDestinoSource, tempPedido,
                            new String[] { "TipoPortes", "IdTransportista", "TipoExpedicion", "IdIncoterm", "MunicipioIncoterm", "IdDomicilioEnvio", "IdDomicilioConsignado",
                            "SujetoRPA", "SujetoRPAExport", "IdTipoTransaccion" });
                        
                        // With no shipping domicile, the address is taken from the destination
                        // client's own fields; each Source=Target pair maps a field, for example
                        // Direccion to DireccionEnvio.
                        if (tempPedido.IdDomicilioEnvio == null)
                            EntityUtil.CopyEntityValues(tempPedido.IdClienteDestinoSource, tempPedido,
                                new String[] { "Direccion=DireccionEnvio", "CodigoPostal=CodigoPostalEnvio", "Municipio=MunicipioEnvio", "Provincia=ProvinciaEnvio", "IdPais=IdPaisEnvio" });
                        else
                        {
                            // With a domicile set, the address comes from that domicile record
                            // instead of the client.
                            Domicilios dom = DomiciliosService.Instance.GetByIdDomicilio((int)tempPedido.IdDomicilioEnvio);
                            EntityUtil.CopyEntityValues(dom, tempPedido,
                                new String[] { "Direccion=DireccionEnvio", "CodigoPostal=CodigoPostalEnvio", "Municipio=MunicipioEnvio", "Provincia=ProvinciaEnvio", "IdPais=IdPaisEnvio" });
                        }
                    }                    
                }
                else
                {
                    // An empty destination that differs from the contract's clears every shipping
                    // address field.
                    tempPedido.IdDomicilioEnvio = null;
                    tempPedido.DireccionEnvio = null;
                    tempPedido.CodigoPostalEnvio = null;
                    tempPedido.MunicipioEnvio = null;
                    tempPedido.ProvinciaEnvio = null;
                    tempPedido.IdPaisEnvio = null;
                }
            
            // No llegó del cliente o se trata de un producto completo, se completa el resto de datos del destino desde el cliente destino
            if (string.IsNullOrEmpty(tempPedido.DireccionEnvio)) {
                // Fills an address that is still empty from the domicile record, also copying its
                // AlbaranImpresion value.
                if (tempPedido.IdDomicilioEnvio != null) {
                    Domicilios dom = DomiciliosService.Instance.GetByIdDomicilio((int)tempPedido.IdDomicilioEnvio);
                    EntityUtil.CopyEntityValues(dom, tempPedido,
                        new String[] { "Direccion=DireccionEnvio", "CodigoPostal=CodigoPostalEnvio", "Municipio=MunicipioEnvio", "Provincia=ProvinciaEnvio", "IdPais=IdPaisEnvio",
                        "AlbaranImpresion"});
                }
            }

            // Textos. Traducidos al cliente que emitirá el albarán y por eso sólo se informarán si ambos son compatibes
            if (tempPedido.IdCliente.Equals(processData.Contrato.IdCliente))
            {
                // Contract texts are copied only when the customer matches the contract's;
                // destination texts are added when the destination differs from both the customer
                // and the contract's destination.
                TextoDocumentoService.Instance.CopyTexts(processData.Contrato, tempPedido);
                if (!tempPedido.IdCliente.Equals(tempPedido.IdClienteDestino) && !String.Equals(tempPedido.IdClienteDestino, processData.Contrato.IdClienteDestino))
                    TextoDocumentoService.Instance.CopyTexts("CL", tempPedido.IdClienteDestino, tempPedido);
            }
            else
            {
                // For a different customer, the texts come from that customer instead of the
                // contract.
                TextoDocumentoService.Instance.CopyTexts(tempPedido.IdClienteSource, tempPedido);
                if (!tempPedido.IdCliente.Equals(tempPedido.IdClienteDestino))
                    TextoDocumentoService.Instance.CopyTexts("CL", tempPedido.IdClienteDestino, tempPedido);
            }

            // Añadimos Líneas
            AddLinesFromContractToOrder(processData);
            
            // Calculamos cabeceras
			CalculaPedido(tempPedido);
            // Representatives and commission agents are copied from the contract onto the new
            // order and then saved at once, separately from the order.
            representantes = RepresentanteDocumentoService.Instance.Copy(processData.Contrato, tempPedido);
            comisionistas = ComisionistaService.Instance.Copy(processData.Contrato, tempPedido);

            //Guardamos los representantes
            RepresentanteDocumentoService.Instance.Save(representantes);            
            ComisionistaService.Instance.Save(comisionistas);

            // Sustainability values are copied from the contract last.
            App_Code.Utilities.Utils.CopySostenibilidadValues(processData.Contrato, tempPedido);

            return tempPedido;
        }
		
        /// <summary>
        /// Creates one order line for every item with a nonzero quantity; items with a quantity of
        /// 0 are skipped, while negative quantities still produce lines.
        /// </summary>
        public void AddLinesFromContractToOrder(ContractOrderData processData)
        {
            if (processData.Pedido == null)
                throw new Exception(Properties.Resources.exc_OrderNotInformed);

            // The origin and destination clients decide the article description language and
            // whether destination line texts are added.
            Clientes clienteO = processData.Pedido.IdClienteSource;
            Clientes clienteD = processData.Pedido.IdClienteDestinoSource;
            if (clienteO == null)
                clienteO = new ClientesService().GetByIdCliente(processData.IdCliente);
            // With no cached destination, the origin client is reused when the destination is
            // empty or the same as the customer.
            if (clienteD == null)           
                if (String.IsNullOrEmpty(processData.Pedido.IdClienteDestino) || processData.Pedido.IdCliente.Equals(processData.Pedido.IdClienteDestino))
                    clienteD = clienteO;
                else
                    clienteD = new ClientesService().GetByIdCliente(processData.Pedido.IdClienteDestino);

            LineasPedidosService lpservice = new LineasPedidosService();
            foreach (LineContractOrderData item in processData.Items)
            {
                if (item.CantidadPedida != 0)
                {
                    LineasPedidos newLinePedido = AppService.Create<LineasPedidos>();
                    // Header values are copied first and contract-line values second, so the
                    // contract line wins on any field both share.
                    EntityUtil.CopyEntityValues(processData.Pedido, newLinePedido);
                    EntityUtil.CopyEntityValues(item.LineaContrato, newLinePedido);

                    //Generamos sustitución de artículo si es necesario
                    if (!item.IdArticulo.Equals(item.IdArticuloEntrega)) {
                        Articulos articulo = new ArticulosService().GetByIdArticulo(item.IdArticuloEntrega);
                        if (articulo == null)
                            throw new Exception(Properties.Resources.exc_UnknowItem);
                        newLinePedido.IdArticulo = item.IdArticuloEntrega;
                        newLinePedido.DescripcionArticulo = TextoLocalizadoService.GetResourceText(articulo.EntityTrackingKey, clienteO.IdIdioma, "DescripcionArticulo", articulo.DescripcionArticulo);
                    }
                    
                    newLinePedido.Unidades = item.CantidadPedida;
                    newLinePedido.PrecioVenta = item.Precio;

                    // A new line starts with everything still pending: pending equals Unidades and
                    // nothing is delivered.
                    newLinePedido.CantidadPendienteEntregar = newLinePedido.Unidades;
                    newLinePedido.CantidadEntregada = 0;

                    newLinePedido.IdLineaContrato = item.LineaContrato.IdLineaContrato;
                    // The line is added to the order before its texts and delegation items are
                    // copied.
                    processData.Pedido.LineasPedidosCollection.Add(newLinePedido);

                    //Copiamos textos de línea de contrato
                    TextoDocumentoService.Instance.CopyLineTexts(item.LineaContrato, newLinePedido);

                    // Destination-client texts are added only when the destination differs from
                    // the origin client and from the contract's destination.
                    if (!clienteO.IdCliente.Equals(clienteD.IdCliente) && !clienteD.IdCliente.Equals(processData.Contrato.IdClienteDestino)) {
                        TextoDocumentoService.Instance.CopyLineTexts("CL", processData.Pedido.IdClienteDestino, newLinePedido);
                    }

                    ///Bloque de Conselleria: copiamos itemsdelegacion entre líneas relacionadas (cuando no se trata de un viaje desdoblado).
                    ///Los libros oficiales sólo contendrán las líneas del pedido.
                    TList<ItemsDelegacion> items = ItemsDelegacionService.Instance.Copy(item.LineaContrato, newLinePedido);
                    // Delegation items are saved at once, independently of any later save of the
                    // order.
                    ItemsDelegacionService.Instance.Save(items);

                    // Si el pedido proviene del ccp, validamos la línea de ese ccp
                    if (processData.Pedido.IdSysCentroProductivo == (int)CentroProductivo.Altillo)                    
                        EntityUtil.SetAnyPropertyValue(newLinePedido, "CentroProductivoLineaValidado", true, true);                    
                }
            }
        }

        /// <summary>
        /// Returns every order with its lines, lots, customer and carrier, with no filter. An order
        /// without lines appears once with null line columns, and a line with several lots appears
        /// once per lot. Units come from the lot row when there is one, otherwise from the line.
        /// </summary>
        public DataSet LotesParaAsignar()
        {            
            return ConnectionScope.Current.DataProvider.ExecuteDataSet(CommandType.Text, @"select pedidos.*, lineaspedidos.IdLineaPedido,  lineaspedidos.idarticulo, transportistas.transportista,   clientes.razonsocial,  
                ( case when lotelineapedido.unidades is null then lineaspedidos.unidades else lotelineapedido.unidades end ) as unidades, 
                lotelineapedido.idlote, lotelineapedido.liberado,  lotelineapedido.aviso  
                from pedidos   
                left join lineaspedidos on pedidos.idsyspedido = lineaspedidos.idsyspedido   
                left join lotelineapedido on lotelineapedido.idlineapedido = lineaspedidos.idlineapedido  
                left join articulos on articulos.idarticulo = lineaspedidos.idarticulo  
                left join clientes on pedidos.idcliente = clientes.idcliente   
                left join transportistas on pedidos.idtransportista = transportistas.idtransportista   
                order by pedidos.fechapedido, pedidos.idcliente, lineaspedidos.idarticulo");
        }

        public DataSet PedidosPendientesCargar()
        {
            // Runs the stored system query for orders pending delivery, without a filter.
            return ConsultaService.Instance.Execute((int)ConsultasSistema.PedidosPendientesServir);
        }

        public DataSet PedidosPendientesCargar(string filter)
        {
            // Same system query, with the caller's filter passed to ConsultaService.
            return ConsultaService.Instance.Execute((int)ConsultasSistema.PedidosPendientesServir, filter);
        }

        /// <summary>
        /// Returns two tables: orders below Servido by load date, and their lines for lot-tracked
        /// articles. Asignada is the sum of lot units on each line, or null when the line has no
        /// lots.
        /// </summary>
        public DataSet AsignarLotesPedidos()
        {            

            DataSet ds = ConnectionScope.Current.DataProvider.ExecuteDataSet(CommandType.Text, String.Format(@"select pedidos.*, transportistas.transportista,   clientes.Razonsocial
            from pedidos   
            left join clientes on pedidos.idcliente = clientes.idcliente   
            left join transportistas on pedidos.idtransportista = transportistas.idtransportista   
            where (estadopedido < {0})
            order by pedidos.fechacarga;
            select lineaspedidos.EjercicioPedido, lineaspedidos.IdPedido, lineaspedidos.IdArticulo, lineaspedidos.unidades,
                ( select SUM(unidades) FROM LoteLineaPedido WHERE LoteLineaPedido.IdLineaPedido = LineasPedidos.IdLineaPedido ) As Asignada,
                lineaspedidos.IdLineaPedido
            from pedidos   
            left join lineaspedidos on pedidos.idsyspedido = lineaspedidos.idsyspedido   
            inner join articulos on articulos.idarticulo = lineaspedidos.idarticulo  
            where (estadopedido < {0}) and articulos.tratamientolote = 1
            order by pedidos.ejerciciopedido, pedidos.idpedido;", (int)EstadoPedido.Servido));

            // Relations.Add with default arguments also adds constraints, so every year and order
            // pair in the line table must exist in the order table. Both queries share the same
            // state filter, which keeps them aligned.
            ds.Relations.Add(new DataColumn[] { ds.Tables[0].Columns["EjercicioPedido"], ds.Tables[0].Columns["IdPedido"] }, new DataColumn[] { ds.Tables[1].Columns["EjercicioPedido"], ds.Tables[1].Columns["IdPedido"]});

            return ds;
        }

        public DataSet ProgramacionEntregas()
        {
            // Reads delivery scheduling rows with nonzero units, state below Servido and a nonzero
            // lot-treatment value, ordered for loading.
            return ConnectionScope.Current.DataProvider.ExecuteDataSet(CommandType.Text, String.Format(@"select * from programacionentregas 
where unidades <> 0 and estadopedido < {0} and tratamientolote <> 0 
order by fechacarga, idtransportista, idcliente, idarticulo", (int)EstadoPedido.Servido));            
        }

        /// <summary>
        /// For a new contract, all of its orders are returned; otherwise only those from two months
        /// before today onward.
        /// </summary>
        public TList<Pedidos> PedidosEntregaEstimaciones(long idSysContrato, bool isNew){
            if(!isNew)
                return PedidosEntregaEstimaciones(idSysContrato);
            else
                return GetByIdSysContrato(idSysContrato);
        }

        public TList<Pedidos> PedidosEntregaEstimaciones(long idSysContrato) {
            return PedidosEntregaEstimaciones(idSysContrato, DateTime.Today.AddMonths(-2));
        }

        /// <summary>
        /// Dates are compared as zero-padded year and month text, so month 3 becomes 03 and the day
        /// is ignored: any order in from's month qualifies. A row matches on its bill of lading
        /// date when TipoPortes is 'I' and the Incoterm is neither EXW nor FCA, or on the first
        /// non-null of FechaCarga, FechaEntrega and FechaPedido.
        /// </summary>
        public TList<Pedidos> PedidosEntregaEstimaciones(long idSysContrato, DateTime from) {
             String where = 
@"IdSysContrato = {0} AND ((TipoPortes = 'I' AND IdIncoterm <> 'EXW' AND IdIncoterm <> 'FCA' AND FechaBillOfLading IS NOT NULL AND
cast(year(FechaBillOfLading) as nvarchar(4)) + replicate('0', 2 - len( cast(month(FechaBillOfLading) as nvarchar(2)) ) ) + cast(month(FechaBillOfLading) as nvarchar(2))
>= '{1}')
OR 
(cast(year(COALESCE(FechaCarga, COALESCE( FechaEntrega, FechaPedido))) as nvarchar(4)) + replicate('0', 2 - len( cast(month(COALESCE(FechaCarga, COALESCE( FechaEntrega, FechaPedido))) as nvarchar(2)) ) ) + cast(month(COALESCE(FechaCarga, COALESCE( FechaEntrega, FechaPedido))) as nvarchar(2))
>= '{1}')
)
";
            
            // The from value is formatted as yyyyMM to match the text built in the filter.
            return Find(String.Format(where, idSysContrato, from.ToString("yyyyMM")));
        }

        public void FinalizarEstadoPedido(long idSysPedido, int estado){           
            // Writes the state straight to the row, with no entity loading, stamp handling or
            // recalculation.
            Utilities.QueryService.ExecuteNonQuery(String.Format("UPDATE Pedidos SET EstadoPedido = {0} WHERE IdSysPedido = {1}", estado, idSysPedido));
        }

        public void CambiaAutorizacion(long idSysPedido, EstadoAutorizacion estado) {
            // Writes the authorization state straight to the row, without the date and employee
            // stamping done in ValidateAuthorization.
            Utilities.QueryService.ExecuteNonQuery(String.Format("UPDATE Pedidos SET EstadoAutorizacion = {0} WHERE IdSysPedido = {1}", (int) estado, idSysPedido));
        }

        public virtual TList<Pedidos> GetByCentroCosteIdEmpleado(string idEmpleado) {           
                        
            PedidosQuery filter = new PedidosQuery();            
            // Keeps orders whose id appears among the documents of the employee's cost centre;
            // single quotes in the employee code are doubled, and a null code becomes an empty
            // string.
            filter.AppendInQuery(PedidosColumn.IdSysPedido, String.Format(@"SELECT CAST(iddocumento as bigint) iddoc 
FROM CentroCosteDocumento INNER JOIN Empleados ON Empleados.IdCentroCoste = CentroCosteDocumento.IdCentroCoste
WHERE IdTabla=46 AND IdEmpleado = '{0}'", (idEmpleado ?? String.Empty).Replace("'", "''")));

            return Find(filter);
        }

        /// <summary>
        /// Only lines with nothing delivered take the header tariff and are re-priced, then
        /// recalculated with IdTarifa as the changed field; nothing is saved here.
        /// </summary>
        public void RecalculaTarifa(Pedidos pedido) {
            foreach (LineasPedidos linea in pedido.LineasPedidosCollection)
                if (linea.CantidadEntregada == 0)
                {
                    linea.IdTarifa = pedido.IdTarifa;
                    LineasPedidosService.Instance.CalculaPrecioTarifa(pedido, linea);
                    LineasPedidosService.Instance.CalculaLinea(pedido, linea, "IdTarifa");
                }
        }

        #region Singleton

        /// <summary>
        /// Hides the base Instance and returns the shared service, creating it on first read.
        /// </summary>
        public static new PedidosService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new PedidosService();
                }
                return instance;
            }
        }

        #endregion Singleton
    }
}
