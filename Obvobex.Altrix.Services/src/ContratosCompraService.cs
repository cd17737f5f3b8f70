/*
 * Handles purchase contracts from entry to closure. Save validates the provider and changed lines,
 * recalculates line and document totals, updates estimations and prices, and deep-saves inside a
 * transaction before notifying the ERP; Delete and Cancel remove delegation items before the base
 * service runs. Delivery notes and orders feed back through the UpdateContract overloads, which
 * refresh ordered and delivered quantities, can close a contract within the configured tolerance,
 * and subtract movements from each line's monthly estimation. Each contract line owns a root
 * estimation whose children carry concept labels and whose overdue months DistribuyeEstimacion
 * rolls forward. Estimation loading and validation append messages to a per-instance error list
 * that the *Clear methods empty and ErrorEstimacion formats; contract copying and a monthly
 * progress pivot are also provided.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Services.Factory.Utilities;
using Obvobex.Altrix.Services.App_Code.Utilities;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Representa as funcionalidades específicas para a entidade 'ContratosCompra'.
	/// </summary>
	[CLSCompliant(true)]
	public class ContratosCompraService : ContratosCompraServiceBase
	{
        /// <summary>
        /// Messages gathered by the estimation loading and validation methods; they accumulate
        /// across calls on the same instance until a *Clear method or the list overload of
        /// CargaEntregas empties them.
        /// </summary>
        private List<string> errorEstimacion;
        /// <summary>
        /// Backing field for EstimacionSrv, filled on first use.
        /// </summary>
        private EstimacionService estimacionSrv;
        /// <summary>
        /// Backing field for Instance, filled on first access.
        /// </summary>
        private static ContratosCompraService instance;

        static ContratosCompraService()
        {
        }

        public ContratosCompraService()
        {
        }

        #region Delete
        /// <summary>
        /// 
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override bool Delete(ContratosCompra entity)
        {
            // El contrato está en estado finalizado
            if (entity.EstadoContrato == 1) throw new Exception(Obvobex.Altrix.Services.Properties.Resources.exc_CantRemoveFinishedContract);

            // The ERP removal call runs before the transaction opens and outside it, so it is not
            // part of the scope that Complete commits below.
            ERPIntegration.BorraContrato(entity);
            // Incluir borrado de líneas e items delegados
            using (var transaction = new AxTransaction(entity))
            {
                // FullDelete removes the contract by its IdSysContrato; the delegation item
                // removals and line flag resets that follow run inside the same AxTransaction
                // scope.
                FullDelete(entity.IdSysContrato);
                // The header's delegation items are keyed by the fixed value 81, in the same
                // argument position where each line passes its own IdTabla, together with the
                // contract's IdSysContrato as text.
                ItemsDelegacionService.Instance.Delete(81, entity.IdSysContrato.ToString());
                foreach (LineasContratosCompra item in entity.LineasContratosCompraCollection)
                {
                    // Only the lines already held in the entity's collection are visited; this
                    // method does not reload the collection.
                    ItemsDelegacionService.Instance.Delete(item.IdTabla, item.IdLineaContrato.ToString());
                    // Limpio flag en campo auxiliar para que vuelva a calcular el dato del campo bueno.
                    item.SetAnyPropertyValue("CentroProductivoLineaValidado", false, true);
                }

                // Complete is reached only when every step above succeeds; an exception leaves the
                // using block without it.
                transaction.Complete();
            }
            // Returns true whenever no exception was thrown; a finished contract (EstadoContrato
            // 1) is rejected by the exception at the top instead of a false result.
            return true;
        }
        #endregion

        #region Cancel
        /// <summary>
        /// Cancela las modificaciones realizadas sobre una entidad del tipo ContratosCompra.
        /// </summary>
        /// <param name="entity">Entidad.</param>
        public override void Cancel(object entity)
        {
            // Cleanup runs only for a ContratosCompra whose IsNew is set; any other entity, or a
            // stored contract, goes straight to base.Cancel.
            if (entity is ContratosCompra && (entity as ContratosCompra).IsNew)
            {
                // Same header key as in Delete: the fixed value 81 plus the contract's
                // IdSysContrato as text.
                ItemsDelegacionService.Instance.Delete(81, (entity as ContratosCompra).IdSysContrato.ToString());
                if ((entity as ContratosCompra).LineasContratosCompraCollection != null)
                {
                    // An unloaded collection is fetched by IdSysContrato and assigned, so lines
                    // already stored under this id are also cleaned up.
                    if (!(entity as ContratosCompra).LineasContratosCompraCollection.IsLoaded)
                    {
                        (entity as ContratosCompra).LineasContratosCompraCollection = LineasContratosCompraService.Instance.GetByIdSysContrato((entity as ContratosCompra).IdSysContrato);
                    }

                    foreach (LineasContratosCompra item in (entity as ContratosCompra).LineasContratosCompraCollection)
                    {
                        // Each line's delegation items are removed by its IdTabla and
                        // IdLineaContrato, as in Delete.
                        ItemsDelegacionService.Instance.Delete(item.IdTabla, item.IdLineaContrato.ToString());
                        // Limpio flag en campo auxiliar para que vuelva a calcular el dato del campo bueno.
                        item.SetAnyPropertyValue("CentroProductivoLineaValidado", false, true);
                    }
                }
            }
            // The base cancel runs in every case, after any cleanup.
            base.Cancel(entity);
        }
        #endregion

        #region Save
        /// <summary>
        /// Almacena una entidad del tipo ContratosCompra.
        /// </summary>
        /// <param name="entity">Entidad a almacenar.</param>
        /// <returns>Entidad almacenada.</returns>
        public override ContratosCompra Save(ContratosCompra entity)
        {
            // llamar a antes de los validadores, por que para que en los "Validate" se usen los datos que hay que comprobar.
            Validate(entity);

            // Validate throws on a blocked or non-homologated provider or an invalid line, so
            // nothing is calculated or written when it fails; CalculaContrato then recomputes line
            // and document figures before the transaction opens.
            CalculaContrato(entity);
            // Set to the result of Complete; the catch restores the stamp only while this is still
            // false.
            var completed = false;
            try
            {
                using (var transaction = new AxTransaction(entity, entity.LineasContratosCompraCollection))
                {
                    // The stamp at the start of the save is kept so it can be put back if the save
                    // fails before completion.
                    entity.IdSysStampOriginal = entity.IdSysStamp;
                    foreach (LineasContratosCompra linea in entity.LineasContratosCompraCollection)
                        {
                            // For stored lines whose article, price, units or base unit changed,
                            // the existing estimation is updated here; the initial position, value
                            // and exchange rate are then filled from the current ones when
                            // missing.
                            ActualizaEstimacionContrato(entity, linea);
                            FixInitialValues(linea);
                        }
                        // Prices are written after every line has gone through the loop above,
                        // still inside the transaction.
                        ActualizaPrecios(entity);
                    // The contract and its LineasContratosCompra children are written together.
                    DeepSave(entity, DeepSaveType.IncludeChildren, typeof(TList<LineasContratosCompra>));
                    completed = transaction.Complete();
                }
                // The ERP notification runs after the using block; if it throws, completed is
                // already true, so the stamp is not restored.
                ERPIntegration.InformaContrato(entity);
                return entity;
            }
            // Se restaura el valor original del stamp, para que si cancelan la edición, por cualquier motivo, se pueda grabar el registro.
            catch (Exception)
            {
                // Only failures before Complete restore the stamp, since after Complete the data
                // was already committed with the new one.
                if (!completed) entity.IdSysStamp = entity.IdSysStampOriginal;
                throw;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="contrato"></param>
        private void ActualizaPrecios(ContratosCompra contrato)
        {
            // Saves document prices for lines that are new or whose PrecioCoste changed, skipping
            // zero prices. Example: three lines where two changed, priced 5 and 0, cause one
            // company lookup and one price save.
            if (contrato == null) return;

            long? idSysEmpresa = null;

            foreach (var item in contrato.LineasContratosCompraCollection)
            {
                if (item.IsNew || item.IsPropertyChanged(LineasContratosCompraColumn.PrecioCoste))
                {
                    if (item.PrecioCoste != 0)
                    {
                        if (!idSysEmpresa.HasValue)
                        {
                            // The provider's IdSysEmpresa is read at most once per call, and only
                            // when at least one line qualifies; the nullable result is then read
                            // with .Value.
                            idSysEmpresa = QueryService.ExecuteScalar<long?>("Proveedor", "IdSysEmpresa", contrato.IdProveedor);
                        }
                        PrecioArticuloEmpresaService.Instance.SaveItemDocumentPrice(idSysEmpresa.Value, contrato, item);
                    }
                }
            }
        }

        /// <summary>
        /// Copies each current value into its initial counterpart only while the initial one is
        /// empty, so the first value seen is kept on later saves. Value and exchange rate are
        /// copied only when nonzero: a current exchange rate of 0 leaves TipoCambioInicial empty
        /// until a nonzero rate appears.
        /// </summary>
        private void FixInitialValues(LineasContratosCompra linea)
        {
            if (!linea.IdSysPosicionInicial.HasValue)
                if (linea.IdSysPosicionActual.HasValue)
                    linea.IdSysPosicionInicial = linea.IdSysPosicionActual.Value;

            if (!linea.ValorPosicionInicial.HasValue)
                if (linea.ValorPosicionActual.HasValue)
                    if (linea.ValorPosicionActual.Value != 0)
                        linea.ValorPosicionInicial = linea.ValorPosicionActual.Value;

            if (!linea.TipoCambioInicial.HasValue)
                if (linea.TipoCambioActual.HasValue)
                    if (linea.TipoCambioActual.Value != 0)
                        linea.TipoCambioInicial = linea.TipoCambioActual.Value;
        }

        #region Validate

        /// <summary>
        /// 
        /// </summary>
        /// <param name="contrato"></param>
        public void Validate(ContratosCompra contrato)
        {
            // A null contract is ignored; otherwise provider checks run before line checks, and
            // the first failure throws.
            if (contrato == null) return;

            ValidateProvider(contrato);
            ValidateLines(contrato);
        }

        private void ValidateProvider(ContratosCompra entity)
        {
            // The cached provider is reloaded when missing or when it belongs to another
            // IdProveedor, as happens after the provider on the contract is changed.
            if (entity.IdProveedorSource == null || entity.IdProveedorSource.IdProveedor != entity.IdProveedor)
            {
                entity.IdProveedorSource = new ProveedorService().GetByIdProveedor(entity.IdProveedor);
            }
            // A provider that cannot be found skips both checks below.
            if (entity.IdProveedorSource != null)
            {
                if (entity.IdProveedorSource.Bloqueado) throw new Exception(string.Format (Obvobex.Altrix.Services.Properties.Resources.exc_CantChangeContract_ThirdLocked_Arg1, Obvobex.Altrix.Services.Properties.Resources.msg_n_Provider));

                // The EUDR check applies only to contracts being created; stored contracts are not
                // checked against the department list here.
                if (entity.IsNew)
                {
                    // The application parameter lists departments whose new contracts need an
                    // EUDR-homologated provider. Example: if the list holds the contract's
                    // IdDepartamento and the provider's HomologadoEUDR is false, creation throws.
                    var dpts = App_Code.Utilities.Utils.GetListFromApplicationParameter("AC_ContratosCompra_EUDRCompliantDepartments");
                    if (dpts.Contains(entity.IdDepartamento) && !entity.IdProveedorSource.HomologadoEUDR)
                        throw new Exception(string.Format(Obvobex.Altrix.Services.Properties.Resources.exc_CantCreateContract_EUDRCompliant, Obvobex.Altrix.Services.Properties.Resources.msg_n_Provider));
                }
            }
        }

        private void ValidateLines(ContratosCompra contrato)
        {
            if (contrato == null) return;

            // Only lines with pending changes are checked; each gets its article freshly loaded
            // and the header's year and contract id copied in, so the line carries the header keys
            // when its own Validate runs.
            foreach (LineasContratosCompra linea in contrato.LineasContratosCompraCollection)
            {
                if (linea.IsDirty)
                {
                    linea.IdArticuloSource = new ArticulosService().GetByIdArticulo(linea.IdArticulo);
                    linea.EjercicioContrato = contrato.EjercicioContrato;
                    linea.IdContrato = contrato.IdContrato;
                    linea.Validate();

                    if (!linea.IsValid)
                    {
                        // The first invalid line stops the loop, and its Error text becomes the
                        // exception message.
                        throw new Exception(linea.Error);
                    }
                }
            }
        }
        #endregion

        #region Deep save cálculos

        /// <summary>
        /// 
        /// </summary>
        /// <param name="contrato"></param>
        public void CalculaContrato(ContratosCompra contrato)
        {
            // A null contract is ignored; lines are deep-loaded when the collection is not loaded,
            // so totals always cover the full line set.
            if (contrato == null) return;

            if (!contrato.LineasContratosCompraCollection.IsLoaded)
            {
                DeepLoad(contrato, false, DeepLoadType.IncludeChildren, typeof(TList<LineasContratosCompra>));
            }

            LineasContratosCompraService lineaSrv = new LineasContratosCompraService();
            // The cost breakdown is built over the whole contract, reset once through
            // ActualizaGastos, then updated line by line as each line is calculated.
            DesgloseCostesPrecio desgloseCostesPrecio = new DesgloseCostesPrecio(contrato);

            // Reseteo fórmulas de cálculo (Actualizar gastos o costes en contratos y pedidos).
            // No hará falta actualizarlos en estos docs, ya que tendrán que validar contra el proveedor o contra el artículo.
            desgloseCostesPrecio.ActualizaGastos();

            decimal baseImponible = 0;
            decimal importeIvaDocumento = 0;
            
            // The three document discount totals are zeroed before the loop that passes the
            // contract to CalculaLinea for every line.
            contrato.ImporteDtoProntoPago = 0;
            contrato.ImporteDtoCompras = 0;
            contrato.ImporteDtoComprasLinea = 0;
            // Each line is recalculated first, and its fresh BaseImponible is then added to the
            // document base. Example: lines with bases 400 and 600 give a document base of 1000.
            foreach (LineasContratosCompra idetalle in contrato.LineasContratosCompraCollection)
            {
                lineaSrv.CalculaLinea(contrato, idetalle);

                baseImponible += idetalle.BaseImponible;
                desgloseCostesPrecio.ActualizaLinea(idetalle);
            }

            // Se actualiza el IVA del documento a partir de los totales calculados en la
            // clase DesgloseIVADocumento.
            if (contrato.TratamientoIVA != 0)
            {
                // VAT comes from DesgloseIVADocumento only when TratamientoIVA is nonzero; with 0
                // the document VAT stays 0.
                DesgloseIVADocumento desgloseIvaDocumento = new DesgloseIVADocumento(contrato);
                importeIvaDocumento = desgloseIvaDocumento.TotalIVA;
            }

            contrato.ImporteIVA = importeIvaDocumento;
            contrato.BaseImponible = baseImponible;
            // The commission is computed after BaseImponible and ImporteIVA have been assigned on
            // the contract.
            contrato.ImporteComision = new DesgloseComision().CalculaComision(contrato);

            // Example: base 1000 with VAT 210 gives 1210; with TratamientoIVA 0 the total equals
            // the base, 1000.
            contrato.ImporteTotal = contrato.BaseImponible + contrato.ImporteIVA;
            // Counts every line in the collection, whatever its quantities.
            contrato.NumLineas = contrato.LineasContratosCompraCollection.Count;
        }

        #endregion

        /// <summary>
        /// Active means EstadoContrato 0; a null or empty idProveedor returns the active contracts
        /// of every provider.
        /// </summary>
        public TList<ContratosCompra> GetActiveContracts(string idProveedor)
        {
            ContratosCompraQuery filter = new ContratosCompraQuery();
            filter.AppendEquals(ContratosCompraColumn.EstadoContrato, (0).ToString());
            if (!string.IsNullOrEmpty(idProveedor))
            {
                // se ha especificado un proveedor
                filter.AppendEquals(ContratosCompraColumn.IdProveedor, idProveedor);
            }

            // se devuelven los contratos activos.
            return Find(filter);
        }

        /// <summary>
        /// Actualiza los datos de cantidades entregadas, así como la fecha de última entrega en la linea del contrato a partir de los albaranes recibidos
        /// </summary>
        /// <param name="albaran">Albarán de referencia para localizar el contrato</param>
        public void UpdateContract(AlbaranCompra albaran)
        {
            if (albaran == null) return;

            TList<LineaAlbaranCompra> lineas = albaran.LineaAlbaranCompraCollection;
            // The note's own lines are used when loaded; otherwise they are fetched by
            // IdSysAlbaran into a local list without being attached to the entity.
            if (!lineas.IsLoaded)
            {
                lineas = LineaAlbaranCompraService.Instance.GetByIdSysAlbaran(albaran.IdSysAlbaran);
            }
            if (lineas.Count == 0) return;

            // Collects distinct contract ids in first-seen order. Example: lines pointing to
            // contracts 7, 7 and 9 give [7, 9], so each contract is refreshed once.
            List<long> IdSysContratos = new List<long>();
            foreach (LineaAlbaranCompra linea in lineas)
            {
                // si es una línea con contrato asociado, actualizamos sus datos de cantidad recibida
                if (linea.IdSysContrato.HasValue)
                {
                    if (!IdSysContratos.Contains(linea.IdSysContrato.Value))
                    {
                        IdSysContratos.Add(linea.IdSysContrato.Value);
                    }
                }
            }

            foreach (long idSysContrato in IdSysContratos)
            {
                // Delivered quantities and estimations are refreshed first; UpdateEstadoContrato
                // then recomputes delivered amounts from the stored notes and may close the
                // contract.
                UpdateDeliveryContract(idSysContrato);
                UpdateEstadoContrato(idSysContrato);
            }
        }

        /// <summary>
        /// Actualiza los datos de cantidades entregadas, así como la fecha de última entrega en la linea del contrato a partir de los albaranes recibidos
        /// </summary>
        /// <param name="linea">Línea de albarán de referencia para localizar el contrato</param>
        public void UpdateContract(LineaAlbaranCompra linea)
        {
            // Unlike the whole-note overload, a single line only refreshes deliveries; the
            // contract state is not rechecked.
            if (linea == null) return;

            // si es una línea con contrato asociado, actualizamos sus datos de cantidad recibida
            if (linea.IdSysContrato.HasValue)
            {
                UpdateDeliveryContract(linea.IdSysContrato.Value);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="idSysContrato"></param>
        public void UpdateDeliveryContract(long idSysContrato)
        {
            // si hay que calcular la estimación por default
            ActualizaEntregasEstimacionContrato(idSysContrato);
            // Estimation deliveries are refreshed first, then UpdateDeliveryContractData updates
            // the contract data for the same id; ActualizaEntregasEstimacionContrato throws when
            // the id has no contract.
            UpdateDeliveryContractData(idSysContrato);
        }

        /// <summary>
        /// Actualiza los datos de cantidades pedidas y pendientes de pedir de las líneas de contratos de pedidos a partir de todos los pedidos recibidos
        /// </summary>
        /// <param name="pedido">pedido de referencia para localizar el contrato</param>
        public void UpdateContract(PedidosCompra pedido)
        {
            if (pedido == null) return;

            TList<LineasPedidosCompra> lineas = pedido.LineasPedidosCompraCollection;
            // The lines are reloaded by IdSysPedido whenever the collection is empty, whether or
            // not it was loaded.
            if (lineas.Count == 0)
            {
                lineas = new LineasPedidosCompraService().GetByIdSysPedido(pedido.IdSysPedido);
            }
            if (lineas.Count == 0) return;

            List<long> idSysContratos = new List<long>();
            foreach (LineasPedidosCompra linea in lineas)
            {
                // si es una línea con contrato asociado, actualizamos sus datos de cantidad recibida
                if (linea.IdSysContrato.HasValue)
                {
                    if (!idSysContratos.Contains(linea.IdSysContrato.Value))
                    {
                        idSysContratos.Add(linea.IdSysContrato.Value);
                    }
                }
            }

            // Each distinct contract is refreshed once; orders trigger no state check, as delivery
            // notes do.
            foreach (long idSysContrato in idSysContratos)
            {
                UpdateOrderContract(idSysContrato);
            }
        }

        /// <summary>
        /// Actualiza los datos de cantidades pedidas y pendientes de pedir de las líneas de contratos de pedidos a partir de todos los pedidos recibidos
        /// </summary>
        /// <param name="linea">línea de pedido de referencia para localizar el contrato</param>
        public void UpdateContract(LineasPedidosCompra linea)
        {
            // A line without a contract id changes nothing.
            if (linea == null) return;

            if (linea.IdSysContrato.HasValue)
            {
                UpdateOrderContract(linea.IdSysContrato.Value);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="idSysContrato"></param>
        public void UpdateOrderContract(long idSysContrato)
        {
            // Same order as for deliveries: estimation first, then the stored order data.
            ActualizaEntregasEstimacionContrato(idSysContrato);
            UpdateOrderContractData(idSysContrato);
        }

        private void UpdateOrderInformation(ContratosCompra contrato)
        {
            // Recomputes ordered and pending-to-order quantities for every contract line and
            // counts distinct order-line tracking keys into NumPedidos; nothing is saved here.
            AltrixApp.Logger.DebugFormat("UpdateOrderInformation");
            List<string> pedidos = new List<string>();
            // An empty line collection triggers a deep load of the lines.
            if (contrato.LineasContratosCompraCollection.Count == 0)
            {
                // no hay lineas de contrato cargadas
                DeepLoad(contrato, false, DeepLoadType.IncludeChildren, contrato.LineasContratosCompraCollection.GetType());
            }
            LineasContratosCompraService lineaCtrSrv = new LineasContratosCompraService();
            foreach (LineasContratosCompra linea in contrato.LineasContratosCompraCollection)
            {
                decimal cantidadPedida = 0;

                // Each contract line's order lines are loaded before its quantities are summed.
                lineaCtrSrv.DeepLoad(linea, false, DeepLoadType.IncludeChildren, linea.LineasPedidosCompraCollection.GetType());
                foreach (LineasPedidosCompra linPedido in linea.LineasPedidosCompraCollection)
                {
                    if (!pedidos.Contains(linPedido.EntityTrackingKey)) pedidos.Add(linPedido.EntityTrackingKey);
                    // Quantities are converted into the contract line's base unit. Example: a line
                    // of 100 units with order lines converting to 40 and 30 ends with
                    // CantidadPedida 70 and CantidadPendientePedir 30; ordering more than the line
                    // holds makes the pending figure negative.
                    cantidadPedida += ConversionUnidadesService.GetQuantity(linPedido.Unidades, linPedido.IdUnidadBase, linea.IdUnidadBase);
                }
                linea.CantidadPedida = cantidadPedida;
                linea.CantidadPendientePedir = linea.Unidades - cantidadPedida;
            }
            contrato.NumPedidos = pedidos.Count;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="idArticulo"></param>
        /// <param name="idProveedor"></param>
        /// <returns></returns>
        public DataSet GetActiveContractsByIdArticulo(string idArticulo, string idProveedor)
        {
            // Lists active contract lines (EstadoContrato 0) for the article, with provider name,
            // units, pending-to-order and cost; values go into quoted SQL literals after EscapeSql
            // doubles their single quotes.
            string query = String.Format(@"SELECT ContratosCompra.EjercicioContrato, ContratosCompra.IdContrato, Proveedor.RazonSocial, Unidades, CantidadPendientePedir, PrecioCoste, IdLineaContrato, ContratosCompra.IdProveedor
                FROM ContratosCompra
                INNER JOIN LineasContratosCompra ON LineasContratosCompra.IdSysContrato = ContratosCompra.IdSysContrato 
                INNER JOIN Proveedor ON Proveedor.IdProveedor = ContratosCompra.IdProveedor
                WHERE ContratosCompra.EstadoContrato = 0 AND LineasContratosCompra.IdArticulo = '{0}'", EscapeSql(idArticulo));
            // Only null skips the provider filter; an empty string adds a filter on an empty
            // IdProveedor.
            if (idProveedor != null)
            {
                query += " AND ContratosCompra.IdProveedor = '" + EscapeSql(idProveedor) + "'";
            }

            return QueryService.ExecuteQuery(query);
        }

        private static string EscapeSql(string value)
        {
            // Doubles every single quote so the text stays inside a quoted literal. Example: a'b
            // becomes a''b, which SQL reads back as a'b; null stays null, and string.Format writes
            // nothing for it.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
        #region insertar estimacion cp
        
        /// <summary>
        /// Concept labels read from resources and compared against Estimacion.Concepto:
        /// EstimacionLC for the purchase root, EstimacionLEE for estimation entries, EstimacionLEP
        /// for order entries and EstimacionLEF for delivery-note entries.
        /// </summary>
        public static string EstimacionLC
		{
			get { return Properties.Resources.msg_n_Purchase_Cap; }
		}
        public static string EstimacionLEE
		{
			get { return Properties.Resources.msg_n_Estimation_Cap; }
		}
        public static string EstimacionLEP
		{
			get { return Properties.Resources.msg_n_Order_Cap; }
		}
        public static string EstimacionLEF
		{
			get { return Properties.Resources.msg_n_DeliveryNote_Cap; }
		}
        #region Propiedades
        /// <summary>
        /// Created on first access with an initial capacity of 10; every estimation method that
        /// records messages goes through this property.
        /// </summary>
        private List<string> ErrorEstimacionInternal
        {
            get
            {
                if (errorEstimacion == null)
                    errorEstimacion = new List<string>(10);
                return errorEstimacion;
            }
        }

        /// <summary>
        /// Returns null when there are no messages; otherwise the found-errors header followed by
        /// one "- message" line per entry, in insertion order.
        /// </summary>
        public string ErrorEstimacion
        {
            get 
            {
                if (ErrorEstimacionInternal.Count == 0)
                    return null;

                StringBuilder result = new StringBuilder(Properties.Resources.msg_s_FoundErrors);

                foreach (string item in ErrorEstimacionInternal)
                {
                    result.AppendLine(string.Format("- {0}", item));
                }
                return result.ToString();
            }
        }
        #region SrvEstimacion
        /// <summary>
        /// Built on first use and shared by every estimation method of this instance.
        /// </summary>
        private EstimacionService EstimacionSrv
        {
            get
            {
                if (estimacionSrv == null)
                    estimacionSrv = new EstimacionService();
                return estimacionSrv;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Builds, without saving, the root estimation for one contract line: monthly recurrence
        /// over the contract period, the line's unit, quantity and price, the provider's company
        /// and the contract's total units. Child estimations are then created with zero delivered
        /// units, and the logistic distribution is initialized.
        /// </summary>
        public Estimacion CreaEstimacion(ContratosCompra contrato, LineasContratosCompra linea)
        {
            // Missing contract dates default to now; with EntregaUnica the period collapses to the
            // start date. Example: a start in month 5 and an end in month 8 with EntregaUnica true
            // give both dates in month 5.
            DateTime fechaInicio = contrato.FechaInicioContrato ?? DateTime.Now;
            DateTime fechaFinal = contrato.FechaFinContrato ?? DateTime.Now;
            if (contrato.EntregaUnica ?? false)
                fechaFinal = fechaInicio;

            // Article and provider are loaded only when not already attached, since the creation
            // below reads the provider's IdSysEmpresa.
            if (linea.IdArticuloSource == null) 
                linea.IdArticuloSource = ArticulosService.Instance.GetByIdArticulo(linea.IdArticulo);
            if (contrato.IdProveedorSource == null)
                contrato.IdProveedorSource = ProveedorService.Instance.GetByIdProveedor(contrato.IdProveedor);
            // GetTotalWeight adds up Unidades over every line of the contract, loading the lines
            // if needed.
            Estimacion result = EstimacionSrv.CreaEstimacion(linea, GetTotalWeight(contrato),
                (int)PeriodoRecurrencia.Mensualmente,
                null,
                fechaInicio,
                fechaFinal,
                linea.IdUnidadBase,
                linea.Unidades,
                linea.PrecioCoste,
                contrato.IdProveedorSource.IdSysEmpresa);

            #region Create child estimacion
            decimal unidadesEntregadas = 0;
            EstimacionSrv.CreaListaEstimacion(result, unidadesEntregadas);
            #endregion

            // inicializa true makes the logistic recalculation start the distribution from
            // scratch, unlike the two-argument overload.
            RecalculaEstimacionLogistica(result, linea, true);

            return result;
        }

        private static void SetEstimationConcept(Estimacion estimacion)
        {
            // Relabels the root as purchase and every child as estimation, overwriting the stored
            // concepts in memory. Callers run it before searching, so every stored child counts as
            // an estimation entry and only the order or delivery copies added afterwards carry
            // another label.
            estimacion.Concepto = Properties.Resources.msg_n_Purchase_Cap;
            estimacion.EstimacionCollection.ForEach(delegate(Estimacion item)
            {
                item.Concepto = Properties.Resources.msg_n_Estimation_Cap;
            });
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="ejercicioContrato"></param>
        /// <param name="idContrato"></param>
        /// <returns></returns>
        public decimal GetTotalWeight(int ejercicioContrato, string idContrato)
        {
            // Returns 0 when no contract matches the year and id.
            return GetTotalWeight(GetByEjercicioContratoIdContrato(ejercicioContrato, idContrato));
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="contrato"></param>
        /// <returns></returns>
        public decimal GetTotalWeight(ContratosCompra contrato)
        {
            // Units are summed as stored, whatever each line's unit. Example: lines of 100 and 250
            // give 350.
            decimal result = 0;
            if (contrato == null) return result;
            if (!contrato.LineasContratosCompraCollection.IsLoaded)
            {
                DeepLoad(contrato, false, DeepLoadType.IncludeChildren, typeof(TList<LineasContratosCompra>));
            }
            foreach (LineasContratosCompra linea in contrato.LineasContratosCompraCollection)
            {
                result += linea.Unidades;
            }
            return result;
        }

        private decimal CargaPedidos(Estimacion estimacion, LineasContratosCompra lineaContrato)
        {
            PedidosCompraService pedidoSrv = new PedidosCompraService();
            PedidosCompra pedido;

            #region Lineas pedido
            // Order lines linked to the contract line whose id is the estimation's
            // IdDocumentoItem; each is added at its pending-to-deliver quantity, dated by the
            // order's delivery date or, failing that, its order date.
            TList<LineasPedidosCompra> linMovimientos = new LineasPedidosCompraService().GetByIdLineaContrato(estimacion.IdDocumentoItem);
            decimal pedidos = 0;
            foreach (LineasPedidosCompra movimiento in linMovimientos)
            {
                // One order is read per order line, even when several lines share the same order.
                pedido = pedidoSrv.GetByIdSysPedido(movimiento.IdSysPedido.Value);
                pedidos += AddEstimacionLE(estimacion, movimiento.IdArticulo, pedido.IdProveedor, EstimacionLEP, movimiento.PrecioCoste, movimiento.CantidadPendienteEntregar, movimiento.IdUnidadBase, movimiento.IdUnidadPrecio, lineaContrato, GetFechaEstimacion(pedido), pedido.IdPedido);
            }
            #endregion
            return pedidos;
        }

        private DateTime GetFechaEstimacion(PedidosCompra pedido)
        {
            // The delivery date is preferred; the order date is used only when no delivery date is
            // set.
            return pedido.FechaEntrega ?? pedido.FechaPedido;
        }

        private decimal CargaAlbaranes(Estimacion estimacion, LineasContratosCompra lineaContrato)
        {
            AlbaranCompraService albaranSrv = new AlbaranCompraService();
            AlbaranCompra albaran;

            #region Lineas delivery
            // Delivery-note lines linked to the same contract line; each is added at its delivered
            // Unidades, dated by the note's FechaAlbaran.
            TList<LineaAlbaranCompra> linMovimientos = new LineaAlbaranCompraService().GetByIdLineaContrato(estimacion.IdDocumentoItem);
            decimal albaranes = 0;
            foreach (LineaAlbaranCompra movimiento in linMovimientos)
            {
                albaran = albaranSrv.GetByIdSysAlbaran(movimiento.IdSysAlbaran.Value);
                albaranes += AddEstimacionLE(estimacion, movimiento.IdArticulo, albaran.IdProveedor, EstimacionLEF, movimiento.PrecioCoste, movimiento.Unidades, movimiento.IdUnidadBase, movimiento.IdUnidadPrecio, lineaContrato, GetFechaEstimacion(albaran), albaran.IdAlbaran);
            }
            #endregion
            return albaranes;
        }

        private DateTime GetFechaEstimacion (AlbaranCompra albaran)
        {
            return albaran.FechaAlbaran;
        }

        private TList<Estimacion> SearchEstimaciones(TList<Estimacion> estimaciones, string idArticulo, long? idSysEmpresa, string concepto)
        {
            // The first pass keeps entries matching the concept (when given), the article and the
            // company (when given). If no kept entry is an estimation entry, a second pass
            // compares article families instead of articles; if that still finds none, the result
            // is emptied. A non-empty result therefore always contains at least one EstimacionLEE
            // entry.
            TList<Estimacion> result = new TList<Estimacion> ();

            bool encontradoConcepto = false;
            for (int i = 0; i < estimaciones.Count; i++)
            {
                Estimacion estimacion = estimaciones[i];
                if (!string.IsNullOrEmpty(concepto) && estimacion.Concepto != concepto) continue;
                if (estimacion.IdItemEstimable != idArticulo) continue;
                if (idSysEmpresa.HasValue)
                {
                    if (estimacion.IdSysEmpresa != idSysEmpresa) continue;
                }
                // Once any kept entry is an estimation entry, the flag stays set for the rest of
                // the pass.
                encontradoConcepto |= estimacion.Concepto == EstimacionLEE;
                result.Add(estimacion);
            }
            if (!encontradoConcepto)
            {
                string familiaArticulo = null;
                // The first-pass matches are discarded before the family pass, so both passes
                // never mix.
                result.Clear();
                // no existen líneas para el concepto recibido se buscan por familias para buscar una válida, no da error no existir.
                for (int i = 0; i < estimaciones.Count; i++)
                {
                    Estimacion estimacion = estimaciones[i];
                    if (idSysEmpresa.HasValue)
                    {
                        if (estimacion.IdSysEmpresa != idSysEmpresa) continue;
                    }
                    if (!string.IsNullOrEmpty(concepto) && estimacion.Concepto != concepto) continue;
                    // Ahora el IdItemEstimable es una familia, asegurarse de comparar con lo que estamos comprando que es un articulo
                    if (familiaArticulo == null) familiaArticulo = QueryService.ExecuteScalar<string>("Articulos", "IdFamilia", idArticulo);
                    string idFamilia = QueryService.ExecuteScalar<string>("Articulos", "IdFamilia", estimacion.IdItemEstimable);
                    if (idFamilia != familiaArticulo) continue;

                    encontradoConcepto |= estimacion.Concepto == EstimacionLEE;
                    result.Add(estimacion);
                }
            }
            // A family match that includes no estimation entry is discarded as well.
            if (!encontradoConcepto)
            {
                result.Clear();
            }

            return result;
        }

        private TList<Estimacion> SearchEstimaciones(TList<Estimacion> estimaciones, string idArticulo, long idSysEmpresa, string concepto)
        {
            // When the company-specific search is empty, it is retried without the company filter.
            // Example: no entries for company 5 means entries of any company for that article are
            // used.
            TList<Estimacion> result = SearchEstimaciones(estimaciones, idArticulo, (long?)idSysEmpresa, concepto);

            if (result.Count == 0)
            {
                result = SearchEstimaciones(estimaciones, idArticulo, null, concepto);
            }

            return result;
        }

        private TList<Estimacion> SearchEstimaciones(TList<Estimacion> estimaciones, string idArticulo, long idSysEmpresa)
        {
            // No concept filter, so entries of every label are returned, subject to the
            // estimation-entry rule of the base search.
            TList<Estimacion> result = SearchEstimaciones(estimaciones, idArticulo, idSysEmpresa, null);

            return result;
        }

        private Estimacion FindEstimacionLE(TList<Estimacion> estimaciones, string idArticulo, long idSysEmpresa)
        {
            // Returns the first estimation-labelled entry for article and company, falling back to
            // any company, or null.
            TList<Estimacion> encontrados = SearchEstimaciones(estimaciones, idArticulo, idSysEmpresa, EstimacionLEE);
            if (encontrados.Count > 0)
            {
                return encontrados[0];
            }
            return null;
        }

        /// <summary>
        /// Finds or creates, in a list of children, the sibling entry with the requested concept
        /// and company and returns it through brother. The return value is the last matched entry
        /// when the first match is an estimation entry, and null otherwise, which the caller treats
        /// as no estimation found.
        /// </summary>
        private Estimacion AddEstimacionLE(TList<Estimacion> estimaciones, string idArticulo, long idSysEmpresa, string concepto, out Estimacion brother)
        {
            int index;
            Estimacion result = null;

            Estimacion root = null;
            brother = null;

            #region primer nivel
            // Without matches, the last entry of the list is the template; the caller only reaches
            // here with a non-empty list.
            index = estimaciones.Count - 1;
            result = estimaciones[index];
            #endregion

            #region segundo nivel
            TList<Estimacion> eLE = SearchEstimaciones(estimaciones, idArticulo, idSysEmpresa);
            if (eLE.Count > 0)
            {
                // With matches, the template becomes the last match, and the insert position
                // follows it.
                result = eLE[eLE.Count - 1];
                index = estimaciones.IndexOf(result);
                if (eLE[0].Concepto == Properties.Resources.msg_n_Estimation_Cap)
                {
                    root = estimaciones[index];
                }
                // A single match labelled as estimation has no sibling to look for; otherwise the
                // first match with the requested concept and company becomes brother.
                if (eLE.Count > 1 || eLE[0].Concepto != Properties.Resources.msg_n_Estimation_Cap)
                {
                    #region Si existen mas de 1 LE son para el esperado, por que si no solo hay 1 LE y no es un LEE
                    foreach (Estimacion item in eLE)
                    {
                        if (item.Concepto == concepto && item.IdSysEmpresa == idSysEmpresa)
                        {
                            brother = estimaciones[estimaciones.IndexOf(item)];
                            break;
                        }
                    }
                    #endregion
                }
            }
            #endregion

            if (brother == null)
            {
                // A new sibling copies the template with the requested concept and zero units and
                // is inserted right after it. Example: matches at positions 2 and 3 put the new
                // entry at position 4.
                brother = EstimacionSrv.CopiaEstimacion(result, concepto);
                #region Ajustes de línea
                brother.UnidadesEstimadas = 0;
                estimaciones.Insert(index + 1, brother);
                #endregion
            }

            return root;
        }

        private decimal AddEstimacionLE(Estimacion estimacion, string idArticulo, string idProveedor, string concepto, decimal precio, decimal lineaUnidades, string lineaIdUnidadBase, string lineaIdUnidadPrecio, LineasContratosCompra lineaContrato, DateTime fecha, string idDocumento)
        {
            // rc is the divisor for a plain average of two prices, used when the unit total would
            // be zero.
            int rc = 2;     // brother del segundo nivel; y él y su padre
            Estimacion keyEstimacion;
            Estimacion root = null;
            // Without a provider, the movement is skipped with a message naming the document; the
            // word used depends on whether concept is the order label, and 0 is returned.
            if (string.IsNullOrEmpty(idProveedor))
            {
                ErrorEstimacionInternal.Add(string.Format("No se ha proporcionado un proveedor para {1} {0}", idDocumento, concepto == Properties.Resources.msg_n_Order_Cap ? Properties.Resources.msg_n_Order : Properties.Resources.msg_n_DeliveryNote));
                return 0;
            }
            // Quantity and price are converted into the contract line's base and price units
            // before they are averaged.
            long idSysEmpresa = QueryService.ExecuteScalar<long>("Proveedor", "IdSysEmpresa", idProveedor);
            decimal cantidadLinea = ConversionUnidadesService.GetQuantity(lineaUnidades, lineaIdUnidadBase, lineaContrato.IdUnidadBase);
            decimal precioLinea = ConversionUnidadesService.GetPrice(precio, lineaIdUnidadPrecio, lineaContrato.IdUnidadPrecio);

            // With no children, a detached copy of the root is used; it is never inserted into the
            // collection, and root stays null, so the not-found message below is recorded.
            if (estimacion.EstimacionCollection.Count == 0)
            {
                // Creación de padres
                keyEstimacion = EstimacionSrv.CopiaEstimacion(estimacion, concepto);
                keyEstimacion.Precio = precioLinea;
                keyEstimacion.UnidadesEstimadas = 0;
            }
            #region Dos niveles de estimaciones
            // Primero hay que buscar para ese idArticulo (1 nivel), un LE. 
            // Si existe, debe buscar dentro los hijos otro LE, si existe se cogerá. 
            // Sino existe, cogera el padre y creara un hijo.
            else
            {
                root = AddEstimacionLE(estimacion.EstimacionCollection, idArticulo, idSysEmpresa, concepto, out keyEstimacion);
            }
            #endregion

            #region Cálculo de precio medio para estimación
            // Units-weighted average price. Example: an entry at 10 for 100 units plus a movement
            // of 50 at 16 gives (1000 + 800) / 150 = 12. When units would total 0, for instance
            // +20 on -20, the two prices are averaged: (10 + 16) / 2 = 13.
            if (keyEstimacion.UnidadesEstimadas + cantidadLinea == 0)
            {
                keyEstimacion.Precio = (keyEstimacion.Precio + precioLinea) / rc;
            }
            else
            {
                keyEstimacion.Precio = ((keyEstimacion.Precio * keyEstimacion.UnidadesEstimadas) + (precioLinea * cantidadLinea)) / (keyEstimacion.UnidadesEstimadas + cantidadLinea);
            }
            #endregion

            keyEstimacion.UnidadesEstimadas += cantidadLinea;
            keyEstimacion.IdSysEmpresa = idSysEmpresa;
            #region Ajustes de línea
            // The entry's state is set back to Unchanged after the in-memory edits above.
            keyEstimacion.EntityState = EntityState.Unchanged;
            #endregion

            // The converted quantity is recorded on the entry at the movement's date.
            EstimacionSrv.AddLinea(keyEstimacion, cantidadLinea, fecha);
            // A null root means no estimation entry matched the article; a message naming article,
            // document and type is recorded, and the movement is still added.
            if (root == null)
                ErrorEstimacionInternal.Add(string.Format(Properties.Resources.msg_s_EstimationNotFound_Arg1_Arg2_Arg3, idArticulo, idDocumento, concepto == EstimacionLEP ? Properties.Resources.msg_n_Order : Properties.Resources.msg_n_DeliveryNote));

            // Returns the entry's running total, not only this movement's quantity.
            return keyEstimacion.UnidadesEstimadas;
        }

        public int ExisteEstimacion(int ejercicio, string idContrato, long idLinea, string idArticulo, string idProveedor)
        {
            // A transient line carrying only year, contract id and line id is built just to derive
            // IdDocument and IdDocumentItem from those keys.
            LineasContratosCompra linea = new LineasContratosCompra();
            linea.EjercicioContrato = ejercicio;
            linea.IdContrato = idContrato;
            linea.IdLineaContrato = idLinea;
            return ExisteEstimacion(linea.IdDocument, linea.IdDocumentItem, idArticulo, idProveedor);
        }

        public int ExisteEstimacion(LineasContratosCompra linea)
        {
            // Needs IdSysContrato to be set, because the contract is read to obtain its provider.
            return ExisteEstimacion(linea.IdDocument, linea.IdDocumentItem, linea.IdArticulo, GetByIdSysContrato(linea.IdSysContrato.Value).IdProveedor);
        }

        public int ExisteEstimacion(string idDocumento, long idDocumentoItem, string idArticulo, string idProveedor)
        {
            // With no provider, 0 is returned without looking for estimations.
            if (string.IsNullOrEmpty(idProveedor)) return 0;
            return ExisteEstimacion(idDocumento, idDocumentoItem, idArticulo, QueryService.ExecuteScalar<long>("Proveedor", "IdSysEmpresa", idProveedor));
        }

        public int ExisteEstimacion(string idDocumento, long idDocumentoItem, string idArticulo, long idSysEmpresa)
        {
            // Returns -1 when no "CP" estimation exists for the document item; otherwise the
            // number of matching children after the in-memory relabelling.
            Estimacion eDocumento = EstimacionSrv.GetByTipoDocumentoIdDocumentoItem("CP", idDocumento, idDocumentoItem);
            if (eDocumento == null) return -1; // si no esta guardada no hay entregas.
            EstimacionSrv.DeepLoad(eDocumento, false, DeepLoadType.IncludeChildren, typeof(TList<Estimacion>));
            SetEstimationConcept(eDocumento);
            TList<Estimacion> keyEstimations = SearchEstimaciones(eDocumento.EstimacionCollection, idArticulo, idSysEmpresa);
            return keyEstimations.Count;
        }

        public void CargaEntregasClear(Estimacion estimacion)
        {
            // Empties the shared error list first, so ErrorEstimacion then reports only this load.
            ErrorEstimacionInternal.Clear();
            CargaEntregas(estimacion);
        }

        internal void CargaEntregas(Estimacion estimacion)
        {
            // Only root estimations of "CP" documents that have an item id are processed; children
            // and other documents return unchanged.
            if (estimacion == null || estimacion.IdEstimacionPadre.HasValue) return;
            if (estimacion.TipoDocumento != "CP" || !estimacion.IdDocumentoItem.HasValue) return;

            SetEstimationConcept(estimacion);

            // The contract line is found from the estimation's IdDocumentoItem and supplies the
            // target units for both loads.
            LineasContratosCompra linCompraSource = new LineasContratosCompraService().GetByIdLineaContrato(estimacion.IdDocumentoItem.Value);
            CargaPedidos(estimacion, linCompraSource);
            CargaAlbaranes(estimacion, linCompraSource);

            // The state is set back to Unchanged after orders and delivery notes have been added
            // in memory.
            estimacion.EntityState = EntityState.Unchanged;
        }

        public TList<Estimacion> CargaEntregas(TList<Estimacion> estimaciones)
        {
            // A null or empty list is returned as is, without clearing the error list.
            if (estimaciones == null || estimaciones.Count == 0) return estimaciones;
            ErrorEstimacionInternal.Clear();

            // Estimation lines are loaded for the whole list before each root is processed.
            EstimacionSrv.DeepLoad(estimaciones, true, DeepLoadType.IncludeChildren, typeof (TList<LineaEstimacion>));
            foreach (Estimacion estimacion in estimaciones)
            {
                CargaEntregas(estimacion);
            }
            return estimaciones;
        }

        public bool ValidaEstimacionLE(Estimacion estimacion)
        {
            // Children pass unchecked. For a root, the units across all children's lines must
            // equal its UnidadesEstimadas, and its Suma must match too. Example: a root of 1000
            // with child lines totalling 950 records a message citing 950 and returns false.
            if (estimacion.IdEstimacionPadre.HasValue) return true;

            decimal uEstimadas = 0;
            // Sumar las líneas
            foreach (Estimacion item in estimacion.EstimacionCollection)
            {
                foreach (LineaEstimacion itemDetail in item.LineaEstimacionCollection)
                {
                    uEstimadas += itemDetail.UnidadesEstimadas;
                }
            }
            if (estimacion.UnidadesEstimadas != uEstimadas)
                ErrorEstimacionInternal.Add(string.Format(Properties.Resources.msg_s_Estimation_LV_InvalidSum_Arg1_Arg2,  estimacion.IdItemEstimable, uEstimadas));
            if (estimacion.Suma != estimacion.UnidadesEstimadas)
                ErrorEstimacionInternal.Add(string.Format(Properties.Resources.msg_s_Estimation_LV_InvalidMonthSum_Arg1_Arg2, estimacion.IdItemEstimable, estimacion.Suma));
            
            return (estimacion.UnidadesEstimadas == uEstimadas && estimacion.Suma == estimacion.UnidadesEstimadas);
        }

        public bool ValidaEstimacionQlee(Estimacion estimacion)
        {
            if (estimacion.IdEstimacionPadre.HasValue) return true;

            // Each estimation-labelled child must have Suma equal to UnidadesEstimadas; the first
            // mismatch records one message and returns false.
            foreach (Estimacion family in estimacion.EstimacionCollection)
            {
                if (family.Concepto == Properties.Resources.msg_n_Estimation_Cap)
                {
                    if (family.Suma != family.UnidadesEstimadas)
                    {
                        ErrorEstimacionInternal.Add(string.Format(Properties.Resources.msg_s_Estimation_LEE_InvalidMonthSum_Arg1, family.IdItemEstimable));
                        return false;
                    }
                }
            }

            return true;
        }

        public bool ValidaEstimacionLEE(Estimacion estimacion)
        {
            // Returns true in both branches.
            if (estimacion.IdEstimacionPadre.HasValue) return true;

            return true;
        }

        public bool ValidaEstimacionClear(Estimacion estimacion)
        {
            // Empties the shared list before validating, so messages from earlier calls are not
            // mixed in.
            ErrorEstimacionInternal.Clear();
            return ValidaEstimacion(estimacion);
        }

        public bool ValidaEstimacion(TList<Estimacion> estimaciones)
        {
            bool result = true;
            bool nlResult;
            foreach (Estimacion estimacion in estimaciones)
            {
                // The count before validating marks where this estimation's messages start, so on
                // failure a heading naming the item is inserted ahead of them; validation
                // continues so every estimation's messages are collected.
                int oldIndex = ErrorEstimacionInternal.Count;
                nlResult = ValidaEstimacion(estimacion);
                result &= nlResult;
                if (!nlResult) ErrorEstimacionInternal.Insert(oldIndex, string.Format("ERRORES EN {0} {1}", EstimacionLC, estimacion.IdItemEstimable));
            }

            return result;
        }

        public bool ValidaEstimacionClear(TList<Estimacion> estimaciones)
        {
            ErrorEstimacionInternal.Clear();
            return ValidaEstimacion(estimaciones);
        }

        public bool ValidaEstimacion(Estimacion estimacion)
        {
            // &= runs all three validators even after one fails, so all their messages are
            // recorded.
            bool result = ValidaEstimacionQlee(estimacion);
            result &= ValidaEstimacionLEE(estimacion);
            result &= ValidaEstimacionLE(estimacion);

            return result;
        }
        #endregion

        private void UpdateEstadoContrato(long idsyscontrato) 
        {
            // Closes the contract when every delivery falls within the percentage held in
            // TOLERANCIA_CONTRATO; a missing, unparsable or non-positive setting leaves the
            // contract untouched.
            if (idsyscontrato < 0) return;
            string contratoTolerancia = "";
            decimal value = 0;
            AltrixApp.Variables.TryGetValue("TOLERANCIA_CONTRATO", out contratoTolerancia);
            if (string.IsNullOrEmpty(contratoTolerancia)) return;
            // TryParse leaves value at 0 on failure, which the next check turns into a return.
            decimal.TryParse(contratoTolerancia, out value);
            if (value <= 0) return;

            // The contract is read through the shared Instance rather than this object.
            ContratosCompra contrato = Instance.GetByIdSysContrato(idsyscontrato);
            if (contrato == null) return;

            List<string> albaranes = new List<string>();
            if (contrato.LineasContratosCompraCollection.Count == 0)
            {
                // no hay lineas de albaranes cargadas
                DeepLoad(contrato, false, DeepLoadType.IncludeChildren, contrato.LineasContratosCompraCollection.GetType());
            }
            bool finalizado = false;
            if (contrato.LineasContratosCompraCollection.Count == 0) finalizado = false; // no measons to finalize an empty contract
            foreach (LineasContratosCompra linea in contrato.LineasContratosCompraCollection)
            {
                decimal cantidad = 0;
                decimal tolerancia;

                // Each line's delivery-note lines are loaded and converted into its base unit to
                // recompute delivered and pending quantities.
                LineasContratosCompraService.Instance.DeepLoad(linea, false, DeepLoadType.IncludeChildren, linea.LineaAlbaranCompraCollection.GetType());
                foreach (LineaAlbaranCompra linAlbaran in linea.LineaAlbaranCompraCollection)
                {
                    if (!albaranes.Contains(linAlbaran.EntityTrackingKey)) albaranes.Add(linAlbaran.EntityTrackingKey);
                    cantidad += ConversionUnidadesService.GetQuantity(linAlbaran.Unidades, linAlbaran.IdUnidadBase, linea.IdUnidadBase);
                }
                linea.CantidadEntregada = cantidad;
                linea.CantidadPendienteEntregar = linea.Unidades - cantidad;
                // Calculado el x% de tolerancia.
                // se comprueba los minimos y los máximos seen la entrega la unidades.
                tolerancia = linea.Unidades * (value / 100);
                // A line with zero or negative tolerance (zero or negative units) clears the flag.
                // A line outside tolerance clears the flag and stops the check.
                if (tolerancia <= 0) 
                {
                    finalizado = false;
                    continue;
                }
                else if (linea.Unidades - tolerancia <= linea.Unidades - linea.CantidadPendienteEntregar
                    && tolerancia + linea.Unidades >= linea.Unidades + linea.CantidadPendienteEntregar)
                {
                    // Both halves of the test reduce to CantidadPendienteEntregar <= tolerancia,
                    // so small shortfalls and any over-delivery both qualify. Example: 1000 units
                    // at 5% give 50; 960 delivered leaves 40 pending, within, while 900 leaves
                    // 100, outside. The flag keeps the result of the last line checked unless a
                    // line outside tolerance stops the loop.
                    finalizado = true;
                }
                else
                {
                    finalizado = false;
                    break;
                }
            }
            
            if (finalizado) 
            {
                // State 1 is the finished state that Delete refuses; Save then runs the full
                // validation, recalculation and estimation update on the contract with its
                // recomputed quantities.
                contrato.EstadoContrato = 1;
                Save(contrato);
            }
        }

        public void ActualizaEntregasEstimacionContrato(long idSysContrato)
        {
            ContratosCompra contrato = GetByIdSysContrato(idSysContrato);
            
            // A missing contract raises an exception instead of being skipped.
            if (contrato == null) throw new Exception ("No existe el contrato de compra");

            ActualizaEntregasEstimacionContrato(contrato);
        }

        public void ActualizaEntregasEstimacionContrato(ContratosCompra contrato)
        {
            this.ActualizaEntregasEstimacionContrato(contrato, false);
        }
        public void ActualizaEntregasEstimacionContrato(ContratosCompra contrato, bool created)
        {
            // EstadoEstimacion 99 skips all estimation work for the contract.
            if (contrato.EstadoEstimacion == 99) return;
            // Reloads the contract's orders and delivery notes, and its lines when not loaded,
            // before the estimations are touched.
            this.ActualizaEntregasEstimacionContratoInitContrato(contrato, created);
            // Root estimations come back with each child's lines reset from UnidadesConsolidadas,
            // so the subtractions below start from the same base on every run.
            TList<Estimacion> estimaciones = this.ActualizaEntregasEstimacionContratoInitEstimaciones(contrato);

            // Orders are subtracted before delivery notes; both act on the same in-memory
            // estimations, which are saved once at the end.
            this.ActualizaPedidosCompraEstimacionContrato(contrato, estimaciones);
            this.ActualizaAlbaranCompraEstimacionContrato(contrato, estimaciones);

            foreach (Estimacion estimInicial in estimaciones)
            {
                estimInicial.EstimacionCollection.RemoveFilter();
                estimInicial.EstimacionCollection.ApplyFilter();
                foreach (Estimacion estimacion in estimInicial.EstimacionCollection)
                {
                    // Each child's UnidadesEstimadas becomes the sum of its lines after the
                    // subtractions.
                    AjustaUnidadesEstimadas(estimacion);
                }
            }
            // One Save call writes every root estimation of the contract.
            EstimacionService.Instance.Save(estimaciones);
        }

        private void AjustaUnidadesEstimadas(Estimacion estimacion)
        {
            // Example: lines of 100, -20 and 50 give 130 and one notification for the document; a
            // negative line is what remains when a period's deliveries exceed its estimate.
            decimal unidadesEstimadas = 0;
            bool negative = false;
            foreach (LineaEstimacion linea in estimacion.LineaEstimacionCollection)
            {
                if (!negative && linea.UnidadesEstimadas < 0)
                    negative = true;
                unidadesEstimadas += linea.UnidadesEstimadas;
            }
            if (negative)
            {
                Notify.Info(
                    Properties.Resources.msg_n_Estimation_Cap_pl,
                    string.Format(Properties.Resources.msg_t_Estimations_Subject_Arg1, Properties.Resources.msg_n_Purchase_Pl),
                    string.Format(Properties.Resources.msg_s_Estimation_Body_Arg1, estimacion.IdDocumento));

            }
            estimacion.UnidadesEstimadas = unidadesEstimadas;
        }

        private void ActualizaEntregasEstimacionContratoInitContrato(ContratosCompra contrato, bool isNew)
        {
            if (!contrato.LineasContratosCompraCollection.IsLoaded)
            {
                contrato.LineasContratosCompraCollection = LineasContratosCompraService.Instance.GetByIdSysContrato(contrato.IdSysContrato);
            }
            // Orders and delivery notes are fetched again on every call, with their lines,
            // replacing any collections already on the entity.
            contrato.PedidosCompraCollection = PedidosCompraService.Instance.PedidosEntregaEstimaciones(contrato.IdSysContrato, true);
            PedidosCompraService.Instance.DeepLoad(contrato.PedidosCompraCollection, false, DeepLoadType.IncludeChildren, typeof(TList<LineasPedidosCompra>));

            contrato.AlbaranCompraCollection = AlbaranCompraService.Instance.AlbaranesEntregaEstimaciones(contrato.IdSysContrato, true);
            AlbaranCompraService.Instance.DeepLoad(contrato.AlbaranCompraCollection, false, DeepLoadType.IncludeChildren, typeof (TList<LineaAlbaranCompra>));
        }

        private TList<Estimacion> ActualizaEntregasEstimacionContratoInitEstimaciones(ContratosCompra contrato)
        {
            TList<Estimacion> estimaciones = EstimacionService.Instance.GetRootEstimacion(contrato);
            foreach (Estimacion item in estimaciones)
            {
                SetEstimationConcept(item);
                foreach (Estimacion itemDetail in item.EstimacionCollection)
                {
                    // Child lines are reloaded from storage, and each line holding consolidated
                    // units gets them back as its estimate. Example: a period estimated at 500
                    // with 120 delivered holds 500 consolidated and 380 estimated; the next run
                    // restores 500 and subtracts 120 again, giving 380 rather than 260.
                    itemDetail.LineaEstimacionCollection = LineaEstimacionService.Instance.GetByIdSysEstimacion(itemDetail.IdSysEstimacion);
                    foreach (LineaEstimacion itemDetails in itemDetail.LineaEstimacionCollection)
                    {
                        if (itemDetails.UnidadesConsolidadas.HasValue)
                        {
                            itemDetails.UnidadesEstimadas = itemDetails.UnidadesConsolidadas.Value;
                        }
                    }
                }
            }

            return estimaciones;
        }
        private void ActualizaPedidosCompraEstimacionContrato(ContratosCompra contrato, TList<Estimacion> estimaciones)
        {
            foreach (var pedido in contrato.PedidosCompraCollection)
            {
                // Each order contributes the pending-to-deliver quantities of its contract-linked
                // lines, dated by delivery date or order date; lines without a contract line id
                // are skipped.
                DateTime fecha = this.GetFechaEstimacion(pedido);
                // The order's provider supplies the company used to find the estimation entry.
                Proveedor proveedor = ProveedorService.Instance.GetByIdProveedor(pedido.IdProveedor);
                foreach (var linea in pedido.LineasPedidosCompraCollection)
                {
                    if (!linea.IdLineaContrato.HasValue) continue;
                    this.ActualizaEntregasEstimacionContrato(contrato, estimaciones,
                        linea.IdLineaContrato.Value,
                        fecha,
                        linea.IdArticulo,
                        proveedor.IdSysEmpresa,
                        linea.CantidadPendienteEntregar,
                        linea.IdUnidadBase);
                }
            }
        }
        private void ActualizaAlbaranCompraEstimacionContrato(ContratosCompra contrato, TList<Estimacion> estimaciones)
        {
            foreach (var albaran in contrato.AlbaranCompraCollection)
            {
                // Each delivery note contributes the delivered units of its contract-linked lines,
                // dated by the note's own date.
                DateTime fecha = this.GetFechaEstimacion(albaran);
                Proveedor proveedor = ProveedorService.Instance.GetByIdProveedor(albaran.IdProveedor);
                foreach (var linea in albaran.LineaAlbaranCompraCollection)
                {
                    if (!linea.IdLineaContrato.HasValue) continue;
                    this.ActualizaEntregasEstimacionContrato(contrato, estimaciones,
                        linea.IdLineaContrato.Value,
                        fecha,
                        linea.IdArticulo,
                        proveedor.IdSysEmpresa,
                        linea.Unidades,
                        linea.IdUnidadBase);
                }
            }
        }
        private void ActualizaEntregasEstimacionContrato(ContratosCompra contrato, TList<Estimacion> estimaciones,
            long idLineaContrato, 
            DateTime fechaEntrega,
            string idArticulo,
            long idSysEmpresa,
            decimal unidadesEntrega,
            string lineaIdUnidadBase)
        {
            // The contract line supplies the base unit for conversion; the root estimation is the
            // one whose IdDocumentoItem equals the contract line id, and without one nothing
            // changes.
            LineasContratosCompra linea = contrato.LineasContratosCompraCollection.Find(LineasContratosCompraColumn.IdLineaContrato, idLineaContrato);
            Estimacion keyEstimacion = estimaciones.Find(EstimacionColumn.IdDocumentoItem, idLineaContrato);
            if (keyEstimacion == null) return;

            // ajustar el rango de la estimación si sale de ella, antes de analizar la estimación, 
            // por que si juzgamos todos los artículos y nos ha sobrepasado el rango rechazariamos la operación, aunque se salve con ella.
            if (!EstimacionService.Instance.IsInPeriod(keyEstimacion, fechaEntrega))
                EstimacionService.Instance.AmpliaPeriodoEstimacion(keyEstimacion, fechaEntrega);

            // A movement that converts to zero changes nothing.
            decimal quantity = ConversionUnidadesService.GetQuantity(unidadesEntrega, lineaIdUnidadBase, linea.IdUnidadBase);
            if (quantity == 0) return;
            // The estimation entry for the article and company, or any company as a fallback,
            // receives the subtraction; without one the movement is ignored.
            Estimacion estimacionLE = this.FindEstimacionLE(keyEstimacion.EstimacionCollection, idArticulo, idSysEmpresa);
            if (estimacionLE == null) return;// no se ha generado un LE para el artículo.
            if (!estimacionLE.LineaEstimacionCollection.IsLoaded)
            {
                // cargar las lineas daria pie a cargar sus hijos, ya que not es listado, sino objeto.
                estimacionLE.LineaEstimacionCollection = LineaEstimacionService.Instance.GetByIdSysEstimacion(estimacionLE.IdSysEstimacion);
            }
            // Only the estimation line falling in the same recurrence period as the movement is
            // reduced; if no line matches that period, nothing changes.
            LineaEstimacion lineaEstimacion = estimacionLE.LineaEstimacionCollection.Find(delegate(LineaEstimacion match)
                             {
                                 return Periodicity.CompareDataPeriod(estimacionLE.PeriodoRecurrencia, match.Fecha, fechaEntrega) == 0;
                             });
            if (lineaEstimacion != null)
            {
                // The first subtraction stores the pre-delivery estimate in UnidadesConsolidadas,
                // which later runs restore before subtracting again.
                if (!lineaEstimacion.UnidadesConsolidadas.HasValue) lineaEstimacion.UnidadesConsolidadas = lineaEstimacion.UnidadesEstimadas;
                lineaEstimacion.UnidadesEstimadas -= quantity;
            }
        }

        /// <summary>
        /// Crea sólo las estimaciones de entregas.
        /// </summary>
        /// <param name="estimacion"></param>
        public void RecalculaEstimacionLogistica(Estimacion estimacion, LineasContratosCompra lineaContrato)
        {
            // Redistributes without initializing, keeping the existing distribution as the
            // starting point.
            RecalculaEstimacionLogistica(estimacion, lineaContrato, false);
        }

        public void RecalculaEstimacionLogistica(Estimacion estimacion, LineasContratosCompra lineaContrato, bool inicializa)
        {
            // The contract is read from the line's IdSysContratoSource; the callers in this class
            // assign it before reaching here.
            ContratosCompra contrato = lineaContrato.IdSysContratoSource;
            // Stored estimations get their children and lines loaded; new ones are used as held in
            // memory.
            if (!estimacion.IsNew) EstimacionSrv.DeepLoad(estimacion, true, DeepLoadType.IncludeChildren, typeof(TList<Estimacion>), typeof (TList<LineaEstimacion>));
            if (lineaContrato.IdArticuloSource == null) lineaContrato.IdArticuloSource = ArticulosService.Instance.GetByIdArticulo(lineaContrato.IdArticulo);
            // The line's units are spread over the contract dates, or the estimation's own dates
            // where the contract has none, in the article's logistic format for the estimation's
            // unit.
            RepartoEstimacion.Recalcula(estimacion, lineaContrato.Unidades,
                contrato.FechaInicioContrato ?? estimacion.FechaInicioEstimacion,
                contrato.FechaFinContrato ?? estimacion.FechaFinEstimacion,
                RepartoEstimacion.GetFormatoLogistico(lineaContrato.IdArticuloSource, estimacion.IdUnidadBase),
                inicializa);
        }

        /// <summary>
        /// Recalcula las estimaciones de los contratos de compra. Distribuyendo las cantidades porque lo ha indicado el usuario en el documento.
        /// Aunque las cantidades sean 0 entre los dos demás parámetros tambien se recalcula.
        /// </summary>
        /// <param name="contrato">Contrato que se ha actualizado, con fechas, lineas, unidades</param>
        public void RecalculaEstimacionContrato(ContratosCompra contrato)
        {
            if (!contrato.LineasContratosCompraCollection.IsLoaded)
            {
                contrato.LineasContratosCompraCollection = LineasContratosCompraService.Instance.GetByIdSysContrato(contrato.IdSysContrato);
            }
            // All estimations of the document are read once and matched to lines in memory by
            // document item.
            TList<Estimacion> estimaciones = EstimacionSrv.GetByTipoDocumentoIdDocumento(contrato.DocType, contrato.IdDocument);
            foreach (LineasContratosCompra lineaContrato in contrato.LineasContratosCompraCollection)
            {
                lineaContrato.IdSysContratoSource = contrato;
                // se carga la estimación
                Estimacion estimacion = estimaciones.Find(delegate(Estimacion match)
                {
                    return match.IdDocumentoItem == lineaContrato.IdDocumentItem;
                });
                if (estimacion != null)
                {
                    // The period is fitted to the contract dates before redistributing; each
                    // matched estimation is saved on its own, and lines without one are skipped.
                    EstimacionSrv.ValidaPeriodo(estimacion, contrato.FechaInicioContrato ?? estimacion.FechaInicioEstimacion, contrato.FechaFinContrato ?? estimacion.FechaFinEstimacion);
                    this.RecalculaEstimacionLogistica(estimacion, lineaContrato);
                    // la distribución se hace cuando el usuario lo ordena.
                    EstimacionSrv.Save(estimacion);
                }
            }

        }

		/// <summary>
		/// Actualiza la estimación del contrato a raíz de los cambios que ha sufrido el contrato en cuestión
		/// </summary>
		/// <param name="contrato">Contrato que se ha actualizado, con fechas, lineas, unidades</param>
		public bool ActualizaEstimacionContrato(ContratosCompra contrato)
		{
			// Defaults to creating missing estimations and distributing automatically.
			return ActualizaEstimacionContrato(contrato, true, true);
		}

		/// <summary>
		/// Actualiza la estimación del contrato a raíz de los cambios que ha sufrido el contrato en cuestión
		/// </summary>
		/// <param name="contrato">Contrato que se ha actualizado, con fechas, lineas, unidades</param>
		public bool ActualizaEstimacionContrato(ContratosCompra contrato, bool distAutomatica)
		{
			// Creates missing estimations; distAutomatica decides whether existing ones are also
			// distributed.
			return ActualizaEstimacionContrato(contrato, true, distAutomatica);
		}
		/// <summary>
		/// Actualiza la estimación del contrato a raíz de los cambios que ha sufrido el contrato en cuestión
		/// </summary>
		/// <param name="contrato">Contrato que se ha actualizado, con fechas, lineas, unidades</param>
		public bool ActualizaEstimacionContrato(ContratosCompra contrato, bool create, bool distAutomatica)
		{
			bool created = false;
			if (!contrato.LineasContratosCompraCollection.IsLoaded)
			{
				contrato.LineasContratosCompraCollection = LineasContratosCompraService.Instance.GetByIdSysContrato(contrato.IdSysContrato);
			}
			// A contract without lines cannot be estimated and raises an exception naming its
			// document.
			if (contrato.LineasContratosCompraCollection.Count == 0)
			{
				throw new Exception(string.Format("Para realizar la estimación, debe definir al menos una linea en el contrato de compra ({0})", contrato.IdDocument));
			}

			TList<Estimacion> estimaciones = EstimacionService.Instance.GetByTipoDocumentoIdDocumento(contrato.DocType, contrato.IdDocument);
			// created reports that the contract had no estimations yet; with create false that
			// case throws instead.
			if (estimaciones.Count == 0)
			{
				if (!create)
				{
					throw new Exception("No existe una estimación para el contrato seleccionado");
				}
				created = true;
			}

			// Deletes
			foreach (Estimacion estimacion in estimaciones)
			{
                // Estimations whose item matches no current line, as after a line was removed, are
                // deep-deleted before the lines are processed.
                if (!contrato.LineasContratosCompraCollection.Exists(delegate(LineasContratosCompra match)
                {
                    return match.IdDocumentItem == estimacion.IdDocumentoItem;
                }))
				{
					// se carga la estimación
					EstimacionService.Instance.DeepDelete(estimacion);
				}
			}

			foreach (LineasContratosCompra lineaContrato in contrato.LineasContratosCompraCollection)
			{
				lineaContrato.IdSysContratoSource = contrato;
				// Each line's estimation is found or created, recalculated and saved separately.
				Estimacion estimacion = this.ActualizaEstimacionContrato(lineaContrato, estimaciones, distAutomatica);
				EstimacionService.Instance.Save(estimacion);
			}
			return created;
		}

        void ActualizaEstimacionContrato(ContratosCompra contrato, LineasContratosCompra lineaContrato)
        {
            // Save calls this for every line; only stored, dirty lines whose article, price, units
            // or base unit changed go on. Example: a line where only the description changed
            // returns here.
            if (lineaContrato.IsNew || !lineaContrato.IsDirty
            || (!(lineaContrato.IsPropertyChanged(LineasContratosCompraColumn.IdArticulo)
                || (lineaContrato.IsPropertyChanged(LineasContratosCompraColumn.PrecioCoste))
                || (lineaContrato.IsPropertyChanged(LineasContratosCompraColumn.Unidades))
                || (lineaContrato.IsPropertyChanged(LineasContratosCompraColumn.IdUnidadBase))))) return;

			Estimacion estimacion = EstimacionService.Instance.GetByTipoDocumentoIdDocumentoItem(lineaContrato.DocType, lineaContrato.IdDocument, lineaContrato.IdDocumentItem);
			// Lines without a stored estimation are left alone; new estimations are created
			// elsewhere.
			if (estimacion == null) return;

			lineaContrato.IdSysContratoSource = contrato;
			// The estimation is recalculated without distribution, then the line's article, price
			// and base unit are copied onto the root, and the base unit onto every child.
			this.ActualizaEstimacionContrato(lineaContrato, estimacion, false);
			estimacion.IdItemEstimable = lineaContrato.IdArticulo;
			estimacion.Precio = lineaContrato.Precio;
			estimacion.IdUnidadBase = lineaContrato.IdUnidadBase;
			estimacion.EstimacionCollection.ForEach(delegate(Estimacion entidad) { entidad.IdUnidadBase = lineaContrato.IdUnidadBase; });
			// Saved only when one of the steps above actually changed it.
			if (estimacion.IsDirty) EstimacionService.Instance.Save(estimacion);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="lineaContrato"></param>
		/// <param name="estimaciones"></param>
		/// <param name="distAutomatica"></param>
		/// <returns></returns>
		private Estimacion ActualizaEstimacionContrato(LineasContratosCompra lineaContrato, TList<Estimacion> estimaciones, bool distAutomatica)
		{
			bool newEstimacion = false;
			Estimacion estimacion = estimaciones.Find (delegate(Estimacion match)
			{ 
				return match.IdDocumentoItem == lineaContrato.IdDocumentItem;
			});
			if (estimacion == null)
			{
				newEstimacion = true;
				// A missing estimation is built from the line and its contract.
				estimacion = CreaEstimacion(lineaContrato.IdSysContratoSource, lineaContrato);
			}
			// A newly created estimation is always distributed, whatever distAutomatica says.
			return ActualizaEstimacionContrato(lineaContrato, estimacion, distAutomatica || newEstimacion);
		}

        /// <summary>
		/// 
		/// </summary>
		/// <param name="lineaContrato"></param>
		/// <param name="estimacion"></param>
		/// <param name="distAutomatica"></param>
		/// <returns></returns>
		private Estimacion ActualizaEstimacionContrato(LineasContratosCompra lineaContrato, Estimacion estimacion, bool distAutomatica)
		{
			// Se prepara la estimación si está en estado dataepty
			EstimacionService.Instance.ValidaPeriodo(estimacion, lineaContrato.IdSysContratoSource.FechaInicioContrato ?? estimacion.FechaInicioEstimacion, lineaContrato.IdSysContratoSource.FechaFinContrato ?? estimacion.FechaFinEstimacion);
			// The recalculation comes after the period has been fitted to the contract dates,
			// falling back to the estimation's own dates.
			RecalculaEstimacionLogistica(estimacion, lineaContrato);
			if (distAutomatica)
			{
				this.DistribuyeEstimacion(estimacion);
			}
			return estimacion;
		}

		public void DistribuyeEstimacion(Estimacion estimacion)
		{
			// Uses today as the cutoff date for distribution.
			this.DistribuyeEstimacion(estimacion, DateTime.Today);
		}
		public void DistribuyeEstimacion(Estimacion estimacion, DateTime fecha)
		{
			// Nothing is moved when CompareDataPeriod of the start date against fecha returns zero
			// or more.
			if (Periodicity.CompareDataPeriod(estimacion.PeriodoRecurrencia, estimacion.FechaInicioEstimacion, fecha) >= 0) return;

			// A child passed directly is distributed itself; in every case the children, loaded or
			// fetched by IdEstimacionPadre, are distributed next.
			if (estimacion.IdEstimacionPadre.HasValue)
				DistribuyeEstimacionInternal(estimacion, fecha);
			if (!estimacion.EstimacionCollection.IsLoaded) estimacion.EstimacionCollection = EstimacionSrv.GetByIdEstimacionPadre(estimacion.IdSysEstimacion);
			foreach (Estimacion hijo in estimacion.EstimacionCollection)
			{
				DistribuyeEstimacionInternal(hijo, fecha);
			}
		}

		private void DistribuyeEstimacionInternal(Estimacion estimacion, DateTime fecha)
		{
			if (!estimacion.LineaEstimacionCollection.IsLoaded) estimacion.LineaEstimacionCollection = LineaEstimacionService.Instance.GetByIdSysEstimacion(estimacion.IdSysEstimacion);
			// Count is taken before the loop, so lines added during it are not visited; sorting by
			// Fecha lets units roll forward one period at a time.
			int count = estimacion.LineaEstimacionCollection.Count;
			estimacion.LineaEstimacionCollection.Sort("Fecha");
			for (int i = 0; i < count; i++)
			{
				LineaEstimacion linea = estimacion.LineaEstimacionCollection[i];
				if (linea.UnidadesEstimadas != 0 && Periodicity.CompareDataPeriod(estimacion.PeriodoRecurrencia, linea.Fecha, fecha) < 0)
				{
					// Lines in the estimation's end period keep their units.
					if (Periodicity.CompareDataPeriod(estimacion.PeriodoRecurrencia, linea.Fecha, estimacion.FechaFinEstimacion) != 0)
					{
						// Example: with fecha in period 3, a period-1 line of 30 and a period-2
						// line of 20, period 1's 30 go to period 2 (now 50), then period 2's 50 go
						// to period 3; the target gains the units in its consolidated figure, and
						// the source loses them, or gets 0 when it had none.
						LineaEstimacion detalle = EstimacionSrv.GetNextEstimacion(estimacion, linea.Fecha);
						detalle.UnidadesEstimadas += linea.UnidadesEstimadas;
						if (!detalle.UnidadesConsolidadas.HasValue)
						{
							detalle.UnidadesConsolidadas = detalle.UnidadesEstimadas;
						}
						else
						{
							detalle.UnidadesConsolidadas += linea.UnidadesEstimadas;
						}

						if (linea.UnidadesConsolidadas.HasValue)
						{
							linea.UnidadesConsolidadas -= linea.UnidadesEstimadas;
						}
						else
						{
							linea.UnidadesConsolidadas = 0;
						}
						linea.UnidadesEstimadas = 0;
					}
				}
			}
		}

        /// <summary>
        /// 
        /// </summary>
        /// <param name="estimacion"></param>
        /// <param name="unidades"></param>
        public void Recalcula(Estimacion estimacion, decimal unidades)
        {
            // Children and lines are loaded before the units are recalculated.
            EstimacionSrv.DeepLoad(estimacion, true, DeepLoadType.IncludeChildren, typeof(TList<Estimacion>), typeof(TList<LineaEstimacion>));
            EstimacionSrv.Recalcula(estimacion, unidades, 0);
        }

        public bool DebeDistribuir(ContratosCompra contrato)
        {
            string query = @"select lineaestimacion.* from
lineaestimacion inner join estimacion on estimacion.idsysestimacion = lineaestimacion.idsysestimacion
where tipodocumento = '{0}' and iddocumento = '{1}' and idestimacionpadre is not null 
and cast(year(fecha) as nvarchar(4)) + replicate( '0',2- len(cast(month(fecha) as nvarchar(2)))) + cast(month(fecha) as nvarchar(2)) < {2}
AND LineaEstimacion.UnidadesEstimadas != 0";
            // True when any child estimation line of this document, dated in a month before the
            // current one, still has nonzero units, the case DistribuyeEstimacion moves forward.
            // The SQL builds year digits plus a two-digit month (month 3 becomes 03) and compares
            // that with GetPeriodoFormat for today.
            DataSet overdue = QueryService.ExecuteQuery(string.Format(query,
                contrato.DocType,
                EscapeSql(contrato.IdDocument),
                Periodicity.GetPeriodoFormat((int)PeriodoRecurrencia.Mensualmente, DateTime.Today)));
            return overdue.Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// Retorna la lista de contratos que pueden ser estimables por el proceso.
        /// </summary>
        /// <returns>Lista con los contratos que se les puede recalcular y sobreescribir una nueva estimación</returns>
        public TList<ContratosCompra> GetEstimableContracts()
        {
            // The filter is passed to Search as text, and the result is cast to the typed list.
            return (TList<ContratosCompra>)Search ("EstadoEstimacion<=2 AND EstadoContrato=0", null);
        }

        #region CopiaContratoCompra
        public ContratosCompra CopiaContratoCompra(ContratosCompra contratoCompra)
        {
            ContratosCompra contratoCompraCopia = null;

            #region Obtención de Eintidades
            // Lines and billing rows are loaded first so the clone carries them.
            if (!contratoCompra.LineasContratosCompraCollection.IsLoaded)
            {
                DeepLoad(contratoCompra, false, DeepLoadType.IncludeChildren, typeof(TList<LineasContratosCompra>));
            }
            if (!contratoCompra.FacturacionContratoCompraCollection.IsLoaded)
            {
                contratoCompra.FacturacionContratoCompraCollection = FacturacionContratoCompraService.Instance.GetByIdSysContrato(contratoCompra.IdSysContrato);
            }
            #endregion

            #region Clon
            // The clone is marked new and placed in the current exercise, so it is stored as a
            // separate contract.
            contratoCompraCopia = (ContratosCompra)contratoCompra.Clone();

            contratoCompraCopia.IsNew = true;
            contratoCompraCopia.EjercicioContrato = AltrixContext.Current.Ejercicio;

            // New keys come from SetDefaultValue; the copy starts open (EstadoContrato 0),
            // unblocked, with no order or delivery counts, and dated now.
            contratoCompraCopia.SetDefaultValue("IdContrato");
            contratoCompraCopia.SetDefaultValue("IdSysContrato");
            contratoCompraCopia.EstadoContrato = 0;
            contratoCompraCopia.NumAlbaranes = 0;
            contratoCompraCopia.NumPedidos = 0;
            contratoCompraCopia.FechaContrato = DateTime.Now;
            contratoCompraCopia.Bloqueado = false;
            foreach (LineasContratosCompra linea in contratoCompraCopia.LineasContratosCompraCollection)
            {
                // The previous line id is kept so the stored procedure can move delegation items
                // from it to the new id.
                long idLineaOld = linea.IdLineaContrato;
                linea.SetDefaultValue("IdLineaContrato");
                linea.EjercicioContrato = contratoCompraCopia.EjercicioContrato;
                linea.IdContrato = contratoCompraCopia.IdContrato;
                linea.IdSysContrato = contratoCompraCopia.IdSysContrato;
                linea.CantidadPedida = 0;
                // Example: a line of 200 units starts with 0 ordered and delivered and 200 pending
                // to order and to deliver.
                linea.CantidadPendientePedir = linea.Unidades;
                linea.CantidadEntregada = 0;
                linea.CantidadPendienteEntregar = linea.Unidades;
                linea.IsNew = true;

                // Mover los items de delegación
                QueryService.ExecuteNonQuery(string.Format("EXEC dbo.CopyItemsDelegacionUpdateItems '{0}', '{1}', '{2}'", linea.IdTabla, idLineaOld, linea.IdLineaContrato));
            }
            // Billing rows get new ids, point at the copy, and lose their estimated-invoice state
            // and invoice link.
            foreach (FacturacionContratoCompra item in contratoCompraCopia.FacturacionContratoCompraCollection)
            {
                item.SetDefaultValue("IdFacturacionContrato");
                item.IdSysContrato = contratoCompraCopia.IdSysContrato;
                item.EstadoFacturaEstimada = 0;
                item.IdSysFactura = null;
                item.IsNew = true;
            }
            #endregion

            #region Obtención de entidades relacionadas
            // Representatives, cost centres and commission agents are copied from the source
            // contract to the copy, and all texts are copied in one call.
            TList<RepresentanteDocumento> representanteDocumentoCollection = RepresentanteDocumentoService.Instance.Copy(contratoCompra, contratoCompraCopia);
            TList<CentroCosteDocumento> centroCosteDocumentoCollection = CentroCosteDocumentoService.Instance.Copy((ICostCenterDocument)contratoCompra, contratoCompraCopia);
            TList<Comisionista> comisionistaCollection = ComisionistaService.Instance.Copy(contratoCompra, contratoCompraCopia);
            TextoDocumentoService.Instance.CopyAllTexts(contratoCompra, contratoCompraCopia);
            #endregion

            #region Grabación
            // Only these related collections are written in the transaction; the copied contract
            // and its lines are returned unsaved to the caller.
            using (AxTransaction transaction = new AxTransaction())
            {
                RepresentanteDocumentoService.Instance.Save(representanteDocumentoCollection);
                CentroCosteDocumentoService.Instance.SaveRaw(centroCosteDocumentoCollection);
                ComisionistaService.Instance.Save(comisionistaCollection);

                transaction.Complete();
            }
            #endregion

            return contratoCompraCopia;
        }
        #endregion

        public PivotDataTableSimple GetContractProgress(DateTime? desde, DateTime? hasta, string idProveedor, string idRepresentante, string idPais, string idFamilia1, string idFamilia2, string idContrato, bool activos)
        {
            SqlStringBuilder filter = new SqlStringBuilder(true);

            if (desde.HasValue)
                filter.AppendGreaterThanOrEqual("COALESCE(FechaInicioContrato, FechaContrato)", desde.Value.ToString("yyyyMMdd 00:00:00"));
            if (hasta.HasValue)
                filter.AppendLessThanOrEqual("COALESCE(FechaFinContrato, FechaInicioContrato, FechaContrato)", hasta.Value.ToString("yyyyMMdd 23:59:59"));
            if (!string.IsNullOrEmpty(idProveedor))
                filter.AppendEquals("c.IdProveedor", idProveedor);
            if (!string.IsNullOrEmpty(idRepresentante))
                filter.AppendEquals("Clientes.IdRepresentante", idRepresentante);
            if (!string.IsNullOrEmpty(idPais))
                filter.AppendEquals("Proveedor.IdPais", idPais);
            // Both family bounds are inclusive, and either one can be left open.
            if (!string.IsNullOrEmpty(idFamilia1))
                filter.AppendGreaterThanOrEqual("lc.IdFamilia", idFamilia1);
            if (!string.IsNullOrEmpty(idFamilia2))
                filter.AppendLessThanOrEqual("lc.IdFamilia", idFamilia2);
            if (!string.IsNullOrEmpty(idContrato))
                filter.AppendEquals("c.IdContrato", idContrato);
            if (activos)
                filter.AppendEquals("c.EstadoContrato", 0.ToString());

            // The built filter is passed to ConsultaService query 97.
            DataSet query = ConsultaService.Instance.Execute(97, filter.ToString());

            // Rows are keyed by the listed fields, with one column per distinct Mes value filled
            // from UnidadesPeriodo.
            PivotDataTableSimple result = new PivotDataTableSimple(query, "Mes",
                new string[] { "IdSysContrato", "RazonSocial", "Representante", "IdContrato", "FechaContrato", "FechaInicioContrato", "FechaFinContrato", "Tipo", "PrecioCoste", "IdMoneda", "PrecioDDP", "Unidades", "Status" },
                "UnidadesPeriodo");
            DateTime minDate = DateTime.MaxValue; // Para evitar que pueda ponerse a nul, si no dara problemas a la hora del calculo.
            DateTime maxDate = DateTime.MinValue; // para evitar que die un error si inicialmente es null.
            // Every column outside the row fields is read as yyyyMM, and the earliest and latest
            // months are tracked.
            foreach (DataColumn idCol in result.Columns)
            {
                string name = idCol.ColumnName;
                if (!result.RowFields.Contains(name))
                {
                    DateTime dt = new DateTime(Convert.ToInt32(name.Substring(0, 4)), Convert.ToInt32(name.Substring(4, 2)), 1);
                    if (dt.Date < minDate.Date) minDate = dt;
                    if (dt > maxDate) maxDate = dt;
                }
            }
            int index = result.RowFields.Count;
            // Total goes right after the row fields, and month columns follow from the next
            // position.
            result.Columns.Add("Total", typeof(decimal)).SetOrdinal(index);
            index++;
            while (minDate < maxDate) // rellenando huecos de fechas.
            {
                // Months from the earliest up to but not including the latest are added when
                // missing and placed in order; with months 1 and 4 present, 2 and 3 are added
                // after 1, and month 4's column is not moved by this loop.
                string key = minDate.ToString("yyyyMM");
                if (!result.Columns.Contains(key)) result.Columns.Add(key, typeof(decimal));
                result.Columns[key].SetOrdinal(index);
                minDate = minDate.AddMonths(1);
                index++;
            }

            foreach (DataRow rowParent in result.Rows)
            {
                decimal parent = 0;
                // The scan starts at Total's position, which is still empty and adds nothing; zero
                // cells are cleared to DBNull, and nonzero ones are summed into Total.
                for (int i = result.RowFields.Count; i < result.Columns.Count; i++)
                {
                    if (rowParent[i] != DBNull.Value && rowParent[i] != null)
                    {
                        decimal quantity = (decimal)rowParent[i];
                        if (quantity != 0)
                        {
                            parent += quantity;
                        }
                        else
                        {
                            rowParent[i] = DBNull.Value;
                        }
                    }
                }
                rowParent["Total"] = parent;
            }
            // Accepting the changes makes the computed values the table's unchanged state.
            result.AcceptChanges();
            return result;
        }

        public static ContratosCompraService Instance
        {
            get
            {
                // Created on first access and then reused; the public constructors still allow
                // separate instances, each with its own error list.
                if (instance == null)
                    instance = new ContratosCompraService();
                return instance;
            }
        }
    }
}
