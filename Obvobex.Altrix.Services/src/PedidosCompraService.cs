/*
 * Handles purchase orders and their lines: it deletes, cancels and saves them, recalculates their
 * totals and status, and builds new orders from a contract, from a planning table or as a copy of
 * an existing order. Save runs in a fixed order: Validate (provider and dirty lines), then
 * CalculaPedido (totals, status, contract fields), then ValidateAuthorization. Only after that
 * does the transaction open to check the import, deep-save the order with its lines and refresh
 * the linked contract. Delete and Cancel undo the side records a saved or new order leaves:
 * delegation items, the line validation flag and the reserved series number. Callers usually reach
 * the service through the lazily created static Instance.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;
using System.Collections;
using Obvobex.Altrix.Services.Properties;
namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Represents the Service class for the <see cref="PedidosCompra"/> domain.
	/// </summary>
	[CLSCompliant(true)]
	public class PedidosCompraService : PedidosCompraServiceBase
	{
        /// <summary>
        /// Backing field for Instance. It stays null until the first read of that property.
        /// </summary>
        private static PedidosCompraService instance;

        #region ServiceBase Methods

        public PedidosCompraService()
        {
        }

        /// <summary>
        /// Refuses served orders, partially served orders and orders assigned to an import before
        /// any transaction starts. All later steps run inside the AxTransaction, and Complete is
        /// called only after every step has returned, so an exception anywhere skips it.
        /// </summary>
        public override bool Delete(PedidosCompra entity)
        {
            if (((PedidosCompraBase)entity).EstadoPedido == PedidoService.PEDIDO_COMPRA_SERVIDO)
            {
                throw new Exception(Resources.exc_CantRemoveServedOrder);
            }

            if (((PedidosCompraBase)entity).EstadoPedido == PedidoService.PEDIDO_COMPRA_PARCIAL)
            {
                throw new Exception(Resources.exc_CantRemovePartiallyServedOrder);
            }
            if (entity.IdSysImportacion.HasValue)
            {
                throw new Exception(Resources.exc_CantRemoveImportAssignedOrder);
            }
            using (AxTransaction t = new AxTransaction(entity))
            {

                // Lines are loaded before FullDelete so that the in-memory collection is still
                // there for the per-line delegation cleanup further down.
                if (!((PedidosCompraBase)entity).LineasPedidosCompraCollection.IsLoaded)
                {
                    DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(TList<LineasPedidosCompra>));
                }
                FullDelete(((PedidosCompraBase)entity).IdSysPedido);
                // The script hook runs after the delete with the removed order as its current
                // entity, so scripts see the order's last in-memory values.
                ScriptManager.Execute("_PedidosCompra_AfterFullDelete", new CommandEventArgs
                    {
                        CurrentEntity = (IEntity)entity
                    });
                // Removes the header's delegation items under table code 83, keyed by the order's
                // system id as text. Cancel uses the same code.
                ItemsDelegacionService.Instance.Delete(83, ((PedidosCompraBase)entity).IdSysPedido.ToString());
                foreach (var linea in ((PedidosCompraBase)entity).LineasPedidosCompraCollection)
                {

                    ItemsDelegacionService.Instance.Delete(linea.IdTabla, ((LineasPedidosCompraBase)linea).IdLineaPedido.ToString());
                    // Clears CentroProductivoLineaValidado on each deleted line. The last argument
                    // is passed as true here, as at every other call site in this class.
                    EntityUtil.SetAnyPropertyValue(linea, "CentroProductivoLineaValidado", false, true);
                }
                // The linked contract is updated through ContratosCompraService after the order
                // rows are gone.
                UpdateContract(entity);
                t.Complete();
            }
            return true;
        }

        /// <summary>
        /// Cleanup happens only for a new, never-saved order: its reserved number goes back to the
        /// series and its delegation items are removed. For an existing order only base.Cancel
        /// runs.
        /// </summary>
        public override void Cancel(object entity)
        {

            PedidosCompra pendiente = entity as PedidosCompra;
            if (entity is PedidosCompra && (entity as PedidosCompra).IsNew)
            {
                bool done = SeriesService.Instance.RecoverValue(((PedidosCompraBase)pendiente).IdSeriePedidosCompra, ((PedidosCompraBase)pendiente).IdPedido);
                ItemsDelegacionService.Instance.Delete(83, ((PedidosCompraBase)pendiente).IdSysPedido.ToString());
                if (((PedidosCompraBase)pendiente).LineasPedidosCompraCollection != null)
                {
                    // An unloaded collection is replaced with the lines read by IdSysPedido, so
                    // the loop below covers lines that exist only in storage.
                    if (!((PedidosCompraBase)pendiente).LineasPedidosCompraCollection.IsLoaded)
                    {
                        ((PedidosCompraBase)pendiente).LineasPedidosCompraCollection = LineasPedidosCompraService.Instance.GetByIdSysPedido(((PedidosCompraBase)pendiente).IdSysPedido);
                    }
                    foreach (var linea in ((PedidosCompraBase)pendiente).LineasPedidosCompraCollection)
                    {
                        ItemsDelegacionService.Instance.Delete(linea.IdTabla, ((LineasPedidosCompraBase)linea).IdLineaPedido.ToString());
                        EntityUtil.SetAnyPropertyValue(linea, "CentroProductivoLineaValidado", false, true);
                    }
                }
            }

            base.Cancel(entity);
        }
        /// <summary>
        /// The three preparation calls run before the try block, so their exceptions propagate with
        /// nothing written and no stamp restored. Failures inside the transaction restore the
        /// original IdSysStamp and rethrow.
        /// </summary>
        public override PedidosCompra Save(PedidosCompra entity)
        {	
            Validate(entity);
            CalculaPedido(entity);
            ValidateAuthorization(entity);
            try
            {
                 using(AxTransaction t = new AxTransaction(entity))
                {
                    // Takes a snapshot of the stamp so the catch block can put it back when the
                    // save fails.
                    entity.IdSysStampOriginal = ((PedidosCompraBase)entity).IdSysStamp;
                    // Auto-locks an existing order only when the user did not touch Bloqueado in
                    // this edit. For example, an unlocked order whose state is now SERVIDO becomes
                    // Bloqueado = true. An order the user has just unlocked keeps its edited
                    // value.
                    if (!entity.IsNew
                        && !((PedidosCompraBase)entity).Bloqueado
                        && !((PedidosCompraBase)entity).IsPropertyChanged(PedidosCompraColumn.Bloqueado))

                    {
                        ((PedidosCompraBase)entity).Bloqueado = ((PedidosCompraBase)entity).EstadoPedido == PedidoService.PEDIDO_COMPRA_SERVIDO;
                    }

                    // Stays null unless the condition below loads it. Later uses are reached only
                    // on paths where that condition was true.
                    Importacion importacion = null;

                    if ( ((PedidosCompraBase)entity).IdSysImportacion.HasValue)
                    {
                        // The import is loaded only when a later step needs it: the RPA flag
                        // equals 1, the order is new, or the import id changed. These are the same
                        // conditions that guard the two blocks below.
                        if (((PedidosCompraBase)entity).SujetoRPAImport == 1 || entity.IsNew || ((PedidosCompraBase)entity).IsPropertyChanged(PedidosCompraColumn.IdSysImportacion)) 
                        {
                            importacion = ImportacionService.Instance.GetByIdSysImportacion(((PedidosCompraBase)entity).IdSysImportacion.Value);
                        }

                        // When an import is first linked, the carrier and supplier must match that
                        // import's existing orders. The import's documentation date, when set,
                        // then overrides FechaEntrega.
                        if (entity.IsNew || ((PedidosCompraBase)entity).IsPropertyChanged(PedidosCompraColumn.IdSysImportacion)) 
                        {
                            ValidaImportacion(entity);
                            if (((ImportacionBase)importacion).FechaDocumentacion.HasValue)
                            {
                                ((PedidosCompraBase)entity).FechaEntrega = ((ImportacionBase)importacion).FechaDocumentacion;
                            }
                        }
                        // Orders flagged for RPA import force RPA on the import only when the
                        // import has no IdRPA yet.
                        if (((PedidosCompraBase)entity).SujetoRPAImport == 1)
                        {
                            if (!((ImportacionBase)importacion).IdRPA.HasValue)
                            {
                                ImportacionService.Instance.ForceRPA(importacion);
                            }
                        }
                    }
                    // Saves the header together with its line children in one call.
                    DeepSave(entity, DeepSaveType.IncludeChildren, typeof(TList<LineasPedidosCompra>));
                    UpdateContract(entity);
                    t.Complete();
                }
                 return entity;
            }
            catch (Exception)
            {
                ((PedidosCompraBase)entity).IdSysStamp = entity.IdSysStampOriginal;
                // A bare throw keeps the original stack trace.
                throw;
            }
        }
        #endregion

        /// <summary>
        /// A null order is silently accepted. The provider is checked before the lines.
        /// </summary>
        public void Validate(PedidosCompra pedido)
        {
            if (pedido == null)
            {
                return;
            }

            ValidateProvider(pedido);
            ValidateLines(pedido);
        }

        /// <summary>
        /// Reloads the provider when it is missing or stale, meaning its IdProveedor differs from
        /// the order's. A lookup that returns null raises no error here; only a locked provider
        /// does.
        /// </summary>
        private void ValidateProvider(PedidosCompra pedido) 
        {
             //validar proveedor
            if (((PedidosCompraBase)pedido).IdProveedorSource == null || ((ProveedorBase)((PedidosCompraBase)pedido).IdProveedorSource).IdProveedor != ((PedidosCompraBase)pedido).IdProveedor)
            {
                ((PedidosCompraBase)pedido).IdProveedorSource = ProveedorService.Instance.GetByIdProveedor(((PedidosCompraBase)pedido).IdProveedor);
            }
            if (((PedidosCompraBase)pedido).IdProveedorSource != null && ((ProveedorBase)((PedidosCompraBase)pedido).IdProveedorSource).Bloqueado)
            {
                throw new Exception(String.Format(Resources.exc_CantChangeOrder_ThirdLocked_Arg1, Resources.msg_n_Provider));
            }

        }

        /// <summary>
        /// Revalidates only lines marked dirty. Their article and contract-line sources are
        /// refreshed first so that linea.Validate sees current data. The first invalid line aborts
        /// with its Error text.
        /// </summary>
        private void ValidateLines(PedidosCompra pedido)
        {

            if (pedido == null)
            {
                return;
            }
            // One contract-line service instance is shared by all iterations.
            LineasContratosCompraService servLcc = new LineasContratosCompraService();
            foreach (LineasPedidosCompra linea in ((PedidosCompraBase)pedido).LineasPedidosCompraCollection)
            {
                if (linea.IsDirty)
                {
                    ((LineasPedidosCompraBase)linea).IdArticuloSource = new ArticulosService().GetByIdArticulo( ((LineasPedidosCompraBase)linea).IdArticulo);
                    if (((LineasPedidosCompraBase)linea).IdLineaContrato.HasValue)
                    {
                        ((LineasPedidosCompraBase)linea).IdLineaContratoSource = servLcc.GetByIdLineaContrato(((LineasPedidosCompraBase)linea).IdLineaContrato.Value);
                    }
                   
                    linea.Validate();
                    if (!linea.IsValid)
                    {
                        throw new Exception(linea.Error);
                    }
                }
            }

        }

        /// <summary>
        /// Served orders keep their authorization data untouched. For an existing order whose
        /// EstadoAutorizacion changed, FechaAutorizacion is set to now. A non-zero state also
        /// requires an employee linked to the current user, who is stored as responsible; otherwise
        /// an exception is thrown.
        /// </summary>
        public void ValidateAuthorization(PedidosCompra entity)
        {
            if (((PedidosCompraBase)entity).EstadoPedido == PedidoService.PEDIDO_COMPRA_SERVIDO)
            {
                return;
            }

            if (!entity.IsNew && ((PedidosCompraBase)entity).IsPropertyChanged(PedidosCompraColumn.EstadoAutorizacion))
            {
                ((PedidosCompraBase)entity).FechaAutorizacion = DateTime.Now;
                if (((PedidosCompraBase)entity).EstadoAutorizacion != 0) 
                {
                    if (String.IsNullOrEmpty(AltrixContext.Current.IdEmpleado))
                        throw new Exception("No existen empleados relacionados con el usuario " + AltrixContext.Current.IdUsuario + Environment.NewLine + "No se puede asignar un responsable de autorización");
                    else
                        ((PedidosCompraBase)entity).IdResponsableAutorizacion = AltrixContext.Current.IdEmpleado;
                }
            }

            // Clears both fields when the state is 0 or no responsible is set. For example,
            // changing the state to 0 stamps the date above and then clears it here. A new order
            // with a non-zero state and no responsible also loses its date.
            if (((PedidosCompraBase)entity).EstadoAutorizacion == 0 || ((PedidosCompraBase)entity).IdResponsableAutorizacion == null) 
            {
                ((PedidosCompraBase)entity).FechaAutorizacion = null;
                ((PedidosCompraBase)entity).IdResponsableAutorizacion = null;
            }

            // The script hook runs last and receives the fully adjusted entity.
            ScriptManager.Execute("_PedidosCompra_ValidateAuthorization", entity);
        }

        /// <summary>
        /// Recomputes the header from its lines, loading them if needed. Costs are updated first
        /// through DesgloseCostesPrecio, then each line is recalculated against the order. The
        /// results fill the base, VAT, commission, total, line count, single-contract fields and
        /// EstadoPedido. ImporteTotal adds only the base and VAT; the commission is not included.
        /// </summary>
        public void CalculaPedido(PedidosCompra pedido)
        {
            if (pedido == null)
            {
                return;
            }
            if (!pedido.LineasPedidosCompraCollection.IsLoaded)
            {
                DeepLoad(pedido, false, DeepLoadType.IncludeChildren, typeof(TList<LineasPedidosCompra>));
            }
            LineasPedidosCompraService lpService = new LineasPedidosCompraService();
            //Calcula gastos
            DesgloseCostesPrecio desglose = new DesgloseCostesPrecio(pedido);
            desglose.ActualizaGastos();


            // serv counts lines in state 2. ex records whether any line is in state 1. Both feed
            // the order status at the end.
            int serv = 0;
            bool ex = false;
            // Collects distinct contract ids, so repeated lines of one contract count once.
            List<long> datosContratos = new List<long>();
            LineasPedidosCompra lineaContrato = null;

            // Both accumulators start at zero. The three discount totals are also reset to zero
            // before the lines are recalculated.
            decimal baseImponible = 0, importeIVA=0;
            ((PedidosCompraBase)pedido).ImporteDtoProntoPago = 0;
            ((PedidosCompraBase)pedido).ImporteDtoCompras = 0;
            ((PedidosCompraBase)pedido).ImporteDtoComprasLinea = 0;

            foreach (LineasPedidosCompra linea in ((PedidosCompraBase)pedido).LineasPedidosCompraCollection)
            {
                ((LineasPedidosCompraBase)linea).IdPedido = ((PedidosCompraBase)pedido).IdPedido;
                lpService.CalculaLinea(pedido, linea);
                baseImponible += ((LineasPedidosCompraBase)linea).BaseImponible;
                if (((LineasPedidosCompraBase)linea).EstadoLineaPedido == 1)
                {
                    ex = true;
                }
                else if (((LineasPedidosCompraBase)linea).EstadoLineaPedido == 2)
                {
                    ++serv;
                }
                if (((LineasPedidosCompraBase)linea).IdSysContrato.HasValue)
                {
                    if (!datosContratos.Contains((long)((LineasPedidosCompraBase)linea).IdSysContrato.Value))
                    {
                        datosContratos.Add((long)((LineasPedidosCompraBase)linea).IdSysContrato.Value);
                        // lineaContrato is kept only while exactly one distinct contract has been
                        // seen. A second distinct contract sets it to null, and it cannot be set
                        // again because the count stays above 1. With contracts 5, 5, 7 the result
                        // is null; lines without a contract do not break a single match.
                        lineaContrato = datosContratos.Count == 1 ? linea : null;
                    }
                }
            }

            ((PedidosCompraBase)pedido).EjercicioContrato = lineaContrato != null ? ((LineasPedidosCompraBase)lineaContrato).EjercicioContrato : (int?)null;
            ((PedidosCompraBase)pedido).IdContrato = lineaContrato == null ? null : ((LineasPedidosCompraBase)lineaContrato).IdContrato;
            ((PedidosCompraBase)pedido).IdSysContrato = lineaContrato == null ? (long?)null : ((LineasPedidosCompraBase)lineaContrato).IdSysContrato;

            // Line VAT comes from the document breakdown; with SinIVA treatment VAT stays 0.
            if (((PedidosCompraBase)pedido).TratamientoIVA != TratamientoImpuesto.SinIVA)
            {
                DesgloseIVADocumento totalIVALineas = new DesgloseIVADocumento(pedido);
                importeIVA = totalIVALineas.TotalIVA;
            }

            //Calcula importe transporte
            if (((PedidosCompraBase)pedido).ImporteTransporte != 0 && ((PedidosCompraBase)pedido).TipoPortes != null)
            {
                if (((PedidosCompraBase)pedido).TipoPortes.Equals("D") ||
                    (((PedidosCompraBase)pedido).TipoPortes.Equals("I") && !"EXW".Equals(((PedidosCompraBase)pedido).IdIncoterm)))
                {
                    baseImponible += ((PedidosCompraBase)pedido).ImporteTransporte;
                    if (((PedidosCompraBase)pedido).TratamientoIVA != TratamientoImpuesto.SinIVA)
                    {
                        TipoIVA tipoIvaPortesCompra = TipoIVAService.Instance.GetByIdTipoIVA(AltrixContext.Current.Config.IdTipoIVAPortesCompra);
                        // With ConIVA treatment the Recargo of the fetched VAT type is set to 0
                        // before the calculation, so the freight gets VAT without surcharge. Other
                        // non-SinIVA treatments keep the Recargo.
                        if (((PedidosCompraBase)pedido).TratamientoIVA == TratamientoImpuesto.ConIVA)
                        {
                            ((TipoIVABase)tipoIvaPortesCompra).Recargo = 0;
                        }
                        importeIVA += TipoIVAService.Instance.CalculaIVA(((PedidosCompraBase)pedido).ImporteTransporte, tipoIvaPortesCompra);
                    }
                }
            }

            ((PedidosCompraBase)pedido).ImporteIVA = importeIVA;
            ((PedidosCompraBase)pedido).BaseImponible = baseImponible;
            ((PedidosCompraBase)pedido).ImporteComision = new DesgloseComision().CalculaComision(pedido);

            ((PedidosCompraBase)pedido).ImporteTotal = ((PedidosCompraBase)pedido).BaseImponible + ((PedidosCompraBase)pedido).ImporteIVA;
            
            ((PedidosCompraBase)pedido).NumLineas = ((PedidosCompraBase)pedido).LineasPedidosCompraCollection.Count;
            // Any line in state 1 makes the order PARCIAL. Otherwise it is SERVIDO only when every
            // line is in state 2 and there is at least one line, so an empty order stays SAVED.
            // For example, 3 of 3 lines in state 2 gives SERVIDO, and 2 of 3 gives SAVED.
            if (ex)
            {
                ((PedidosCompraBase)pedido).EstadoPedido = PedidoService.PEDIDO_COMPRA_PARCIAL;
            }
            else
            {
                if (serv == ((PedidosCompraBase)pedido).NumLineas && serv > 0)//serv > 0 -> para que no se marque siempre el pedido en 
                {
                    ((PedidosCompraBase)pedido).EstadoPedido = PedidoService.PEDIDO_COMPRA_SERVIDO;
                }
                else
                {
                    ((PedidosCompraBase)pedido).EstadoPedido = PedidoService.PEDIDO_COMPRA_SAVED;
                }
            }
            
        }

        /// <summary>
        /// Adds up the quantities per article across all orders of one import. Each line's units
        /// are converted from its own base unit to idUnidadBase. Keys are IdArticulo and values are
        /// boxed decimals; for example, lines of article A with 10 and 5 converted units give A =
        /// 15.
        /// </summary>
        public Hashtable GetArticlesUnitByIMP(long? idSysImportacion, string idUnidadBase)
        {
            TList<PedidosCompra> pedidos;
            Hashtable articulos = new Hashtable();

            pedidos = this.GetByIdSysImportacion(idSysImportacion);

            foreach (PedidosCompra pedido in pedidos)
            {
                // Each order is deep-loaded without checking IsLoaded first.
                this.DeepLoad(pedido, false, DeepLoadType.IncludeChildren, typeof(TList<LineasPedidosCompra>));

                foreach (LineasPedidosCompra linea in ((PedidosCompraBase)pedido).LineasPedidosCompraCollection)
                {
                    // The first occurrence of an article starts from 0; later occurrences add to
                    // the running sum.
                    decimal cantidad = articulos.ContainsKey(((LineasPedidosCompraBase)linea).IdArticulo) ? (decimal)(articulos[((LineasPedidosCompraBase)linea).IdArticulo]) : 0;
                    cantidad += ConversionUnidadesService.GetQuantity(((LineasPedidosCompraBase)linea).Unidades, ((LineasPedidosCompraBase)linea).IdUnidadBase, idUnidadBase);

                    articulos[((LineasPedidosCompraBase)linea).IdArticulo] = cantidad;
                }
            }
            return articulos;
        }

        /// <summary>
        /// Writes EstadoPedido straight to the table. It skips Save, so there is no recalculation,
        /// script hook or contract update.
        /// </summary>
        public void FinalizarEstadoPedido(long idSysPedido, int estado)
        {
            QueryService.ExecuteNonQuery(String.Format("UPDATE PedidosCompra SET EstadoPedido = {0} WHERE IdSysPedido = {1}", estado, idSysPedido));
        }


        /// <summary>
        /// New contract lines look at all orders of the contract. Existing ones use the two-month
        /// window.
        /// </summary>
        public TList<PedidosCompra> PedidosEntregaEstimaciones(long idSysContrato, bool isNew)
        {
            // esto se usa para evitar duplicar las consultas cuando se retocan líneas de contrato
            if (!isNew) { return PedidosEntregaEstimaciones(idSysContrato); }
            else { return GetByIdSysContrato(idSysContrato); }
        }

        /// <summary>
        /// The window starts at the month two months before today; the day is ignored further down.
        /// </summary>
        public TList<PedidosCompra> PedidosEntregaEstimaciones(long idSysContrato)
        {
            // Muchas estimaciones de aprovisionamiento se realizan sobre contratos recurrentes con múltiples pedidos de compra asociados.
            // No considereramos necesario realizar estimaciones sobre más de 2 meses de atraso.
            return PedidosEntregaEstimaciones(idSysContrato, DateTime.Today.AddMonths(-2));
        }

        /// <summary>
        /// Builds year plus zero-padded month from FechaEntrega, or FechaPedido when that is null,
        /// and compares it as text with from formatted as yyyyMM. Both sides have six digits, so
        /// text order matches date order. Month 3 becomes "03" and the whole month of from is
        /// included.
        /// </summary>
        public TList<PedidosCompra> PedidosEntregaEstimaciones(long idSysContrato, DateTime from)
        {
            string strSql = "IdSysContrato = {0} AND " + Environment.NewLine + "{1}";
            string filtroFechas =
            "(cast(year(COALESCE(FechaEntrega, FechaPedido)) as nvarchar(4)) + replicate('0', 2 - len( cast(month(COALESCE(FechaEntrega, FechaPedido)) as nvarchar(2)) ) ) + cast(month(COALESCE(FechaEntrega, FechaPedido)) as nvarchar(2))" + Environment.NewLine +
            ">= '" + from.ToString("yyyyMM") + "')";
            TList<PedidosCompra> list = (TList<PedidosCompra>)Search(String.Format(strSql, idSysContrato, filtroFechas));
            return list;
        }

        #region UpdateContract

        /// <summary>
        /// Delegates to ContratosCompraService so the contract tied to the order is updated after
        /// every save or delete.
        /// </summary>
        private void UpdateContract(PedidosCompra pedido)
        {
            ContratosCompraService.Instance.UpdateContract((PedidosCompra)pedido);
        }
        #endregion UpdateContract

        #region UpdateOrder

        /// <summary>
        /// Collects the distinct order ids referenced by the delivery note's lines, reading the
        /// lines from storage when the collection is not loaded. It then calls
        /// UpdateDeliveryOrderData once per order. Lines without an order are skipped, and a null
        /// note does nothing.
        /// </summary>
        public void UpdateOrder(AlbaranCompra albaran)
        {
            if(albaran == null)
            {
                return;
            }

            TList<LineaAlbaranCompra> lineasAlbaran = ((AlbaranCompraBase)albaran).LineaAlbaranCompraCollection;

            if(!lineasAlbaran.IsLoaded)
            {
                lineasAlbaran = LineaAlbaranCompraService.Instance.GetByIdSysAlbaran(((AlbaranCompraBase)albaran).IdSysAlbaran);
            }

            List<long> datoPedidos = new List<long>();

            foreach(LineaAlbaranCompra linea in lineasAlbaran)
            {
                if(((LineaAlbaranCompraBase)linea).IdSysPedido.HasValue)
                {
                    if (!datoPedidos.Contains( ((LineaAlbaranCompraBase)linea).IdSysPedido.Value))
                    {
                        datoPedidos.Add(((LineaAlbaranCompraBase)linea).IdSysPedido.Value);
                    }
                }
            }

            foreach(long idSysPedido in datoPedidos)
            {
                this.UpdateDeliveryOrderData(idSysPedido);
            }
        }

        #endregion UpdateOrder

        #region Generate order from Contract

        /// <summary>
        /// Builds an unsaved order from a contract. The contract must be present and not in
        /// EstadoContrato 1. When no order number is given, it is taken from the series and
        /// consumes the next value; Cancel on the new order gives that value back. Contract values
        /// are copied first; if the chosen provider differs from the contract's, the provider's
        /// values are copied on top.
        /// </summary>
        public PedidosCompra GenerateOrder(PurchaseContractOrderData processData)
        {
            if (processData.Contrato == null)
            {
                throw new Exception(Resources.exc_ContractNotInformed);
            }
            if (((ContratosCompraBase)processData.Contrato).EstadoContrato == 1)
            {
                throw new Exception(Resources.exc_ContractFinished);
            }
            ProveedorService servPr = new ProveedorService();
            bool existeNumPedido = !string.IsNullOrEmpty(processData.NumeroPedido);

            // Falls back to the configured default order series.
            if (string.IsNullOrEmpty(processData.IdSerie))
            {
                processData.IdSerie = AltrixContext.Current.Config.IdSeriePedidos;
            }

            Dictionary<string, string> defaults = new Dictionary<string, string>();
            if (existeNumPedido)
            {
                defaults.Add(PedidosCompraColumn.IdPedido.ToString(), processData.NumeroPedido);
            }
            else
            {
                defaults.Add(PedidosCompraColumn.IdPedido.ToString(), SeriesService.Instance.GetNextValue(processData.IdSerie));
            }

            PedidosCompra entityPC = AppService.Create<PedidosCompra>(defaults);
            EntityUtil.CopyEntityValues(processData.Contrato, entityPC);



            // Pedido must be set before AddLinesFromContractToOrder, which throws when it is null.
            processData.Pedido = entityPC;
            ((PedidosCompraBase)entityPC).IdSeriePedidosCompra = processData.IdSerie;
            ((PedidosCompraBase)entityPC).IdProveedor = processData.IdProveedor;
            ((PedidosCompraBase)entityPC).IdProveedorSource = servPr.GetByIdProveedor(processData.IdProveedor);

            // An unknown provider aborts the build.
            if (((PedidosCompraBase)entityPC).IdProveedorSource == null)
            {
                throw new Exception(Resources.exc_UnknowProvider);
            }
            if (!((ContratosCompraBase)processData.Contrato).IdProveedor.Equals(processData.IdProveedor))
            {
                EntityUtil.CopyEntityValues(((PedidosCompraBase)entityPC).IdProveedorSource, entityPC);
            }
            ((PedidosCompraBase)entityPC).FechaPedido = processData.FechaPedido;
            ((PedidosCompraBase)entityPC).FechaEntrega = processData.FechaEntrega;

            // Lines are added before CalculaPedido so the totals and status include them.
            AddLinesFromContractToOrder(processData);

            CalculaPedido(entityPC);
            Obvobex.Altrix.Services.App_Code.Utilities.Utils.CopySostenibilidadValues(processData.Contrato, entityPC);

            return entityPC;
        }

        /// <summary>
        /// Adds one order line for each item with a non-zero quantity. Header values are copied
        /// first, then contract-line values, so contract values overwrite matching fields.
        /// Quantity, price, pending and delivered amounts, the contract-line link and the warehouse
        /// are then set explicitly.
        /// </summary>
        public void AddLinesFromContractToOrder(PurchaseContractOrderData processData)
        {
            if (processData.Pedido == null)
            {
                throw new Exception(Resources.exc_OrderNotInformed);
            }
            Proveedor provOrig = ((PedidosCompraBase)processData.Pedido).IdProveedorSource;
            if (provOrig == null)
            {
                ProveedorService servPr = new ProveedorService();
                provOrig = servPr.GetByIdProveedor(processData.IdProveedor);
            }

           foreach(LinePurchaseContractOrderData lineaDatos in processData.Items)
           {
               if (lineaDatos.CantidadPedida != 0)
               {
                   LineasPedidosCompra lpc = AppService.Create<LineasPedidosCompra>();
                   EntityUtil.CopyEntityValues(processData.Pedido, lpc);
                   EntityUtil.CopyEntityValues(lineaDatos.LineaContrato, lpc);
                   Articulos articulo = ArticulosService.Instance.GetByIdArticulo(lineaDatos.IdArticuloEntrega);
                   // When the delivered article differs from the contract article, that article
                   // must exist, and its id and description replace the copied ones.
                   if (!lineaDatos.IdArticulo.Equals(lineaDatos.IdArticuloEntrega))
                   {
                       if(articulo == null)
                       {
                           throw new Exception(Resources.exc_UnknowItem);
                       }
                       ((LineasPedidosCompraBase)lpc).IdArticulo = lineaDatos.IdArticuloEntrega;
                       ((LineasPedidosCompraBase)lpc).DescripcionArticulo = ((ArticulosBase)articulo).DescripcionArticulo;
                   }
                   ((LineasPedidosCompraBase)lpc).Unidades = lineaDatos.CantidadPedida;
                   ((LineasPedidosCompraBase)lpc).PrecioCoste = lineaDatos.Precio;
                   ((LineasPedidosCompraBase)lpc).CantidadPendienteEntregar = ((LineasPedidosCompraBase)lpc).Unidades;
                   ((LineasPedidosCompraBase)lpc).CantidadEntregada = 0;
                   ((LineasPedidosCompraBase)lpc).IdLineaContrato = ((LineasContratosCompraBase)lineaDatos.LineaContrato).IdLineaContrato;
                   ((LineasPedidosCompraBase)lpc).IdSysAlmacen = ((ArticulosBase)articulo).IdSysAlmacen;
                   //COPIAMOS ITEMSDELEGACION
                   TList<ItemsDelegacion> itemsCopiadas = ItemsDelegacionService.Instance.Copy(lineaDatos.LineaContrato, lpc);
                   // Copied delegation items are saved right away, independently of when the order
                   // itself is saved.
                   ItemsDelegacionService.Instance.Save(itemsCopiadas);

                   // Lines of an order whose IdSysCentroProductivo is 2 are flagged as validated.
                   if (((PedidosCompraBase)processData.Pedido).IdSysCentroProductivo == 2)
                   {
                       EntityUtil.SetAnyPropertyValue(lpc, "CentroProductivoLineaValidado", true, true);
                   }
                    ((PedidosCompraBase)processData.Pedido).LineasPedidosCompraCollection.Add(lpc);
               }
           }

        }
        #endregion Generate order from Contract

        #region Generate from purchase planning

        /// <summary>
        /// Each planning row becomes one order with one line. Every order is built and checked for
        /// IsValid before any is saved, so an invalid row throws before anything is written. Each
        /// Save is a separate call, so orders saved before a failing one stay saved.
        /// IdLineaContrato must hold a long and UnidadesPedido a non-null decimal for the casts to
        /// work.
        /// </summary>
        public TList<PedidosCompra> GenerateOrdersFormPurchasePlanning(DataTable planning)
        {
            if (planning == null)
            {
                return null;
            }

            TList<PedidosCompra> pedidos = new TList<PedidosCompra>();
            ProveedorService prvServ = new ProveedorService();
            foreach (DataRow dr in planning.Rows)
            {
                string idProveedor = dr["IdProveedor"].ToString();
                PedidosCompra pedidoCompra = AppService.Create<PedidosCompra>();
                Proveedor prov = prvServ.GetByIdProveedor(idProveedor);

                if (prov == null)
                {
                    throw new Exception(Resources.exc_UnknowProvider);

                }

                // Provider values seed the header. A contract found below is copied over them.
                EntityUtil.CopyEntityValues(prov, pedidoCompra);

                ((PedidosCompraBase)pedidoCompra).FechaPedido = DateTime.Now;
                if (dr["FechaCompra"] != DBNull.Value)
                {
                    ((PedidosCompraBase)pedidoCompra).FechaEntrega = (DateTime)dr["FechaCompra"];
                }

                //Creación de la linea de pedido
                LineasContratosCompra lcc = null;
                if(dr["IdLineaContrato"] != DBNull.Value)
                {
                    // Only positive contract-line ids are looked up. A missing line falls back to
                    // the article branch.
                    if ((long)dr["IdLineaContrato"] > 0)
                    {
                        lcc = LineasContratosCompraService.Instance.GetByIdLineaContrato((long)dr["IdLineaContrato"]);
                        if (lcc != null)
                        {
                            ContratosCompra cc = ContratosCompraService.Instance.GetByEjercicioContratoIdContrato(((LineasContratosCompraBase)lcc).EjercicioContrato, ((LineasContratosCompraBase)lcc).IdContrato);
                            EntityUtil.CopyEntityValues(cc, pedidoCompra);
                        }
                    }
                }

                LineasPedidosCompra lpc = AppService.Create<LineasPedidosCompra>();
                EntityUtil.CopyEntityValues(pedidoCompra, lpc);
                // The line takes its values from the contract line when one was found, and
                // otherwise from the row's article.
                if (lcc != null)
                {
                    EntityUtil.CopyEntityValues(lcc, lpc);
                }
                else
                {
                    Articulos articulo = ArticulosService.Instance.GetByIdArticulo(dr["IdArticulo"].ToString());
                    EntityUtil.CopyEntityValues(articulo, lpc);
                }
                
                ((LineasPedidosCompraBase)lpc).Unidades = (decimal)dr["UnidadesPedido"];
                if (dr["PrecioPedido"] != DBNull.Value)
                {
                    ((LineasPedidosCompraBase)lpc).PrecioCoste = (decimal)dr["PrecioPedido"];
                }

                ((LineasPedidosCompraBase)lpc).CantidadPendienteEntregar = ((LineasPedidosCompraBase)lpc).Unidades;
                ((LineasPedidosCompraBase)lpc).CantidadEntregada = 0;
                if (dr["Observaciones"] != DBNull.Value)
                {
                    ((LineasPedidosCompraBase)lpc).ObservacionesLinea = dr["Observaciones"].ToString();
                }
                if (dr["IdSysAlmacen"] != DBNull.Value)
                {
                    ((LineasPedidosCompraBase)lpc).IdSysAlmacen = (int?)dr["IdSysAlmacen"];
                }

                ((PedidosCompraBase)pedidoCompra).LineasPedidosCompraCollection.Add(lpc);

                if (!pedidoCompra.IsValid)
                {
                    throw new Exception("Pedido inválido! (GenerateOrdersFormPurchasePlanning)");
                }
                pedidos.Add(pedidoCompra);
            }

            foreach (PedidosCompra pedido in pedidos)
            {
                // Each order goes through the full Save pipeline: validation, calculation,
                // authorization and contract update.
                this.Save(pedido);
            }
            return pedidos;
        }

        #endregion Generate from purchase planning

   /// <summary>
   /// Returns an unsaved copy of an order with lines loaded. It gets a new number and system id,
   /// the current exercise, reset authorization and status, and cleared project, incident and
   /// treatment. The requesting user is the current user, and the order and delivery dates are set
   /// to now. Texts are copied from the source order.
   /// </summary>
   public PedidosCompra CopiaPedidoCompra(PedidosCompra pedidoCompra)
        {
            if (!pedidoCompra.LineasPedidosCompraCollection.IsLoaded)
            {
                DeepLoad(pedidoCompra, false, DeepLoadType.IncludeChildren, typeof(TList<LineasPedidosCompra>));
            }
            PedidosCompra pedido = (PedidosCompra)pedidoCompra.Clone();
            pedido.IsNew = true;
            ((PedidosCompraBase)pedido).EjercicioPedido = AltrixContext.Current.Ejercicio;
            AppService.SetDefaultValue(pedido, "IdPedido");
            AppService.SetDefaultValue(pedido, "IdSysPedido");
            ((PedidosCompraBase)pedido).EstadoAutorizacion = PedidoService.PEDIDO_COMPRA_SAVED;
            ((PedidosCompraBase)pedido).IdResponsableAutorizacion = null;
            ((PedidosCompraBase)pedido).FechaAutorizacion = null;
            ((PedidosCompraBase)pedido).EstadoPedido = PedidoService.PEDIDO_COMPRA_SAVED;
            ((PedidosCompraBase)pedido).IdProyecto = null;
            ((PedidosCompraBase)pedido).IdIncidencia = null;
            ((PedidosCompraBase)pedido).IdTipoTratamiento = null;
            ((PedidosCompraBase)pedido).IdUsuarioSolicita = AltrixContext.Current.IdUsuario;
            ((PedidosCompraBase)pedido).FechaPedido = DateTime.Now;
            ((PedidosCompraBase)pedido).FechaEntrega = ((PedidosCompraBase)pedido).FechaPedido;
            foreach (LineasPedidosCompra linea in ((PedidosCompraBase)pedido).LineasPedidosCompraCollection)
            {
                // The old line id is captured before SetDefaultValue replaces it; the stored
                // procedure call below needs both ids.
                long idLinea = ((LineasPedidosCompraBase)linea).IdLineaPedido;
                AppService.SetDefaultValue(linea, "IdLineaPedido");
                ((LineasPedidosCompraBase)linea).EjercicioPedido = ((PedidosCompraBase)pedido).EjercicioPedido;
                ((LineasPedidosCompraBase)linea).IdPedido = ((PedidosCompraBase)pedido).IdPedido;
                ((LineasPedidosCompraBase)linea).IdSysPedido = ((PedidosCompraBase)pedido).IdSysPedido;
                ((LineasPedidosCompraBase)linea).CantidadEntregada = 0;
                ((LineasPedidosCompraBase)linea).CantidadPendienteEntregar = ((LineasPedidosCompraBase)linea).Unidades;
                // Each line is marked new and relinked to the copied header, with delivered set to
                // 0 and the whole quantity pending.
                linea.IsNew = true;
                // The stored procedure copies the delegation items from the old line id to the new
                // one, keyed by the line's table code.
                string sqlCopyItems = String.Format("EXEC dbo.CopyItemsDelegacionUpdateItems '{0}', '{1}', '{2}'", linea.IdTabla, idLinea, ((LineasPedidosCompraBase)linea).IdLineaPedido);
                QueryService.ExecuteNonQuery(sqlCopyItems);
            }
            TextoDocumentoService.Instance.CopyAllTexts(pedidoCompra, pedido);
            return pedido;
        }

        public TList<PedidosCompra> GetFromImportacion()
        {
            return this.GetFromImportacion(null);
        }
        /// <summary>
        /// Lists orders not yet in any import, in SAVED state, whose provider belongs to department
        /// 'C'. With an import id, the provider and carrier must also equal those of the import's
        /// existing orders, or the import must have none. COALESCE to -1 lets a null value match a
        /// null value.
        /// </summary>
        public TList<PedidosCompra> GetFromImportacion(long? idSysImportacion)
        {
            StringBuilder strSql = new StringBuilder("IdSysImportacion IS NULL AND ");

            string sqlFilter = String.Format("SELECT IdProveedor FROM Proveedor WHERE IdDepartamento='{0}'", 'C');

            strSql.AppendFormat("{0}={1} AND ", PedidosCompraColumn.EstadoPedido, PedidoService.PEDIDO_COMPRA_SAVED.ToString());

            strSql.AppendFormat("{0} IN ({1})", PedidosCompraColumn.IdProveedor, sqlFilter);

            if (idSysImportacion.HasValue)
            {
                string sqlFilterPV = "select TOP 1 {0} from pedidoscompra where idsysimportacion = {1}";


                // The doubled braces survive the inner Format as {0}. AppendFormat then fills {0}
                // with the column name and {1} with the import id, in both the EXISTS test and the
                // subquery. TOP 1 with descending order takes the highest value among the import's
                // orders.
                strSql.AppendFormat(String.Format(@" AND ( NOT EXISTS({0}) OR
                                    COALESCE({{0}},-1) = coalesce(
                                    ({0}
                                    order by {{0}} desc), -1))", sqlFilterPV), PedidosCompraColumn.IdProveedor, idSysImportacion.Value);

                strSql.AppendFormat(String.Format(@" AND ( NOT EXISTS({0}) OR
                                    COALESCE({{0}},-1) = coalesce(
                                    ({0}
                                    order by {{0}} desc), -1))", sqlFilterPV), PedidosCompraColumn.IdTransportista, idSysImportacion.Value);

            }
            return (TList<PedidosCompra>)this.Search(strSql.ToString());
        }

        /// <summary>
        /// The carrier is checked before the supplier, so a mismatch in both reports the carrier.
        /// </summary>
        private void ValidaImportacion(PedidosCompra entity)
        {
            if (!TransportistaValidoImportacion(entity))
            {
                throw new Exception(Resources.exc_OrderCarrier_Diff_IMPCarrier);
            }

            if (!ProveedorValidoImportacion(entity))
            {
                throw new Exception(Resources.exc_OrderSupplier_Diff_IMPSupplier);
            }
        }

        /// <summary>
        /// Compares only with the first order already in the import. It returns true when the order
        /// has no import or the import has no orders yet.
        /// </summary>
        public bool TransportistaValidoImportacion(PedidosCompra entity)
        {
            if (!((PedidosCompraBase)entity).IdSysImportacion.HasValue)
            {
                return true;
            }

            TList<PedidosCompra> pedidos = this.GetByIdSysImportacion(((PedidosCompraBase)entity).IdSysImportacion.Value);

            if (pedidos.Count == 0)
            {
                return true;
            }
            return ((PedidosCompraBase)pedidos[0]).IdTransportista == ((PedidosCompraBase)entity).IdTransportista;
        }
        /// <summary>
        /// Same rule as the carrier check, applied to IdProveedor.
        /// </summary>
        public bool ProveedorValidoImportacion(PedidosCompra entity)
        {
            if (!((PedidosCompraBase)entity).IdSysImportacion.HasValue)
            {
                return true;
            }

            TList<PedidosCompra> pedidos = this.GetByIdSysImportacion(((PedidosCompraBase)entity).IdSysImportacion.Value);

            if (pedidos.Count == 0)
            {
                return true;
            }
            return ((PedidosCompraBase)pedidos[0]).IdProveedor == ((PedidosCompraBase)entity).IdProveedor;
        }

        /// <summary>
        /// Only lines with nothing delivered take the header tariff and are repriced, then
        /// recalculated. Header totals are not recomputed here; CalculaPedido or Save does that.
        /// </summary>
        public void RecalculaTarifa(PedidosCompra pedido)
        {
            foreach(LineasPedidosCompra linea in ((PedidosCompraBase)pedido).LineasPedidosCompraCollection)
            {
                if(((LineasPedidosCompraBase)linea).CantidadEntregada == 0)
                {
                    ((LineasPedidosCompraBase)linea).IdTarifa = ((PedidosCompraBase)pedido).IdTarifa;
                    LineasPedidosCompraService.Instance.CalculaPrecioTarifa(pedido, linea);
                    LineasPedidosCompraService.Instance.CalculaLinea(pedido, linea);
                }
            }
        }

        #region instance
        /// <summary>
        /// Creates the shared instance on first read and returns the same object on every later
        /// read.
        /// </summary>
        public static PedidosCompraService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new PedidosCompraService();
                }
                return instance;
            }
        } 
        #endregion instance
	}
}
