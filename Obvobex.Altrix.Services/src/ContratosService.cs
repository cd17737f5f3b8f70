/*
 * Business rules for sales contracts (Contratos) and their lines, layered over
 * ContratosServiceBase. Save validates, recalculates totals and, inside one AxTransaction, records
 * follow-up, updates offer, allocation and invoicing schedules, logs line changes and stores
 * prices before a deep save. Each contract line owns a root Estimacion whose children split
 * quantities by concept and company into monthly LineaEstimacion rows. Orders and delivery notes
 * tied to the contract are added to or subtracted from those rows. Estimation errors accumulate in
 * a per-instance list read through ErrorEstimacion, and reporting methods build filtered SQL or
 * month pivots.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.IO;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The ContratosService type implements the <see cref="I:ContratosService"/> 
	/// interface to customize the Entity mapping.
	/// </summary>
	[System.CLSCompliant(true)]
	public partial class ContratosService : ContratosServiceBase
	{
		/// <summary>
		/// Shared instance behind Instance, created on first access. Because errorEstimacion and
		/// estimacionSrv are instance fields, every caller that goes through Instance shares one
		/// error list.
		/// </summary>
		private static ContratosService instance;
		/// <summary>
		/// Messages collected while estimations are loaded and validated. The list is emptied only
		/// by the Clear variants and by CargaEntregas(TList), so other calls append to earlier
		/// messages.
		/// </summary>
		private List<string> errorEstimacion;

		/// <summary>
		/// Created lazily by EstimacionSrv. Several methods call EstimacionService.Instance
		/// directly instead, which need not be the same object.
		/// </summary>
		private EstimacionService estimacionSrv;

		/// <summary>
		/// Initializes a new instance of the <see cref="T:ContratosService"/> class.
		/// </summary>
		public ContratosService()
		{
		}

		public static ContratosService Instance
		{
			get
			{
				if (instance == null)
					instance = new ContratosService();
				return instance;
			}
		}
		
		#region IService methods

		#region Delete
		/// <summary>
		/// Refuses to delete a contract whose EstadoContrato is 1. Everything else runs in one
		/// AxTransaction: FullDelete by year and contract id, removal of delegation items keyed by
		/// 48 and IdSysContrato, and for each line removal of its own items and a reset of
		/// CentroProductivoLineaValidado. Without tx.Complete the transaction is disposed
		/// unfinished.
		/// </summary>
		public override bool Delete(Contratos entity)
		{
			if (entity.EstadoContrato == 1)
				throw new Exception(Properties.Resources.exc_CantRemoveFinishedContract);

			using (AxTransaction tx = new AxTransaction(entity))
			{
				FullDelete(entity.EjercicioContrato, entity.IdContrato);

				ItemsDelegacionService.Instance.Delete(48, entity.IdSysContrato.ToString());
				foreach (LineasContratos linea in entity.LineasContratosCollection)
				{
					ItemsDelegacionService.Instance.Delete(linea.IdTabla, linea.IdLineaContrato.ToString());
					EntityUtil.SetAnyPropertyValue(linea, "CentroProductivoLineaValidado", false, true);
				}

				tx.Complete();
			}

			// Always true. Any failure surfaces as an exception instead.
			return true;
		}
		#endregion

		#region Cancel

		/// <summary>
		/// Only a contract that was never saved has its side records removed: representatives,
		/// cost-centre documents, commission agents and delegation items created for its
		/// IdSysContrato. Lines are fetched from the database when the collection is not loaded, so
		/// their delegation items go too. Base.Cancel runs for every entity, new or not.
		/// </summary>
		public override void Cancel(object entity)
		{
			if ((entity is Contratos) && (entity as Contratos).IsNew)
			{
				RepresentanteDocumentoService.Instance.Delete(48, (entity as Contratos).IdSysContrato.ToString());
				CentroCosteDocumentoService.Instance.Delete(entity as ICostCenterDocument);
				ComisionistaService.Instance.Delete(48, (entity as Contratos).IdSysContrato.ToString());
				ItemsDelegacionService.Instance.Delete(48, (entity as Contratos).IdSysContrato.ToString());
				if ((entity as Contratos).LineasContratosCollection != null)
				{
					if (!(entity as Contratos).LineasContratosCollection.IsLoaded)
						(entity as Contratos).LineasContratosCollection = LineasContratosService.Instance.GetByIdSysContrato((entity as Contratos).IdSysContrato);
					foreach (LineasContratos linea in (entity as Contratos).LineasContratosCollection)
					{
						ItemsDelegacionService.Instance.Delete(linea.IdTabla, linea.IdLineaContrato.ToString());
						EntityUtil.SetAnyPropertyValue(linea, "CentroProductivoLineaValidado", false, true);
					}
				}
				
			}
			// Base cancel always runs last, after any side records were removed.
			base.Cancel(entity);
		}

		#endregion
		
		#region Save
		/// <summary>
		/// Validate and CalculaContrato run before the transaction starts, so a validation
		/// exception leaves nothing written. The catch restores IdSysStamp from IdSysStampOriginal
		/// before rethrowing, so a failed save leaves the entity with the stamp it had when Save
		/// was called.
		/// </summary>
		public override Contratos Save(Contratos entity)
		{
			Validate(entity);
			CalculaContrato(entity);

			try
			{
				using (AxTransaction tx = new AxTransaction(entity, entity.LineasContratosCollection))
				{
					// Kept so the catch block can undo any change the save steps make to
					// IdSysStamp.
					entity.IdSysStampOriginal = entity.IdSysStamp;

					GeneraSeguimientoComercial(entity);

					// Only a new contract created from an offer moves that offer to Aceptada.
					// Re-saving an existing contract leaves the offer alone.
					if (entity.IsNew)
					{
						if (entity.IdSysOferta.HasValue)
							OfertasService.Instance.CambiaEstado(entity.IdSysOferta.Value, EstadoOferta.Aceptada);
					}

					// UpdateAsignacion and ActualizaEstimacionFacturas read IsNew and
					// IsPropertyChanged, so they are called here, before DeepSave writes the
					// entity.
					UpdateAsignacion(entity);

					ActualizaEstimacionFacturas(entity);

					foreach (LineasContratos linea in entity.LineasContratosCollection)
					{
						// For an existing, changed line, builds a comment from up to three
						// resource messages for an article, quantity or price change. msg starts
						// null, and null += text yields text. Each later message therefore gets
						// Environment.NewLine as its first format argument, and the first one gets
						// an empty string. For example, a change to Unidades and PrecioVenta gives
						// the quantity text, then the price text with a newline argument.
						if (!linea.IsNew && linea.IsDirty)
						{
							string msg = null;

							if (linea.IsPropertyChanged(LineasContratosColumn.IdArticulo))
								msg = string.Format(Properties.Resources.msg_s_ItemChanged_Arg1_Arg2, linea.OriginalData.IdArticulo, linea.IdArticulo);
							if (linea.IsPropertyChanged(LineasContratosColumn.Unidades))
								msg += string.Format(Properties.Resources.msg_s_QtyItemChanged_Arg1_Arg2_Arg3_Arg4, msg == null ? "" : Environment.NewLine, linea.IdArticulo, linea.OriginalData.Unidades, linea.Unidades);
							if (linea.IsPropertyChanged(LineasContratosColumn.PrecioVenta))
								msg += string.Format(Properties.Resources.msg_s_PriceItemChanged_Arg1_Arg2_Arg3_Arg4, msg == null ? "" : Environment.NewLine, linea.IdArticulo, linea.OriginalData.PrecioVenta, linea.PrecioVenta);
							
							if (msg != null)
								ComentariosService.Inserta(entity.IdSysContrato, msg);

							// The line's estimation is refreshed when any of those three changed
							// or only ImporteTotal changed. The called overload returns at once
							// when the line has no estimation.
							if (msg != null || linea.IsPropertyChanged(LineasContratosColumn.ImporteTotal))
								ActualizaEstimacionContrato(entity, linea);
						}

						// Stores the item price for the client's company when the line is new or
						// its price changed. Zero prices are skipped. The company id is read from
						// Clientes by IdCliente.
						if (linea.IsNew || linea.IsPropertyChanged(LineasContratosColumn.PrecioVenta))
						{
							if (linea.PrecioVenta != decimal.Zero)
							{
								long idSysEmpresa = QueryService.ExecuteScalar<long>("Clientes", "IdSysEmpresa", entity.IdCliente);
								PrecioArticuloEmpresaService.Instance.SaveItemDocumentPrice(idSysEmpresa, entity, linea);
							}
						}
						
						// Runs for every line, new or not, so the initial values are filled before
						// the deep save.
						FixInitialValues(linea);
					}

					// Only lines and invoicing schedules are deep-saved. Other child collections
					// of the contract are not written by this call.
					DeepSave(entity, DeepSaveType.IncludeChildren, typeof(TList<LineasContratos>), typeof(TList<FacturacionContrato>));

					tx.Complete();
				}

				return entity;
			}
			catch (Exception)
			{
				// The original exception is rethrown unchanged after the stamp is restored.
				entity.IdSysStamp = entity.IdSysStampOriginal;
				throw;
			}
		}
		#endregion

		#endregion

		#region Business Methods

		/// <summary>
		/// Finds contracts whose IdSysContrato appears in CentroCosteDocumento rows with IdTabla 48
		/// for the given employee's cost centre. The document id is stored as text and cast to
		/// bigint in the subquery. The employee id is quote-escaped before it is placed in the SQL.
		/// </summary>
		public virtual TList<Contratos> GetByCentroCosteIdEmpleado(string idEmpleado)
		{
			ContratosQuery query = new ContratosQuery();
			query.AppendInQuery(ContratosColumn.IdSysContrato, string.Format(@"SELECT CAST(iddocumento as bigint) iddoc 
FROM CentroCosteDocumento INNER JOIN Empleados ON Empleados.IdCentroCoste = CentroCosteDocumento.IdCentroCoste
WHERE IdTabla=48 AND IdEmpleado = '{0}'", EscapeSql(idEmpleado)));
			return Find(query);
		}

		/// <summary>
		/// Copies each Actual value to its Inicial counterpart only while the Inicial value is
		/// still null, so once set the initial values never change here. For ValorPosicion and
		/// TipoCambio a zero current value is not copied, and Inicial stays null until a save with
		/// a non-zero value. For example, TipoCambioActual 0 leaves TipoCambioInicial null, and a
		/// later 1.08 sets it.
		/// </summary>
		private void FixInitialValues(LineasContratos linea)
		{
			// Correccion valores iniciales
			if (!linea.IdSysPosicionInicial.HasValue)
			{
				if (linea.IdSysPosicionActual.HasValue)
					linea.IdSysPosicionInicial = linea.IdSysPosicionActual.Value;
			}

			// Ojo ValorPosicionInicial = 0 es un valor no valido!! cuando es 0 se asigna la siguiente linea
			if (!linea.ValorPosicionInicial.HasValue)
			{
				if (linea.ValorPosicionActual.HasValue)
				{
					if (linea.ValorPosicionActual.Value != decimal.Zero)
						linea.ValorPosicionInicial = linea.ValorPosicionActual.Value;
				}
			}

			// Ojo TipoCambioInicial = 0 es un valor no valido!! cuando es 0 se asigna la siguiente linea
			if (!linea.TipoCambioInicial.HasValue)
			{
				if (linea.TipoCambioActual.HasValue)
				{
					if (linea.TipoCambioActual.Value != decimal.Zero)
						linea.TipoCambioInicial = linea.TipoCambioActual.Value;
				}
			}
		}

		#region Validation

		/// <summary>
		/// A null contract is ignored. The checks run in order: customer, lines, then the
		/// currency-cover assignment. The first failure throws and stops the rest.
		/// </summary>
		public void Validate(Contratos contrato)
		{
			if (contrato == null)
				return;

			ValidateCustomer(contrato);
			ValidateLines(contrato);
			if (!SeguroDivisaService.Instance.ValidaAsignacion(contrato))
				throw new Exception("Ha superado el importe asignado para el seguro de cambio");
		}

		private void ValidateCustomer(Contratos entity)
		{
			// Reloads the source client when it is missing or belongs to another id, so a changed
			// IdCliente is checked against the right record.
			if (entity.IdClienteSource == null || entity.IdClienteSource.IdCliente != entity.IdCliente)
				entity.IdClienteSource = new ClientesService().GetByIdCliente(entity.IdCliente);

			// A blocked client or destination client stops the save with a resource message naming
			// which party is blocked. A destination id that matches no client is not an error.
			if (entity.IdClienteSource != null && entity.IdClienteSource.Bloqueado)
				throw new Exception(string.Format(Properties.Resources.exc_CantChangeContract_ThirdLocked_Arg1, Properties.Resources.msg_n_Client));

			if (!string.IsNullOrEmpty(entity.IdClienteDestino))
			{
				Clientes client = new ClientesService().GetByIdCliente(entity.IdClienteDestino);
				if (client != null && client.Bloqueado)
					throw new Exception(string.Format(Properties.Resources.exc_CantChangeContract_ThirdLocked_Arg1, Properties.Resources.msg_n_ClientDestination));
			}
		}
		/// <summary>
		/// Only dirty lines are checked. Each one first gets the header's year and contract id and
		/// a freshly loaded article, and the first invalid line throws with its Error text.
		/// </summary>
		private void ValidateLines(Contratos contrato)
		{
			if (contrato == null)
				return;

			foreach (LineasContratos linea in contrato.LineasContratosCollection)
			{
				if (linea.IsDirty)
				{
					linea.EjercicioContrato = contrato.EjercicioContrato;
					linea.IdContrato = contrato.IdContrato;
					linea.IdArticuloSource = new ArticulosService().GetByIdArticulo(linea.IdArticulo);
					linea.Validate();
					if (!linea.IsValid)
						throw new Exception(linea.Error);
				}
			}
		}
		#endregion
		
		#region Totals
		/// <summary>
		/// Recomputes contract totals in place. Lines are deep-loaded when needed, and the expense
		/// breakdown is refreshed. Each line is recalculated and its BaseImponible summed, and VAT
		/// comes from DesgloseIVADocumento only when TratamientoIVA is non-zero. Both commission
		/// amounts are then computed, and ImporteTotal equals base plus VAT. For example, lines of
		/// 100 and 50 with VAT 31.5 give BaseImponible 150 and ImporteTotal 181.5. NumLineas counts
		/// all lines.
		/// </summary>
		public void CalculaContrato(Contratos contrato)
		{
			if (contrato == null)
				return;

			// carga las lineas
			if (!contrato.LineasContratosCollection.IsLoaded)
				DeepLoad(contrato, false, DeepLoadType.IncludeChildren, typeof(TList<LineasContratos>));

			LineasContratosService lineasSrv = new LineasContratosService();
			Services.Utilities.DesgloseMargenPrecio desgloseGastos = new Utilities.DesgloseMargenPrecio(contrato);

			desgloseGastos.ActualizaGastos();
			
			decimal baseImponible = default(decimal);
			decimal importeIVA = default(decimal);

			// Both discount amounts are reset before the lines are recalculated, so they do not
			// carry values from an earlier calculation.
			contrato.ImporteDtoProntoPago = 0;
			contrato.ImporteDtoVentas = 0;

			foreach (LineasContratos linea in contrato.LineasContratosCollection)
			{
				lineasSrv.CalculaLinea(contrato, linea);
				baseImponible += linea.BaseImponible;
				desgloseGastos.ActualizaLinea(linea);
			}

			// With TratamientoIVA 0 the VAT stays 0 and DesgloseIVADocumento is not built.
			if (contrato.TratamientoIVA != 0)
			{
				Services.Utilities.DesgloseIVADocumento desgloseIVA = new Utilities.DesgloseIVADocumento(contrato);
				importeIVA = desgloseIVA.TotalIVA;
			}

			contrato.ImporteIVA = importeIVA;
			contrato.BaseImponible = baseImponible;

			Utilities.DesgloseComision desgloseComision = new Utilities.DesgloseComision();
			contrato.ImporteComision = desgloseComision.CalculaComision(contrato);

			// The second commission is calculated on a clone whose commission fields are replaced
			// by the "2" set, leaving the contract's first commission fields untouched. A missing
			// FactorComision2 becomes 0, and a missing TipoComision2 becomes -1.
			IComisionDocument tmpDocument = (IComisionDocument)contrato.Clone();
			tmpDocument.FactorComision = contrato.FactorComision2 ?? 0m;
			tmpDocument.IdMonedaComision = contrato.IdMonedaComision2;
			tmpDocument.IdRepresentante = contrato.IdRepresentante2;
			tmpDocument.TipoComision = contrato.TipoComision2 ?? -1;

			contrato.ImporteComision2 = desgloseComision.CalculaComision(tmpDocument);

			// Uses the totals assigned just above, so this must stay after BaseImponible and
			// ImporteIVA are set.
			contrato.ImporteTotal = contrato.BaseImponible + contrato.ImporteIVA;

			contrato.NumLineas = contrato.LineasContratosCollection.Count;
		}
		#endregion

		#region Asignacion
		/// <summary>
		/// Skips a new contract that lacks either the currency-cover id or the assigned amount. It
		/// also skips an existing contract where neither field changed. In every other case
		/// SeguroDivisaService recomputes the allocation.
		/// </summary>
		private void UpdateAsignacion(Contratos contrato)
		{
			if ((contrato.IsNew && (!contrato.IdSysSeguroDivisa.HasValue || !contrato.ImporteAsignado.HasValue))
				|| (!contrato.IsNew && !contrato.IsPropertyChanged(ContratosColumn.IdSysSeguroDivisa) && !contrato.IsPropertyChanged(ContratosColumn.ImporteAsignado)))
				return;

			SeguroDivisaService.Instance.UpdateAsignacion(contrato);
		}
		#endregion

		#region ActualizaCentrosCoste
		/// <summary>
		/// Refreshes cost-centre document amounts only for an existing contract whose BaseImponible
		/// changed.
		/// </summary>
		private void ActualizaCentrosCoste(Contratos entity)
		{
			if (!entity.IsNew && entity.IsPropertyChanged(ContratosColumn.BaseImponible))

				CentroCosteDocumentoService.Instance.ActualizaImportes(entity);

		}
		#endregion

		#region Actualiza facturas estimadas
		/// <summary>
		/// When an existing contract's BaseImponible changes, rescales its invoicing schedule.
		/// Items already invoiced keep their amounts, get a percentage recomputed against the new
		/// base, and are subtracted from newEstimate. Open items share the rest in proportion to
		/// their current percentages, rounded to 2 decimals. The last open item takes the
		/// remainder, so the open amounts add up to newEstimate exactly.
		/// </summary>
		private void ActualizaEstimacionFacturas(Contratos entity)
		{
			if (!entity.IsNew && entity.IsPropertyChanged(ContratosColumn.BaseImponible))
			{
				decimal newEstimate = entity.BaseImponible;
				// calcula importes si el importe en facturas estimadas esta definido por imp/porcent
				if (!entity.FacturacionContratoCollection.IsLoaded)
					entity.FacturacionContratoCollection = FacturacionContratoService.Instance.GetByIdSysContrato(entity.IdSysContrato);

				// With a zero base, invoiced items are not subtracted and newEstimate stays 0. The
				// open items then end up at amount 0 and percentage 0.
				if (entity.BaseImponible != decimal.Zero)
				{
					entity.FacturacionContratoCollection.Filter = "EstadoFacturaEstimada = " + (int)EstadoFacturaEstimada.Facturada;

					foreach (FacturacionContrato item in entity.FacturacionContratoCollection)
					{
						// Events are suppressed only around the two assignments on each item and
						// switched back on right after.
						item.SuppressEntityEvents = true;
						item.PorcentajeFactura = (item.ImporteTotal * 100) / entity.BaseImponible;
						item.SuppressEntityEvents = false;

						newEstimate -= item.ImporteTotal;
					}
				}

				// ajusta liquidaciones NO FACTURADAS para que sumen el 100%
				entity.FacturacionContratoCollection.Filter = "EstadoFacturaEstimada <> " + (int)EstadoFacturaEstimada.Facturada;
				// Sum of the open items' current percentages, used as the denominator of the
				// proportional split.
				decimal fromPercentTotal = decimal.Zero;
				entity.FacturacionContratoCollection.ForEach(
					delegate(FacturacionContrato action)
					{
						fromPercentTotal += action.PorcentajeFactura;
					});

				// When the open percentages sum to zero, the open items are left unchanged, which
				// avoids dividing by zero.
				if (fromPercentTotal != decimal.Zero)
				{
					// For example, take base 1000, one invoiced item of 300, and open items at 40%
					// and 30%. newEstimate is 700 and the percentage total is 70. The first open
					// item gets round(700*40/70, 2) = 400 (40%), and the last gets 700-400 = 300
					// (30%).
					decimal ajusteTotal = 0;
					// no ajusta el ultimo registro
					for (int index = 0; index < entity.FacturacionContratoCollection.Count - 1; index++)
					{
						FacturacionContrato item = entity.FacturacionContratoCollection[index];
						item.SuppressEntityEvents = true;
						item.ImporteTotal = Math.Round(newEstimate * item.PorcentajeFactura / fromPercentTotal, 2);
						item.PorcentajeFactura = entity.BaseImponible == decimal.Zero ? decimal.Zero : (item.ImporteTotal * 100) / entity.BaseImponible;
						item.SuppressEntityEvents = false;

						ajusteTotal += item.ImporteTotal;
					}

					// ajusta el ultimo registro
					if (entity.FacturacionContratoCollection.Count > 0)
					{
						// The last item gets newEstimate minus the rounded amounts before it, so
						// rounding differences never leave the total off by cents.
						FacturacionContrato item = entity.FacturacionContratoCollection[entity.FacturacionContratoCollection.Count - 1];
						item.SuppressEntityEvents = true;
						item.ImporteTotal = newEstimate - ajusteTotal;
						item.PorcentajeFactura = entity.BaseImponible == decimal.Zero ? decimal.Zero : (item.ImporteTotal * 100) / entity.BaseImponible;
						item.SuppressEntityEvents = false;

						ajusteTotal += item.ImporteTotal;
					}
				}
				// Clears the filter so callers see the full schedule again.
				entity.FacturacionContratoCollection.RemoveFilter();
			}
		}
		#endregion

		#region SeguimientoComercial
		/// <summary>
		/// Only new contracts get a follow-up entry, using a resource message that includes the
		/// document id.
		/// </summary>
		private void GeneraSeguimientoComercial(Contratos contrato)
		{
			if (contrato.IsNew)
			{
				SeguimientoComercialService.Instance.GeneraSeguimiento(contrato, string.Format(Properties.Resources.msg_s_ContractCreated_Arg1, contrato.IdDocument));
			}
		}
		#endregion

		#region Activos
		/// <summary>
		/// Returns active contracts that are not single-delivery, optionally for one client. The
		/// true argument asks for a sorted query.
		/// </summary>
		public TList<Contratos> GetActiveContracts(string idCliente)
		{
			ContratosQuery query = new ContratosQuery(true); // sorted
			query.AppendEquals(ContratosColumn.EstadoContrato, ((int)EstadoContrato.Activo).ToString());
			query.AppendEquals(ContratosColumn.EntregaUnica, "false");

			if (!string.IsNullOrEmpty(idCliente))
				query.AppendEquals(ContratosColumn.IdCliente, idCliente);

			return Find(query);
		}
		#endregion

		#region Contrato Albaran y linea
		/// <summary>
		/// Collects the distinct contract ids referenced by the delivery note's lines and refreshes
		/// each contract once. Lines are fetched when not loaded, and a note with no lines does
		/// nothing. For example, lines pointing at contracts 7, 7 and 9 cause two refreshes.
		/// </summary>
		public void UpdateContract(Albaranes albaran)
		{
			if (albaran == null)
				return;

			TList<LineasAlbaranes> lineas = albaran.LineasAlbaranesCollection;

			if (!lineas.IsLoaded)
				lineas = LineasAlbaranesService.Instance.GetByIdSysAlbaran(albaran.IdSysAlbaran);

			if (lineas.Count == 0)
				return;

			List<long> contratosId = new List<long>();
			foreach (LineasAlbaranes linea in lineas)
				if (linea.IdSysContrato.HasValue)
					if (!contratosId.Contains(linea.IdSysContrato.Value))
						contratosId.Add(linea.IdSysContrato.Value);

			foreach (long id in contratosId)
				UpdateDeliveryContract(id);
		}
		/// <summary>
		/// A line without a contract id does nothing.
		/// </summary>
		public void UpdateContract(LineasAlbaranes linea)
		{
			if (linea == null)
				return;

			if (linea.IdSysContrato.HasValue)
				UpdateDeliveryContract(linea.IdSysContrato.Value);
		}
		/// <summary>
		/// The estimation is rebuilt from orders and delivery notes first, then the contract's
		/// delivery data is updated.
		/// </summary>
		public void UpdateDeliveryContract(long idSysContrato)
		{
			ActualizaEntregasEstimacionContrato(idSysContrato);
			UpdateDeliveryContractData(idSysContrato);
		}
		#endregion

		#region Contrato Pedido y linea
		/// <summary>
		/// Same as the delivery-note version, but for orders, calling UpdateOrderContract for each
		/// distinct contract id.
		/// </summary>
		public void UpdateContract(Pedidos pedido)
		{
			if (pedido == null)
				return;

			TList<LineasPedidos> lineas = pedido.LineasPedidosCollection;

			if (!lineas.IsLoaded)
				lineas = LineasPedidosService.Instance.GetByIdSysPedido(pedido.IdSysPedido);

			if (lineas.Count == 0)
				return;

			List<long> contratosId = new List<long>();
			foreach (LineasPedidos linea in lineas)
				if (linea.IdSysContrato.HasValue)
					if (!contratosId.Contains(linea.IdSysContrato.Value))
						contratosId.Add(linea.IdSysContrato.Value);

			foreach (long id in contratosId)
				UpdateOrderContract(id);
		}
		public void UpdateContract(LineasPedidos linea)
		{
			if (linea == null)
				return;

			if (linea.IdSysContrato.HasValue)
				UpdateOrderContract(linea.IdSysContrato.Value);
		}
		public void UpdateOrderContract(long idSysContrato)
		{
			ActualizaEntregasEstimacionContrato(idSysContrato);
			UpdateOrderContractData(idSysContrato);
		}
		/// <summary>
		/// The ref overload reports through maxCantidadPedida, which starts at 0.
		/// </summary>
		public void UpdateOrderContractData(long? idSysContrato)
		{
			decimal? maxCantidadPedida = decimal.Zero;
			UpdateOrderContractData(idSysContrato, ref maxCantidadPedida);
			if (maxCantidadPedida.HasValue && maxCantidadPedida < decimal.Zero)
			{
				object idContrato = QueryService.ExecuteScalar("Contratos", "IdContrato", idSysContrato);
				string title = string.Format("Contrato {0}", idContrato);
				string body = "La cantidad pedida ha superado la cantidad del contrato!";
				string uri = string.Format("sys://FormCommand?id=72&filter=IdSysContrato:{0}", idSysContrato);
				Notify.Warn(null, title, body, uri);
			}
		}
		#endregion

		#region Generacion Contratosde Ofertas
		/// <summary>
		/// Builds a contract from an offer. It copies the header from the offer, adds the client's
		/// texts and defaults, copies every offer line and invoicing item, and copies
		/// representative, cost-centre and commission records. An offer whose EstadoOferta is 2 is
		/// rejected. The offer's lines and invoicing are deep-loaded only when they are not loaded
		/// yet.
		/// </summary>
		public Contratos GeneraContrato(Ofertas oferta, bool save)
		{
			if (oferta.EstadoOferta == 2)
				throw new Exception("No se puede generar un contrato de una oferta denegada!");

			Contratos contrato = AppService.Create<Contratos>();

			EntityUtil.CopyEntityValues(oferta, contrato);

			// Each slot is filled only for a child collection that still needs loading.
			Type[] deepLoad = new Type[2];
			if (!oferta.LineasOfertasCollection.IsLoaded)
				deepLoad[0] = typeof(TList<LineasOfertas>);
			if (!oferta.FacturacionOfertaCollection.IsLoaded)
				deepLoad[1] = typeof(TList<FacturacionOferta>);
			if (!oferta.LineasOfertasCollection.IsLoaded || !oferta.FacturacionOfertaCollection.IsLoaded)
				OfertasService.Instance.DeepLoad(oferta, false, DeepLoadType.IncludeChildren, deepLoad);

			// The client must exist, because its IdIdioma is read below without a null check.
			Clientes client = ClientesService.Instance.GetByIdCliente(contrato.IdCliente); // para textos

			TextoDocumentoService.Instance.CopyTexts("CL", contrato.IdCliente, contrato);
			TextoDocumentoService.Instance.CopyTexts("CL", contrato.IdClienteDestino, contrato);

			// Localized text in the client's language wins, and the configuration default is used
			// when none exists. The same rule applies to the closing text.
			string text = TextoLocalizadoService.GetResourceText("Configuracion|1", client.IdIdioma, "TextoIntroductorioContrato");
			contrato.TextoIntroductorioContrato = text ?? AltrixContext.Current.Config.TextoIntroductorioContrato;

			text = TextoLocalizadoService.GetResourceText("Configuracion|1", client.IdIdioma, "TextoCierreContrato");
			contrato.TextoCierreContrato = text ?? AltrixContext.Current.Config.TextoCierreContrato;

			// Copies only the listed client fields, mostly bank, shipping, transport and
			// transaction settings, onto the contract.
			EntityUtil.CopyEntityValues(client, contrato, new string[] { "SujetoAtradius", "SujetoCESCE", "TipoExpedicion", "IdCuentaBancaria", "IdBanco", "IdOficinaBanco", "DC", "CCC", "IdDomicilioEnvio", "IdTransportista", "IdTipoTransaccion" });

			if (contrato.IdDomicilioEnvio != null)
			{
				// Entries of the form Source=Target map a differently named address field onto the
				// contract's shipping fields.
				Domicilios domicilio = DomiciliosService.Instance.GetByIdDomicilio((int)contrato.IdDomicilioEnvio);
				EntityUtil.CopyEntityValues(domicilio, contrato, new string[] { "Direccion=DireccionEnvio", "CodigoPostal=CodigoPostalEnvio", "Municipio=MunicipioEnvio", "Provincia=ProvinciaEnvio", "IdPais=IdPaisEnvio" });
			}

			foreach (LineasOfertas lineaOferta in oferta.LineasOfertasCollection)
			{
				LineasContratos lineaContrato = AppService.Create<LineasContratos>();
				// Header values are copied first and offer line values second, so the line's own
				// values override any field both share.
				EntityUtil.CopyEntityValues(contrato, lineaContrato);
				EntityUtil.CopyEntityValues(lineaOferta, lineaContrato);

				// A new contract line starts with nothing ordered or delivered, so both pending
				// quantities equal Unidades.
				lineaContrato.CantidadPendientePedir = lineaContrato.Unidades;
				lineaContrato.CantidadPendienteEntregar = lineaContrato.Unidades;

				contrato.LineasContratosCollection.Add(lineaContrato);

				TextoDocumentoService.Instance.CopyLineTexts("CL", contrato.IdCliente, lineaContrato);
				TextoDocumentoService.Instance.CopyLineTexts("CL", contrato.IdClienteDestino, lineaContrato);

				TList<ItemsDelegacion> items = ItemsDelegacionService.Instance.Copy(lineaOferta, lineaContrato);
				ItemsDelegacionService.Instance.Save(items);

				// Lines of a contract whose productive centre is Instalacion are pre-marked as
				// validated.
				if (contrato.IdSysCentroProductivo == (int)enumTablasCentroProductivo.Instalacion)
					EntityUtil.SetAnyPropertyValue(lineaContrato, "CentroProductivoLineaValidado", true, true);
			}

			foreach (FacturacionOferta factOferta in oferta.FacturacionOfertaCollection)
			{
				FacturacionContrato factContrato = AppService.Create<FacturacionContrato>();
				EntityUtil.CopyEntityValues(contrato, factContrato);

				// Keeps the id that Create assigned, because copying the offer item's values would
				// overwrite it.
				long id = factContrato.IdFacturacionContrato;
				EntityUtil.CopyEntityValues(factOferta, factContrato);
				factContrato.IdFacturacionContrato = id;

				contrato.FacturacionContratoCollection.Add(factContrato);
			}

			TList<RepresentanteDocumento> repDoc = RepresentanteDocumentoService.Instance.Copy(oferta, contrato);
			TList<CentroCosteDocumento> cosDoc = CentroCosteDocumentoService.Instance.Copy((ICostCenterDocument)oferta, contrato);
			TList<Comisionista> comDoc = ComisionistaService.Instance.Copy(oferta, contrato);
			App_Code.Utilities.Utils.CopySostenibilidadValues(oferta, contrato);

			// With save false the contract is only calculated and returned unsaved, although its
			// related records are stored here. With save true, Save runs validation and
			// calculation itself, all inside the transaction opened on the offer.
			using (AxTransaction tx = new AxTransaction(oferta))
			{
				if (!save)
					CalculaContrato(contrato);

				RepresentanteDocumentoService.Instance.Save(repDoc);
				CentroCosteDocumentoService.Instance.SaveRaw(cosDoc);
				ComisionistaService.Instance.Save(comDoc);
				if (save)
					Save(contrato);

				tx.Complete();
			}

			return contrato;
		}
		#endregion

		#region CopiaContrato
		/// <summary>
		/// Clones a contract into a new one for the current year, with new ids, active state, the
		/// current time as date, unblocked, and zero order and delivery counts. Lines and invoicing
		/// items get new ids and reset progress. The returned copy is unsaved; only its
		/// representative, cost-centre and commission records are saved here.
		/// </summary>
		public Contratos CopiaContrato(Contratos contrato)
		{
			if (!contrato.LineasContratosCollection.IsLoaded)
				DeepLoad(contrato, false, DeepLoadType.IncludeChildren, typeof(TList<LineasContratos>));

			if (!contrato.FacturacionContratoCollection.IsLoaded)
				contrato.FacturacionContratoCollection = FacturacionContratoService.Instance.GetByIdSysContrato(contrato.IdSysContrato);

			Contratos copiaContrato = (Contratos)contrato.Clone();

			copiaContrato.IsNew = true;

			copiaContrato.EjercicioContrato = AltrixContext.Current.Ejercicio;
			AppService.SetDefaultValue(copiaContrato, "IdContrato");
			AppService.SetDefaultValue(copiaContrato, "IdSysContrato");
			copiaContrato.EstadoContrato = (int)EstadoContrato.Activo;

			copiaContrato.NumAlbaranes = 0;
			copiaContrato.NumPedidos = 0;

			copiaContrato.FechaContrato = DateTime.Now;
			copiaContrato.Bloqueado = false;


			// copiar lineas
			foreach (LineasContratos lineaContrato in copiaContrato.LineasContratosCollection)
			{
				// The old line id is kept before SetDefaultValue replaces it, so the procedure
				// call receives both the old and the new id.
				long id = lineaContrato.IdLineaContrato;
				AppService.SetDefaultValue(lineaContrato, "IdLineaContrato");

				lineaContrato.EjercicioContrato = copiaContrato.EjercicioContrato;
				lineaContrato.IdContrato = copiaContrato.IdContrato;
				lineaContrato.IdSysContrato = copiaContrato.IdSysContrato;
				lineaContrato.CantidadPedida = decimal.Zero;
				lineaContrato.CantidadPendientePedir = lineaContrato.Unidades;
				lineaContrato.CantidadEntregada = decimal.Zero;
				lineaContrato.CantidadPendienteEntregar = lineaContrato.Unidades;
				lineaContrato.IsNew = true;

				// This procedure call runs immediately for each line, before the AxTransaction
				// below is opened.
				QueryService.ExecuteNonQuery(string.Format("EXEC dbo.CopyItemsDelegacionUpdateItems '{0}', '{1}', '{2}'", lineaContrato.IdTabla, id, lineaContrato.IdLineaContrato));
			}

			// copiar facturaciones
			foreach (FacturacionContrato factContrato in copiaContrato.FacturacionContratoCollection)
			{
				// Invoicing items become new, Facturable, and detached from any invoice.
				AppService.SetDefaultValue(factContrato, "IdFacturacionContrato");
				factContrato.IdSysContrato = copiaContrato.IdSysContrato;
				factContrato.EstadoFacturaEstimada = (int)EstadoFacturaEstimada.Facturable;
				factContrato.IdSysFactura = null;
				factContrato.IsNew = true;
			}

			TList<RepresentanteDocumento> repDoc = RepresentanteDocumentoService.Instance.Copy(contrato, copiaContrato);
			TList<CentroCosteDocumento> cosDoc = CentroCosteDocumentoService.Instance.Copy((ICostCenterDocument)contrato, copiaContrato);
			TList<Comisionista> comDoc = ComisionistaService.Instance.Copy(contrato, copiaContrato);

			TextoDocumentoService.Instance.CopyAllTexts(contrato, copiaContrato);

			// Only the related records are written in this transaction, not the copied contract
			// itself.
			using (AxTransaction tx = new AxTransaction())
			{
				RepresentanteDocumentoService.Instance.Save(repDoc);
				CentroCosteDocumentoService.Instance.SaveRaw(cosDoc);
				ComisionistaService.Instance.Save(comDoc);

				tx.Complete();
			}

			return copiaContrato;
		}
		#endregion

		#region Estimaciones

		/// <summary>
		/// Concept labels that tag estimations: SetEstimationConcept gives the root EstimacionLV
		/// and its children EstimacionLEE. Order-derived children get EstimacionLEP, and
		/// delivery-note children get EstimacionLEF. They are read from resources on every access,
		/// and matching compares Concepto against them.
		/// </summary>
		public static string EstimacionLV { get { return Properties.Resources.msg_n_Sales_Cap; } }
		public static string EstimacionLEE { get { return Properties.Resources.msg_n_Estimation_Cap; } }
		public static string EstimacionLEP { get { return Properties.Resources.msg_n_Order_Cap; } }
		public static string EstimacionLEF { get { return Properties.Resources.msg_n_DeliveryNote_Cap; } }

		/// <summary>
		/// Creates the error list on first use so callers never see null.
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
		/// Returns null when there are no errors. Otherwise it returns the FoundErrors header
		/// followed by one "- message" line per entry.
		/// </summary>
		public string ErrorEstimacion
		{
			get
			{
				if (ErrorEstimacionInternal.Count == 0)
					return null;

				System.Text.StringBuilder sb = new System.Text.StringBuilder(Properties.Resources.msg_s_FoundErrors);
				foreach (string msg in ErrorEstimacionInternal)
					sb.AppendLine(string.Format("- {0}", msg));

				return sb.ToString();
			}
		}

		private EstimacionService EstimacionSrv
		{
			get
			{
				if (estimacionSrv == null)
					estimacionSrv = new EstimacionService();
				return estimacionSrv;
			}
		}

		#region Creacion Estimacion contrato
		/// <summary>
		/// Dates default to now when the contract has none. A single-delivery contract collapses
		/// the range to its start date. The monthly estimation is created for the whole contract
		/// weight, and its sublist is built for the destination client's company when there is one.
		/// Logistics are then recalculated with initialization.
		/// </summary>
		public Estimacion CreaEstimacion(Contratos contrato, LineasContratos linea)
		{
			DateTime fechaIni = contrato.FechaInicioContrato ?? DateTime.Now;
			DateTime fechaFin = contrato.FechaFinContrato ?? DateTime.Now;

			// For example, a single-delivery contract starting on its FechaInicioContrato gets
			// fechaFin equal to fechaIni, so the whole quantity falls in one period.
			if (contrato.EntregaUnica)
				fechaFin = fechaIni;

			if (linea.IdArticuloSource == null)
				linea.IdArticuloSource = ArticulosService.Instance.GetByIdArticulo(linea.IdArticulo);

			if (contrato.IdClienteSource == null)
				contrato.IdClienteSource = ClientesService.Instance.GetByIdCliente(contrato.IdCliente);

			Estimacion estimacion = EstimacionSrv.CreaEstimacion(linea,
				GetTotalWeight(contrato),
				(int)PeriodoRecurrencia.Mensualmente,
				null,
				fechaIni, fechaFin,
				linea.IdUnidadBase,
				linea.Unidades,
				linea.PrecioVenta,
				contrato.IdClienteSource.IdSysEmpresa);

			// Passed as 0, so the sublist starts without an estimated total.
			decimal totalEstimado = decimal.Zero;
			long? idSysEmpresa = null;

			if (!string.IsNullOrEmpty(contrato.IdClienteDestino))
			{
				if (contrato.IdClienteDestinoSource == null)
					contrato.IdClienteDestinoSource = ClientesService.Instance.GetByIdCliente(contrato.IdClienteDestino);
				idSysEmpresa = contrato.IdClienteDestinoSource.IdSysEmpresa;
			}

			EstimacionSrv.CreaListaEstimacion(estimacion, totalEstimado, idSysEmpresa);
			RecalculaEstimacionLogistica(estimacion, linea, true);

			return estimacion;
		}
		/// <summary>
		/// Sets the root's concept to EstimacionLV and every direct child's to EstimacionLEE,
		/// overwriting whatever was stored.
		/// </summary>
		private static void SetEstimationConcept(Estimacion estimacion)
		{
			estimacion.Concepto = EstimacionLV;
			estimacion.EstimacionCollection.ForEach(delegate(Estimacion item) { item.Concepto = EstimacionLEE; });
		}
		public decimal GetTotalWeight(int ejercicioContrato, string idContrato)
		{
			return GetTotalWeight(GetByEjercicioContratoIdContrato(ejercicioContrato, idContrato));
		}
		/// <summary>
		/// Sums line Unidades as plain numbers, whatever their units; lines of 10 and 5 give 15. A
		/// null contract gives 0, and lines are loaded if needed.
		/// </summary>
		public decimal GetTotalWeight(Contratos contrato)
		{
			decimal totalWeight = decimal.Zero;

			if (contrato == null)
				return totalWeight;

			if (!contrato.LineasContratosCollection.IsLoaded)
				DeepLoad(contrato, false, DeepLoadType.IncludeChildren, typeof(TList<LineasContratos>));

			foreach (LineasContratos linea in contrato.LineasContratosCollection)
				totalWeight += linea.Unidades;
			return totalWeight;
		}
		#endregion

		#region Q Estimada mensual para periodicidad mayor que mensual
		/// <summary>
		/// Sums the estimated units of every child estimation's line that falls in the same period
		/// as lineaEstimada. The search starts from the root: the line's estimation, or its parent
		/// when it has one. The root is deep-loaded with children and lines on every call.
		/// </summary>
		public decimal QEstimadaMensual(LineaEstimacion lineaEstimada)
		{
			decimal qEstimada = 0;

			Estimacion estimacionOriginal;
			if (lineaEstimada.IdSysEstimacionSource == null)
				estimacionOriginal = EstimacionSrv.GetByIdSysEstimacion(lineaEstimada.IdSysEstimacion);
			else
				estimacionOriginal = lineaEstimada.IdSysEstimacionSource;

			Estimacion aux;
			if (!estimacionOriginal.IdEstimacionPadre.HasValue)
				aux = estimacionOriginal;
			else if (estimacionOriginal.IdEstimacionPadreSource == null)
				aux = EstimacionSrv.GetByIdSysEstimacion(estimacionOriginal.IdEstimacionPadre.Value);
			else
				aux = estimacionOriginal.IdEstimacionPadreSource;

			EstimacionSrv.DeepLoad(aux, true, DeepLoadType.IncludeChildren, typeof(TList<Estimacion>), typeof(TList<LineaEstimacion>));

			foreach (Estimacion estimacion in aux.EstimacionCollection)
			{
				foreach (LineaEstimacion l in estimacion.LineaEstimacionCollection)
				{
					if (Model.Utilities.Periodicity.CompareDataPeriod(estimacion.PeriodoRecurrencia, l.Fecha, lineaEstimada.Fecha) == 0)
						qEstimada += l.UnidadesEstimadas;
				}
			}
			return qEstimada;
		}
		#endregion

		#region Carga Pedidos y albaranes
		/// <summary>
		/// For each order line tied to the contract line through IdDocumentoItem, adds its
		/// pending-to-deliver quantity to an order-concept child estimation, dated from the order
		/// header. The company comes from the destination client, or from the client when no
		/// destination is set.
		/// </summary>
		private decimal CargaPedidos(Estimacion estimacion, LineasContratos lineaContrato)
		{
			TList<LineasPedidos> lineasPedido = LineasPedidosService.Instance.GetByIdLineaContrato(estimacion.IdDocumentoItem);
			decimal unidadesPedidas = 0;

			Pedidos pedido;
			// Every order line is expected to have IdSysPedido set, because .Value is read on it.
			foreach (LineasPedidos linea in lineasPedido)
			{
				// Recupera la fecha del encabezado para no generar linea estimada en pasado.
				pedido = Services.PedidosService.Instance.GetByIdSysPedido(linea.IdSysPedido.Value);
				DateTime fecha = GetFechaEstimacion(pedido);

				unidadesPedidas += AddEstimacionLE(estimacion, linea.IdArticulo,
					string.IsNullOrEmpty(pedido.IdClienteDestino) ? pedido.IdCliente : pedido.IdClienteDestino,
					EstimacionLEP,
					linea.PrecioVenta,
					linea.CantidadPendienteEntregar,
					linea.IdUnidadBase,
					linea.IdUnidadPrecio,
					lineaContrato,
					fecha,
					pedido.IdPedido);
			}

			return unidadesPedidas;
		}
		private DateTime GetFechaEstimacion(Pedidos pedido)
		{
			// Uses the load date, then the delivery date, then the order date, whichever is set
			// first.
			DateTime fecha = pedido.FechaCarga ?? pedido.FechaEntrega ?? pedido.FechaPedido;
			return fecha;
		}
		/// <summary>
		/// Delivery-note counterpart of CargaPedidos: adds each note line's Unidades to a
		/// delivery-concept child, dated by GetFechaEstimacion(Albaranes).
		/// </summary>
		private decimal CargaAlbaranes(Estimacion estimacion, LineasContratos lineaContrato)
		{
			TList<LineasAlbaranes> lineasAlbaran = LineasAlbaranesService.Instance.GetByIdLineaContrato(estimacion.IdDocumentoItem);
			decimal unidadesEntregadas = 0;

			Albaranes albaran;
			foreach (LineasAlbaranes linea in lineasAlbaran)
			{
				// Recupera la fecha para no entregar en el pasado.
				albaran = AlbaranesService.Instance.GetByIdSysAlbaran(linea.IdSysAlbaran.Value);
				DateTime fechaEntrega = GetFechaEstimacion(albaran);

				unidadesEntregadas += AddEstimacionLE(estimacion, linea.IdArticulo,
					string.IsNullOrEmpty(albaran.IdClienteDestino) ? albaran.IdCliente : albaran.IdClienteDestino,
					EstimacionLEF, linea.PrecioVenta, linea.Unidades, linea.IdUnidadBase, linea.IdUnidadPrecio, lineaContrato, fechaEntrega,
					albaran.IdAlbaran);
			}

			return unidadesEntregadas;
		}
		/// <summary>
		/// The date is chosen in this priority order: ticket state, invoiced state, bill-of-lading
		/// rule, note date. In the bill-of-lading rule, a null IdIncoterm also counts as different
		/// from EXW and FCA.
		/// </summary>
		private DateTime GetFechaEstimacion(Albaranes albaran)
		{
			DateTime fechaEntrega;

			// Recupera la fecha del ticket como prioritaria no es independiente de la hora de generacion!!!
			if (albaran.EstadoAlbaran == (int)EstadoAlbaran.EvidenciadoTicket)
				fechaEntrega = albaran.FechaAlbaran;
			// Recupera la fecha de la factura como prioritaria sobre la fecha de documento.
			else if (albaran.EstadoAlbaran == (int)EstadoAlbaran.Facturado)
			{
				// An invoiced note must carry IdSysFactura, because .Value is read when the
				// invoice is not attached. If the invoice cannot be loaded, the delivery date or
				// the note date is used.
				if (albaran.IdSysFacturaSource == null)
					albaran.IdSysFacturaSource = FacturasService.Instance.GetByIdSysFactura(albaran.IdSysFactura.Value);

				if (albaran.IdSysFacturaSource != null)
					fechaEntrega = albaran.IdSysFacturaSource.FechaFactura;
				else
					fechaEntrega = albaran.FechaEntrega ?? albaran.FechaAlbaran;
			}
			// Recupera la fecha de embarque " incoterm different from exw and fca".
			//  Opcion proveedor responsable de entregar en destino
			else if (albaran.TipoPortes == "I"
				&& albaran.FechaBillOfLading != null
				&& albaran.IdIncoterm != "EXW"
				&& albaran.IdIncoterm != "FCA")
				fechaEntrega = albaran.FechaBillOfLading.Value;
			// En caso de que no, recupera la fecha del albaran.
			//  Opcion cliente responsable de recogida en destino
			else
				fechaEntrega = albaran.FechaAlbaran;

			return fechaEntrega;
		}
		#endregion

		#region Buscas
		/// <summary>
		/// Two passes. The first keeps estimations that match the article, and the company and
		/// concept when those are given. If none of the kept ones has concept EstimacionLEE, the
		/// second pass matches by the article's family instead. If there is still no EstimacionLEE,
		/// the result is emptied, so a non-empty result always contains at least one EstimacionLEE.
		/// </summary>
		private TList<Estimacion> SearchEstimaciones(TList<Estimacion> estimaciones, string idArticulo, long? idSysEmpresa, string concepto)
		{
			TList<Estimacion> retValue = new TList<Estimacion>();
			bool existsLE = false;

			for (int index = 0; index < estimaciones.Count; index++)
			{
				Estimacion estimacion = estimaciones[index];

				if (!string.IsNullOrEmpty(concepto) && estimacion.Concepto != concepto)
					continue;

				if (estimacion.IdItemEstimable != idArticulo)
					continue;

				if (idSysEmpresa.HasValue && estimacion.IdSysEmpresa != idSysEmpresa)
					continue;

				existsLE |= (estimacion.Concepto == EstimacionLEE);
				retValue.Add(estimacion);
			}

			// si no hay registros por articulo busca solo por familia
			if (!existsLE)
			{
				// The searched article's family is read once, on first need. Each candidate's
				// family costs one query per iteration.
				string idFamilia = null;
				retValue.Clear();
				for (int index = 0; index < estimaciones.Count; index++)
				{
					Estimacion estimacion = estimaciones[index];
					if (idSysEmpresa.HasValue && estimacion.IdSysEmpresa != idSysEmpresa)
						continue;
					if (!string.IsNullOrEmpty(concepto) && estimacion.Concepto != concepto)
						continue;

					if (idFamilia == null)
						idFamilia = QueryService.ExecuteScalar<string>("Articulos", "IdFamilia", idArticulo);

					string familia = QueryService.ExecuteScalar<string>("Articulos", "IdFamilia", estimacion.IdItemEstimable);
					if (familia != idFamilia)
						continue;

					existsLE |= (estimacion.Concepto == EstimacionLEE);
					retValue.Add(estimacion);
				}
			}

			// Also empties results from the first pass that held only non-LEE concepts.
			if (!existsLE)
				retValue.Clear();

			return retValue;
		}
		/// <summary>
		/// When the company-specific search finds nothing, the search is repeated without the
		/// company filter.
		/// </summary>
		private TList<Estimacion> SearchEstimaciones(TList<Estimacion> estimaciones, string idArticulo, long idSysEmpresa, string concepto)
		{
			TList<Estimacion> retValue = SearchEstimaciones(estimaciones, idArticulo, (long?)idSysEmpresa, concepto);

			// si no hay registros para la empresa busca por linea sin empresa
			if (retValue.Count == 0)
				retValue = SearchEstimaciones(estimaciones, idArticulo, null, concepto);

			return retValue;
		}
		private TList<Estimacion> SearchEstimaciones(TList<Estimacion> estimaciones, string idArticulo, long idSysEmpresa)
		{
			return SearchEstimaciones(estimaciones, idArticulo, idSysEmpresa, null);
		}
		/// <summary>
		/// Returns the first LEE estimation for the article and company, after the same company and
		/// family fallbacks, or null.
		/// </summary>
		private Estimacion FindEstimacionLE(TList<Estimacion> estimaciones, string idArticulo, long idSysEmpresa)
		{
			TList<Estimacion> retValue = SearchEstimaciones(estimaciones, idArticulo, idSysEmpresa, EstimacionLEE);
			if (retValue.Count > 0)
				return retValue[0];
			return null;
		}
		#endregion

		#region Estimacion precios
		/// <summary>
		/// Finds or creates the child (brother) that receives quantities of one concept for an
		/// article and company. estimaciones must not be empty, because its last element is read
		/// first as the default. When no child has that concept and company, a copy of the last
		/// match, or of the list's last item, is inserted right after it with zero units.
		/// </summary>
		private Estimacion AddEstimacionLE(TList<Estimacion> estimaciones, string idArticulo, long idSysEmpresa, string concepto, out Estimacion brother)
		{
			Estimacion existe = null;
			Estimacion defecto = null;
			brother = null;

			// Without matches, the new child is inserted at the end of the list.
			int indice = estimaciones.Count - 1;
			defecto = estimaciones[indice];

			// busca lineas con la misma empresa
			TList<Estimacion> existentes = SearchEstimaciones(estimaciones, idArticulo, idSysEmpresa);
			if (existentes.Count > 0)
			{
				defecto = existentes[existentes.Count - 1];
				indice = estimaciones.IndexOf(defecto);
				// existe is set only when the first match is an LEE, and it then refers to the
				// last match.
				if (existentes[0].Concepto == EstimacionLEE)
					existe = estimaciones[indice];

				// busca hermana
				if (existentes.Count > 1 || existentes[0].Concepto != EstimacionLEE)
					foreach (Estimacion item in existentes)
					{
						if (item.Concepto == concepto && item.IdSysEmpresa == idSysEmpresa)
						{
							brother = estimaciones[estimaciones.IndexOf(item)];
							break;
						}
					}
			}

			// crea linea si no existe
			// ojo datos en la hermana no validos
			if (brother == null)
			{
				// The copy keeps the source's other values; only units and article are reset here.
				brother = EstimacionSrv.CopiaEstimacion(defecto, concepto);
				brother.UnidadesEstimadas = decimal.Zero;
				if (brother.IdItemEstimable != idArticulo)
					brother.IdItemEstimable = idArticulo;
				estimaciones.Insert(indice + 1, brother);
			}

			return existe;
		}
		/// <summary>
		/// Adds one order or delivery-note line to a contract estimation. Quantity and price are
		/// converted to the contract line's units, and the child for the client's company and
		/// concept is found or created. The child then gets a weighted average price, more units
		/// and a dated line. A missing client logs an error and adds nothing.
		/// </summary>
		private decimal AddEstimacionLE(Estimacion estimacion, string idArticulo, string idCliente, string concepto, decimal precio, decimal lineaUnidades, string lineaIdUnidadBase, string lineaIdUnidadPrecio, LineasContratos lineaContrato, DateTime fecha, string idDocumento)
		{
			// rc divides the plain mean of the two prices, which is used only when the child's
			// units plus the new units are zero, so there is no division by zero. Otherwise the
			// price is weighted by units: 100 units at 2.00 plus 50 at 2.30 gives (200+115)/150 =
			// 2.10.
			int rc = 2;
			if (string.IsNullOrEmpty(idCliente))
			{
				ErrorEstimacionInternal.Add(string.Format("No se ha proporcionado un cliente para {1} {0}", idDocumento, concepto == EstimacionLEP ? Properties.Resources.msg_n_Order : Properties.Resources.msg_n_DeliveryNote));
				return decimal.Zero;
			}

			Estimacion derivada;
			Estimacion contrato = null;
			// The quantity is converted from the source line's base unit into the contract line's
			// base unit before it is used anywhere.
			decimal unidades = ConversionUnidadesService.GetQuantity(lineaUnidades, lineaIdUnidadBase, lineaContrato.IdUnidadBase);

			decimal preciomedio = ConversionUnidadesService.GetPrice(precio, lineaIdUnidadPrecio, lineaContrato.IdUnidadPrecio);
			long idSysEmpresa = QueryService.ExecuteScalar<long>("Clientes", "IdSysEmpresa", idCliente);

			// Si la lineaestimacion rotativa no existe se crea copiando de la lineaestimacion 
			if (estimacion.EstimacionCollection.Count == 0)
			{
				// With no children yet, the child is copied from the root. contrato stays null in
				// this branch, so the estimation-not-found message below is always logged.
				derivada = EstimacionSrv.CopiaEstimacion(estimacion, concepto);

				derivada.Precio = preciomedio;
				derivada.UnidadesEstimadas = decimal.Zero;
			}
			else
				contrato = AddEstimacionLE(estimacion.EstimacionCollection, idArticulo, idSysEmpresa, concepto, out derivada);

			// Actualiza Preciomedio
			if (derivada.UnidadesEstimadas + unidades == decimal.Zero)
				derivada.Precio = (derivada.Precio + preciomedio) / rc;
			else
				derivada.Precio = ((derivada.Precio * derivada.UnidadesEstimadas) + (preciomedio * unidades)) / (derivada.UnidadesEstimadas + unidades);


			//Actualiza cantidad procedente de albaran.
			derivada.UnidadesEstimadas += unidades;
			derivada.IdSysEmpresa = idSysEmpresa;
			derivada.EntityState = EntityState.Unchanged;
			EstimacionSrv.AddLinea(derivada, unidades, fecha);

			// No LEE was found for the company, so the message names the article and the document
			// of the order or delivery note.
			if (contrato == null)
				ErrorEstimacionInternal.Add(string.Format(Properties.Resources.msg_s_EstimationNotFound_Arg1_Arg2_Arg3, idArticulo, idDocumento, concepto == EstimacionLEP ? Properties.Resources.msg_n_Order : Properties.Resources.msg_n_DeliveryNote));

			// Returns the child's accumulated units, not only the units added by this call.
			return derivada.UnidadesEstimadas;
		}
		#endregion

		#region Cargas
		/// <summary>
		/// Clears earlier errors and then loads the orders and notes of one estimation.
		/// </summary>
		public void CargaEntregasClear(Estimacion estimacion)
		{
			ErrorEstimacionInternal.Clear();
			CargaEntregas(estimacion);
		}
		/// <summary>
		/// Only root estimations of contract lines are processed: TipoDocumento "CC" with an item
		/// id. Concepts are reset, orders and then delivery notes are added, and the root is marked
		/// Unchanged.
		/// </summary>
		internal void CargaEntregas(Estimacion estimacion)
		{
			if (estimacion == null || estimacion.IdEstimacionPadre.HasValue)
				return;

			if (estimacion.TipoDocumento != "CC" || !estimacion.IdDocumentoItem.HasValue)
				return;

			SetEstimationConcept(estimacion);

			LineasContratos linea = new LineasContratosService().GetByIdLineaContrato(estimacion.IdDocumentoItem.Value);

			CargaPedidos(estimacion, linea);
			CargaAlbaranes(estimacion, linea);
			estimacion.EntityState = EntityState.Unchanged;
		}

		/// <summary>
		/// A null or empty list is returned as it is, without clearing errors. Otherwise errors are
		/// cleared and all lines are deep-loaded in one call before each root is processed.
		/// </summary>
		public TList<Estimacion> CargaEntregas(TList<Estimacion> estimaciones)
		{
			if (estimaciones == null || estimaciones.Count == 0)
				return estimaciones;

			ErrorEstimacionInternal.Clear();
			EstimacionSrv.DeepLoad(estimaciones, true, DeepLoadType.IncludeChildren, typeof(TList<LineaEstimacion>));

			foreach (Estimacion estimacion in estimaciones)
			{
				CargaEntregas(estimacion);
			}

			return estimaciones;
		}
		#endregion

		#region Valida
		/// <summary>
		/// Builds a throwaway line only to derive IdDocument and IdDocumentItem from year, contract
		/// and line id.
		/// </summary>
		public int ExisteEstimacion(int ejercicio, string idContrato, long idLinea, string idArticulo, string idCliente)
		{
			LineasContratos linea = new LineasContratos();
			linea.EjercicioContrato = ejercicio;
			linea.IdContrato = idContrato;
			linea.IdLineaContrato = idLinea;

			return ExisteEstimacion(linea.IdDocument, linea.IdDocumentItem, idArticulo, idCliente);
		}
		/// <summary>
		/// Reads the client from the line's contract. IdSysContrato must be set.
		/// </summary>
		public int ExisteEstimacion(LineasContratos linea)
		{
			return ExisteEstimacion(linea.IdDocument, linea.IdDocumentItem, linea.IdArticulo, GetByIdSysContrato(linea.IdSysContrato.Value).IdCliente);
		}
		/// <summary>
		/// Returns 0 when no client is given. The company id is then read from Clientes.
		/// </summary>
		public int ExisteEstimacion(string idDocumento, long idDocumentoItem, string idArticulo, string idCliente)
		{
			if (string.IsNullOrEmpty(idCliente))
				return 0;

			long idSysEmpresa = QueryService.ExecuteScalar<long>("Clientes", "IdSysEmpresa", idCliente);
			return ExisteEstimacion(idDocumento, idDocumentoItem, idArticulo, idSysEmpresa);
		}
		/// <summary>
		/// Returns -1 when the line has no estimation, otherwise the number of matching children
		/// after the company and family fallbacks.
		/// </summary>
		public int ExisteEstimacion(string idDocumento, long idDocumentoItem, string idArticulo, long idSysEmpresa)
		{
			Estimacion estimacion = EstimacionSrv.GetByTipoDocumentoIdDocumentoItem("CC", idDocumento, idDocumentoItem);

			if (estimacion == null)
				return -1;

			EstimacionSrv.DeepLoad(estimacion, false, DeepLoadType.IncludeChildren, typeof(TList<Estimacion>));
			SetEstimationConcept(estimacion);

			return SearchEstimaciones(estimacion.EstimacionCollection, idArticulo, idSysEmpresa).Count;
		}
		/// <summary>
		/// Root-level check: the root's UnidadesEstimadas must equal the sum of all children's
		/// monthly lines, and its Suma must equal UnidadesEstimadas. Each mismatch logs its own
		/// message. Child estimations always pass.
		/// </summary>
		public bool ValidaEstimacionLE(Estimacion estimacion)
		{
			if (estimacion.IdEstimacionPadre.HasValue)
				return true;

			decimal qvend = decimal.Zero;
			foreach (Estimacion est in estimacion.EstimacionCollection)
				foreach (LineaEstimacion linea in est.LineaEstimacionCollection)
					qvend += linea.UnidadesEstimadas;

			if (estimacion.UnidadesEstimadas != qvend)
				ErrorEstimacionInternal.Add(string.Format(Properties.Resources.msg_s_Estimation_LV_InvalidSum_Arg1_Arg2, estimacion.IdItemEstimable, qvend));
			if (estimacion.Suma != estimacion.UnidadesEstimadas)
				ErrorEstimacionInternal.Add(string.Format(Properties.Resources.msg_s_Estimation_LV_InvalidMonthSum_Arg1_Arg2, estimacion.IdItemEstimable, estimacion.Suma));

			return estimacion.UnidadesEstimadas == qvend && estimacion.Suma == estimacion.UnidadesEstimadas;
		}
		/// <summary>
		/// Stops at the first LEE child whose Suma differs from UnidadesEstimadas and logs only
		/// that one.
		/// </summary>
		public bool ValidaEstimacionQlee(Estimacion estimacion)
		{
			if (estimacion.IdEstimacionPadre.HasValue)
				return true;

			foreach (Estimacion est in estimacion.EstimacionCollection)
				if (est.Concepto == EstimacionLEE && est.Suma != est.UnidadesEstimadas)
				{
					ErrorEstimacionInternal.Add(string.Format(Properties.Resources.msg_s_Estimation_LEE_InvalidMonthSum_Arg1, est.IdItemEstimable));
					return false;
				}
			return true;
		}
		public bool ValidaEstimacionLEE(Estimacion estimacion)
		{
			if (estimacion.IdEstimacionPadre.HasValue)
				return true;

			return true;
		}

		/// <summary>
		/// Clears earlier errors before validating one estimation.
		/// </summary>
		public bool ValidaEstimacionClear(Estimacion estimacion)
		{
			ErrorEstimacionInternal.Clear();
			return ValidaEstimacion(estimacion);
		}
		/// <summary>
		/// Keeps validating after a failure. For each failing estimation, a header naming its item
		/// is inserted at the position the list had before that estimation was checked, so its
		/// messages follow their header.
		/// </summary>
		public bool ValidaEstimacion(TList<Estimacion> estimaciones)
		{
			bool rv = true;
			foreach (Estimacion estimacion in estimaciones)
			{
				int position = ErrorEstimacionInternal.Count;
				bool ok = ValidaEstimacion(estimacion);
				rv &= ok;
				if (!ok)
					ErrorEstimacionInternal.Insert(position, string.Format("ERRORES EN LV {0}", estimacion.IdItemEstimable));
			}
			return rv;
		}
		public bool ValidaEstimacionClear(TList<Estimacion> estimaciones)
		{
			ErrorEstimacionInternal.Clear();
			return ValidaEstimacion(estimaciones);
		}
		/// <summary>
		/// The &amp;= operator does not short-circuit, so all three checks run and every message is
		/// collected.
		/// </summary>
		public bool ValidaEstimacion(Estimacion estimacion)
		{
			bool rv = ValidaEstimacionQlee(estimacion);
			rv &= ValidaEstimacionLEE(estimacion);
			rv &= ValidaEstimacionLE(estimacion);
			return rv;
		}
		#endregion

		#region Recalcula
		/// <summary>
		/// Deep-loads children and lines, then recalculates with the given units and a zero second
		/// amount.
		/// </summary>
		public void Recalcula(Estimacion estimacion, decimal unidades)
		{
			EstimacionSrv.DeepLoad(estimacion, true, DeepLoadType.IncludeChildren, typeof(TList<Estimacion>), typeof(TList<LineaEstimacion>));
			EstimacionSrv.Recalcula(estimacion, unidades, decimal.Zero);
		}
		public void RecalculaEstimacionLogistica(Estimacion estimacion, LineasContratos lineaContrato)
		{
			RecalculaEstimacionLogistica(estimacion, lineaContrato, false);
		}
		/// <summary>
		/// Reads the contract from lineaContrato.IdSysContratoSource, so callers set it first. An
		/// estimation that was never saved is not reloaded. Contract dates win over the
		/// estimation's own dates, and the logistic format comes from the article and the
		/// estimation's base unit.
		/// </summary>
		public void RecalculaEstimacionLogistica(Estimacion estimacion, LineasContratos lineaContrato, bool inicializa)
		{
			Contratos contrato = lineaContrato.IdSysContratoSource;

			if (!estimacion.IsNew)
				EstimacionSrv.DeepLoad(estimacion, true, DeepLoadType.IncludeChildren, typeof(TList<Estimacion>), typeof(TList<LineaEstimacion>));

			if (lineaContrato.IdArticuloSource == null)
				lineaContrato.IdArticuloSource = ArticulosService.Instance.GetByIdArticulo(lineaContrato.IdArticulo);

			Utilities.RepartoEstimacion.Recalcula(
				estimacion,
				lineaContrato.Unidades,
				contrato.FechaInicioContrato ?? estimacion.FechaInicioEstimacion,
				contrato.FechaFinContrato ?? estimacion.FechaFinEstimacion,
				Utilities.RepartoEstimacion.GetFormatoLogistico(lineaContrato.IdArticuloSource, estimacion.IdUnidadBase),
				inicializa);
		}
		/// <summary>
		/// Matches each line to its estimation through IdDocumentItem; lines without one are
		/// skipped. The period is validated, quantities are recalculated, and the estimation is
		/// saved one at a time.
		/// </summary>
		public void RecalculaEstimacionContrato(Contratos contrato)
		{
			if (!contrato.LineasContratosCollection.IsLoaded)
				contrato.LineasContratosCollection = LineasContratosService.Instance.GetByIdSysContrato(contrato.IdSysContrato);

			TList<Estimacion> estimaciones = EstimacionSrv.GetByTipoDocumentoIdDocumento(contrato.DocType, contrato.IdDocument);

			foreach (LineasContratos lineaContrato in contrato.LineasContratosCollection)
			{
				lineaContrato.IdSysContratoSource = contrato;

				Estimacion estimacion = estimaciones.Find(match => match.IdDocumentoItem == lineaContrato.IdDocumentItem);
				if (estimacion != null)
				{
					EstimacionSrv.ValidaPeriodo(estimacion,
						contrato.FechaInicioContrato ?? estimacion.FechaInicioEstimacion,
						contrato.FechaFinContrato ?? estimacion.FechaFinEstimacion);

					RecalculaEstimacionLogistica(estimacion, lineaContrato);
					EstimacionSrv.Save(estimacion);
				}
			}
		}
		#endregion

		#region Calcula retraso
		/// <summary>
		/// Sums the per-line delay from LineasContratosService. A null contract gives 0.
		/// </summary>
		public decimal CalculaRetraso(Contratos entity)
		{
			if (entity == null)
				return decimal.Zero;

			LineasContratosService lineasSrv = new LineasContratosService();
			if (!entity.LineasContratosCollection.IsLoaded)
				DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(TList<LineasContratos>));

			decimal retraso = default(decimal);
			foreach (LineasContratos linea in entity.LineasContratosCollection)
			{
				retraso += lineasSrv.CalculaRetraso(linea);
			}

			return retraso;
		}
		#endregion

		#region Estimacion
		/// <summary>
		/// True when any child estimation line of this contract with non-zero units lies in a month
		/// before the current one. Each line's month is built as year followed by a zero-padded
		/// month, so month 3 becomes 03. This text is compared with the monthly period format of
		/// today.
		/// </summary>
		public bool DebeDistribuir(Contratos contrato)
		{
			string formato = @"select lineaestimacion.* from
lineaestimacion inner join estimacion on estimacion.idsysestimacion = lineaestimacion.idsysestimacion
where tipodocumento = '{0}' and iddocumento = '{1}' and idestimacionpadre is not null 
and cast(year(fecha) as nvarchar(4)) + replicate( '0',2- len(cast(month(fecha) as nvarchar(2)))) + cast(month(fecha) as nvarchar(2)) < {2}
AND LineaEstimacion.UnidadesEstimadas != 0";

			// Type and document id are quote-escaped before formatting, and the period string is
			// inserted unquoted.
			DataSet ds = QueryService.ExecuteQuery(string.Format(formato, EscapeSql(contrato.DocType), EscapeSql(contrato.IdDocument), Model.Utilities.Periodicity.GetPeriodoFormat((int)PeriodoRecurrencia.Mensualmente, DateTime.Today)));
			return ds.Tables[0].Rows.Count > 0;
		}
		public bool ActualizaEstimacionContrato(Contratos contrato)
		{
			return ActualizaEstimacionContrato(contrato, true, true);
		}
		public bool ActualizaEstimacionContrato(Contratos contrato, bool distAutomatica)
		{
			return ActualizaEstimacionContrato(contrato, true, distAutomatica);
		}
		/// <summary>
		/// Throws when the contract has no lines, or when no estimation exists and create is false.
		/// Estimations whose item matches no line are deep-deleted. Every line then gets its
		/// estimation updated or created, and it is saved. Returns true when the contract had no
		/// estimations before.
		/// </summary>
		public bool ActualizaEstimacionContrato(Contratos contrato, bool create, bool distAutomatica)
		{
			bool contractIsNew = false;

			if (!contrato.LineasContratosCollection.IsLoaded)
				contrato.LineasContratosCollection = LineasContratosService.Instance.GetByIdSysContrato(contrato.IdSysContrato);

			if (contrato.LineasContratosCollection.Count == 0)
				throw new Exception(string.Format("Para realizar la estimación, debe definir al menos una linea en el contrato ({0})", contrato.IdDocument));

			// Loaded once before the loop, so a line without a matching estimation gets a new one
			// through CreaEstimacion.
			TList<Estimacion> estimaciones = EstimacionService.Instance.GetByTipoDocumentoIdDocumento(contrato.DocType, contrato.IdDocument);
			if (estimaciones.Count == 0)
			{
				if (!create)
					throw new Exception("No existe una estimación para el contrato seleccionado");
				contractIsNew = true;
			}

			// Elimina estimaciones inconsistentes (originadas por lineas borradas, cambio de ids, etc...)
			foreach (Estimacion estimacion in estimaciones)
			{
				if (!contrato.LineasContratosCollection.Exists(match => match.IdDocumentItem == estimacion.IdDocumentoItem))
					EstimacionService.Instance.DeepDelete(estimacion);
			}

			// The back-reference is set before updating because the estimation code reads the
			// contract's dates through it.
			foreach (LineasContratos lineaContrato in contrato.LineasContratosCollection)
			{
				lineaContrato.IdSysContratoSource = contrato;

				Estimacion estimacion = ActualizaEstimacionContrato(lineaContrato, estimaciones, distAutomatica);
				EstimacionService.Instance.Save(estimacion);
			}
			return contractIsNew;
		}
		/// <summary>
		/// Called from Save for changed lines. It updates an existing estimation without
		/// distribution, then copies article, price and base unit onto it and its children. It
		/// saves only when something changed, and lines without an estimation are skipped.
		/// </summary>
		private void ActualizaEstimacionContrato(Contratos contrato, LineasContratos lineaContrato)
		{
			Estimacion estimacion = EstimacionService.Instance.GetByTipoDocumentoIdDocumentoItem(lineaContrato.DocType, lineaContrato.IdDocument, lineaContrato.IdDocumentItem);

			if (estimacion == null)
				return;

			lineaContrato.IdSysContratoSource = contrato;
			ActualizaEstimacionContrato(lineaContrato, estimacion, false);

			estimacion.IdItemEstimable = lineaContrato.IdArticulo;
			estimacion.Precio = lineaContrato.Precio;
			estimacion.IdUnidadBase = lineaContrato.IdUnidadBase;

			estimacion.EstimacionCollection.ForEach(delegate(Estimacion entidad)
				{
					entidad.IdUnidadBase = lineaContrato.IdUnidadBase;
				});

			if (estimacion.IsDirty)
				EstimacionService.Instance.Save(estimacion);
		}
		/// <summary>
		/// A newly created estimation is always distributed. An existing one is distributed only
		/// when distAutomatica is set.
		/// </summary>
		private Estimacion ActualizaEstimacionContrato(LineasContratos lineaContrato, TList<Estimacion> estimaciones, bool distAutomatica)
		{
			bool isNew = false;

			// check search criteria
			Estimacion estimacion = estimaciones.Find(match => match.IdDocumentoItem == lineaContrato.IdDocumentItem);
			if (estimacion == null)
			{
				isNew = true;
				estimacion = CreaEstimacion(lineaContrato.IdSysContratoSource, lineaContrato);
			}

			ActualizaEstimacionContrato(lineaContrato, estimacion, distAutomatica || isNew);

			return estimacion;
		}
		/// <summary>
		/// The period is validated first, so the recalculation spreads quantities over the
		/// contract's current dates.
		/// </summary>
		private void ActualizaEstimacionContrato(LineasContratos lineaContrato, Estimacion estimacion, bool distAutomatica)
		{
			EstimacionService.Instance.ValidaPeriodo(estimacion,
				lineaContrato.IdSysContratoSource.FechaInicioContrato ?? estimacion.FechaInicioEstimacion,
				lineaContrato.IdSysContratoSource.FechaFinContrato ?? estimacion.FechaFinEstimacion);

			RecalculaEstimacionLogistica(estimacion, lineaContrato);

			if (distAutomatica)
				DistribuyeEstimacion(estimacion);
		}


		/// <summary>
		/// Llamado desde los update de albaranes y ped
		/// </summary>
		/// <remarks>Carga todos los albaranes y pedidos (conc y fact) y los compara con las estimaciones de contrato.
		///</remarks>
		public void ActualizaEntregasEstimacionContrato(long idSysContrato)
		{
			// Throws when no contract has this id.
			Contratos contrato = GetByIdSysContrato(idSysContrato);
			if (contrato == null) throw new Exception("No existe el contrato");
			ActualizaEntregasEstimacionContrato(contrato);
		}
		public void ActualizaEntregasEstimacionContrato(Contratos contrato)
		{
			ActualizaEntregasEstimacionContrato(contrato, false);
		}
		/// <summary>
		/// Rebuilds delivery progress; contracts whose EstadoEstimacion is NoNecesaria are skipped.
		/// Orders and notes are loaded, and monthly lines are reset to their consolidated units.
		/// Pending order quantities and delivered quantities are subtracted per month, each child's
		/// total is recomputed from its lines, and all roots are saved.
		/// </summary>
		public void ActualizaEntregasEstimacionContrato(Contratos contrato, bool created)
		{
			if (contrato.EstadoEstimacion == (int)EstadoEstimacion.NoNecesaria)
			{
				// No se puede hacer ningun calculo para este contrato.
				return;
			}

			ActualizaEntregasEstimacionContratoInitContrato(contrato, created);

			// Estimaciones inicialmente formadas sin la seleccion de la linea de estimacion padre correspondiente.
			TList<Estimacion> estimaciones = ActualizaEntregasEstimacionContratoInitEstimaciones(contrato);

			// Actualiza Estimaciones de contrato con las cantidades pedidas.
			ActualizaPedidosEstimacionContrato(contrato, estimaciones);

			// Actualiza Estimaciones de contrato con las cantidades entregadas.
			ActualizaAlbaranesEstimacionContrato(contrato, estimaciones);

			// Inicializa la estimacion del contrato para el calculo del pendiente de entrega.
			foreach (Estimacion estimacion in estimaciones)
			{
				estimacion.EstimacionCollection.RemoveFilter();
				estimacion.EstimacionCollection.ApplyFilter();
				foreach (Estimacion estimacionLineaLE in estimacion.EstimacionCollection)
					AjustaUnidadesEstimadas(estimacionLineaLE);
			}

			// All roots are saved in one call after every subtraction is done.
			EstimacionService.Instance.Save(estimaciones);
		}

		/// <summary>
		/// Sets UnidadesEstimadas to the sum of the monthly lines. A line is negative when more was
		/// subtracted than it held, and any negative line raises one info notification for the
		/// estimation.
		/// </summary>
		private void AjustaUnidadesEstimadas(Estimacion estimacion)
		{
			decimal unidadesEstimadas = 0;
			bool negativo = false;
			foreach (LineaEstimacion linea in estimacion.LineaEstimacionCollection)
			{
				if (!negativo && linea.UnidadesEstimadas < 0)
					negativo = true;

				unidadesEstimadas += linea.UnidadesEstimadas;
			}

			if (negativo)
				Notify.Info(Properties.Resources.msg_n_Estimation_Cap_pl, string.Format(Properties.Resources.msg_t_Estimations_Subject_Arg1, Properties.Resources.msg_n_Sales_Pl), string.Format(Properties.Resources.msg_s_Estimation_Body_Arg1, estimacion.IdDocumento));

			estimacion.UnidadesEstimadas = unidadesEstimadas;
		}
		/// <summary>
		/// Lines are loaded only when missing. Orders and notes are always requeried and
		/// deep-loaded with their lines.
		/// </summary>
		private void ActualizaEntregasEstimacionContratoInitContrato(Contratos contrato, bool isNew)
		{
			// Carga pedidos y albaranes.
			if (!contrato.LineasContratosCollection.IsLoaded)
				contrato.LineasContratosCollection = LineasContratosService.Instance.GetByIdSysContrato(contrato.IdSysContrato);

			contrato.PedidosCollection = PedidosService.Instance.PedidosEntregaEstimaciones(contrato.IdSysContrato, true);
			PedidosService.Instance.DeepLoad(contrato.PedidosCollection, false, DeepLoadType.IncludeChildren, typeof(TList<LineasPedidos>));
			contrato.AlbaranesCollection = AlbaranesService.Instance.AlbaranesEntregaEstimaciones(contrato.IdSysContrato, true);
			AlbaranesService.Instance.DeepLoad(contrato.AlbaranesCollection, false, DeepLoadType.IncludeChildren, typeof(TList<LineasAlbaranes>));
		}
		/// <summary>
		/// Returns the root estimations with concepts reset and each child's monthly lines freshly
		/// loaded from the database.
		/// </summary>
		private TList<Estimacion> ActualizaEntregasEstimacionContratoInitEstimaciones(Contratos contrato)
		{
			// Carga estimaciones.
			TList<Estimacion> estimaciones = EstimacionService.Instance.GetRootEstimacion(contrato);
			foreach (Estimacion estimacion in estimaciones)
			{
				SetEstimationConcept(estimacion);
				foreach (Estimacion estimacionLE in estimacion.EstimacionCollection)
				{
					estimacionLE.LineaEstimacionCollection = LineaEstimacionService.Instance.GetByIdSysEstimacion(estimacionLE.IdSysEstimacion);
					foreach (LineaEstimacion lineaEstimacion in estimacionLE.LineaEstimacionCollection)
					{
						// UnidadesConsolidadas holds the figure from before any subtraction, so
						// restoring it makes repeated runs start from the same base. For example,
						// with an estimate of 100 and 30 delivered, the first run stores 100 and
						// leaves 70; a second run restores 100 and again leaves 70.
						if (lineaEstimacion.UnidadesConsolidadas != null)
							lineaEstimacion.UnidadesEstimadas = lineaEstimacion.UnidadesConsolidadas.Value;
					}
				}
			}

			return estimaciones;
		}
		/// <summary>
		/// Orders count their pending-to-deliver quantity. The company comes from the destination
		/// client, or from the client when no destination is set.
		/// </summary>
		private void ActualizaPedidosEstimacionContrato(Contratos contrato, TList<Estimacion> estimaciones)
		{
			foreach (Pedidos pedido in contrato.PedidosCollection)
			{
				DateTime fechaEstimacion = GetFechaEstimacion(pedido);
				Clientes aux = ClientesService.Instance.GetByIdCliente(string.IsNullOrEmpty(pedido.IdClienteDestino) ? pedido.IdCliente : pedido.IdClienteDestino);

				foreach (LineasPedidos linea in pedido.LineasPedidosCollection)
				{
					if (linea.IdLineaContrato.HasValue)
						ActualizaEntregasEstimacionContrato(contrato, estimaciones, linea.IdLineaContrato.Value, fechaEstimacion, linea.IdArticulo, aux.IdSysEmpresa, linea.CantidadPendienteEntregar, linea.IdUnidadBase);
				}
			}
		}
		/// <summary>
		/// Delivery notes count their full Unidades, dated by GetFechaEstimacion(Albaranes).
		/// </summary>
		private void ActualizaAlbaranesEstimacionContrato(Contratos contrato, TList<Estimacion> estimaciones)
		{
			foreach (Albaranes albaran in contrato.AlbaranesCollection)
			{
				DateTime fechaEstimacion = GetFechaEstimacion(albaran);
				Clientes aux = ClientesService.Instance.GetByIdCliente(string.IsNullOrEmpty(albaran.IdClienteDestino) ? albaran.IdCliente : albaran.IdClienteDestino);

				foreach (LineasAlbaranes linea in albaran.LineasAlbaranesCollection)
				{
					if (linea.IdLineaContrato.HasValue)
						ActualizaEntregasEstimacionContrato(contrato, estimaciones, linea.IdLineaContrato.Value, fechaEstimacion, linea.IdArticulo, aux.IdSysEmpresa, linea.Unidades, linea.IdUnidadBase);
				}
			}
		}
		/// <summary>
		/// Finds the contract line and its root estimation by line id. The period is widened if the
		/// date falls outside it, and the quantity is converted to the contract line's unit. It is
		/// then subtracted from the matching month of the company's LEE child. A missing
		/// estimation, zero quantity, missing LEE child or missing month changes nothing.
		/// </summary>
		private void ActualizaEntregasEstimacionContrato(Contratos contrato, TList<Estimacion> estimaciones, long idLineaContrato, DateTime fechaEntrega, string idArticulo, long idSysEmpresa, decimal unidadesEntrega, string lineaIdUnidadBase)
		{
			LineasContratos linea = contrato.LineasContratosCollection.Find(LineasContratosColumn.IdLineaContrato, idLineaContrato);

			// Busca la lineaestimacion de contrato correspondiente a la linea de albaran.
			Estimacion estimacionContrato =
				estimaciones.Find(EstimacionColumn.IdDocumentoItem, idLineaContrato);

			// No se ha encontrado estimacion que contenga la linea de contrato.
			// La linea de albaran no tiene linea de contrato, o ha sido eliminada.
			if (estimacionContrato == null)
			{
				return;
			}

			// Se ha encontrado estimacion que contenga la linea de contrato,
			// pero la fecha del registro no esta contemplada en periodicidad.
			// Seguramente la linea es de un albaran posterior al de la fecha de fin.
			if (!EstimacionService.Instance.IsInPeriod(estimacionContrato, fechaEntrega))
				EstimacionService.Instance.AmpliaPeriodoEstimacion(estimacionContrato, fechaEntrega);

			// Comprueba que realmente se deban generar entregas estimaciones.
			// Las cantidades de albaranes estan a cero, cuando se escanean etiquetas de mercancia 
			// para agregarla a unidades consolidadas de estimacion.
			// (El albaran y el contrato se relacionan en la linea.
			// En la estimacion, la relacion se encuentra en el registro LineaEstimacion.)
			decimal unidadesEntregasConvertidas = ConversionUnidadesService.GetQuantity(unidadesEntrega, lineaIdUnidadBase, linea.IdUnidadBase);
			// Zero quantities stop here, before any estimation is searched.
			if (unidadesEntregasConvertidas == 0)
				return;

			//Obtiene estimacion con lineas por empresa
			Estimacion estimacionLEEContrato = FindEstimacionLE(estimacionContrato.EstimacionCollection, idArticulo, idSysEmpresa);

			//La estimacion ha sido re-generada o no tiene lineas mensuales de estimacion con la fecha del albaran.
			if (estimacionLEEContrato == null)
			{
				return;
			}

			// Monthly lines are fetched only when the child does not have them loaded.
			if (!estimacionLEEContrato.LineaEstimacionCollection.IsLoaded)
				estimacionLEEContrato.LineaEstimacionCollection = LineaEstimacionService.Instance.GetByIdSysEstimacion(estimacionLEEContrato.IdSysEstimacion);

			// Picks the first line whose period, in the child's recurrence, equals the delivery
			// date's period.
			LineaEstimacion lineaEstimacionContrato = estimacionLEEContrato.LineaEstimacionCollection.Find(
				delegate(LineaEstimacion match)
				{
					return Model.Utilities.Periodicity.CompareDataPeriod(estimacionLEEContrato.PeriodoRecurrencia, match.Fecha, fechaEntrega) == 0;
				});

			if (lineaEstimacionContrato != null)
			{
				// The pre-subtraction value is stored once, on the first subtraction, so later
				// resets can restore it.
				if (lineaEstimacionContrato.UnidadesConsolidadas == null)
					lineaEstimacionContrato.UnidadesConsolidadas = lineaEstimacionContrato.UnidadesEstimadas;

				lineaEstimacionContrato.UnidadesEstimadas -= unidadesEntregasConvertidas;
			}
		}
		#endregion

		#region Distribucion
		/// <summary>
		/// Uses today as the cut-off.
		/// </summary>
		public void DistribuyeEstimacion(Estimacion estimacion)
		{
			DistribuyeEstimacion(estimacion, DateTime.Today);
		}
		/// <summary>
		/// Moves units from past periods forward.
		/// </summary>
		public void DistribuyeEstimacion(Estimacion estimacion, DateTime fecha)
		{
			// Nothing happens when the estimation starts in or after fecha's period.
			if (Model.Utilities.Periodicity.CompareDataPeriod(estimacion.PeriodoRecurrencia, estimacion.FechaInicioEstimacion, fecha) >= 0)
				return;

			// A child estimation is redistributed itself. Its children, loaded if needed, are then
			// redistributed one by one.
			if (estimacion.IdEstimacionPadre.HasValue)
				DistribuyeEstimacionInternal(estimacion, fecha);

			if (!estimacion.EstimacionCollection.IsLoaded)
				estimacion.EstimacionCollection = EstimacionSrv.GetByIdEstimacionPadre(estimacion.IdSysEstimacion);

			foreach (Estimacion item in estimacion.EstimacionCollection)
			{
				DistribuyeEstimacionInternal(item, fecha);
			}
		}
		/// <summary>
		/// Lines are sorted by date. Each non-zero line before fecha's period that is not in the
		/// final period hands its units to the line returned by GetNextEstimacion. The consolidated
		/// units on both sides are adjusted: a past line of 10 and a next line of 5 end at 0 and
		/// 15.
		/// </summary>
		private void DistribuyeEstimacionInternal(Estimacion estimacion, DateTime fecha)
		{
			if (!estimacion.LineaEstimacionCollection.IsLoaded)
				estimacion.LineaEstimacionCollection = LineaEstimacionService.Instance.GetByIdSysEstimacion(estimacion.IdSysEstimacion);
			int count = estimacion.LineaEstimacionCollection.Count;
			estimacion.LineaEstimacionCollection.Sort("Fecha");

			for (int index = 0; index < count; index++)
			{
				LineaEstimacion linea = estimacion.LineaEstimacionCollection[index];
				// Lines with zero units, lines in or after fecha's period, and lines in the end
				// period are left in place, so units are never pushed beyond the final period.
				if (linea.UnidadesEstimadas == decimal.Zero || Model.Utilities.Periodicity.CompareDataPeriod(estimacion.PeriodoRecurrencia, linea.Fecha, fecha) >= 0 || Model.Utilities.Periodicity.CompareDataPeriod(estimacion.PeriodoRecurrencia, linea.Fecha, estimacion.FechaFinEstimacion) == 0)
					continue;

				LineaEstimacion nextLinea = EstimacionSrv.GetNextEstimacion(estimacion, linea.Fecha);
				nextLinea.UnidadesEstimadas += linea.UnidadesEstimadas;
				// The next line's consolidated value becomes its new estimate when null, otherwise
				// it grows by the moved units. The source line's value becomes 0 when null,
				// otherwise it shrinks by the same amount.
				nextLinea.UnidadesConsolidadas = nextLinea.UnidadesConsolidadas == null ? nextLinea.UnidadesEstimadas : nextLinea.UnidadesConsolidadas + linea.UnidadesEstimadas;
				linea.UnidadesConsolidadas = (linea.UnidadesConsolidadas == null) ? 0 : linea.UnidadesConsolidadas - linea.UnidadesEstimadas;
				linea.UnidadesEstimadas = 0;

			}
		}
		#endregion

		#region Informes
		/// <summary>
		/// Report over all contracts with no company filter.
		/// </summary>
		public DataSet GetEstimacionesContratos()
		{
			return GetEstimacionesContratos(null, GetAll());
		}
		public DataSet GetEstimacionesContratos(string idCliente)
		{
			Clientes client = ClientesService.Instance.GetByIdCliente(idCliente);
			return GetEstimacionesContratos(client);
		}
		/// <summary>
		/// Uses the client's loaded contracts when available, otherwise it queries by IdCliente.
		/// cliente must not be null.
		/// </summary>
		public DataSet GetEstimacionesContratos(Clientes cliente)
		{
			TList<Contratos> contratos = cliente.ContratosCollectionGetByIdCliente;
			if (!contratos.IsLoaded)
				contratos = Instance.GetByIdCliente(cliente.IdCliente);

			return GetEstimacionesContratos(cliente.IdSysEmpresa, contratos);
		}
		private DataSet GetEstimacionesContratos(long? idSysEmpresa, TList<Contratos> contratos)
		{

			// sacar estimaciones lv y lee
			DataSet ds = contratos.ToDataSet(false);

			// Adds tables 1 and 2 to ds, the pivoted root and LEE estimations. The returned
			// DataSet is not used further.
			DataSet estimaciones = EstimacionService.Instance.GetEstimacionesPivotadas(ds, "CC", idSysEmpresa);
			// Links each contract row to its root estimation rows through IdDocument and
			// IdDocumento.
			ds.Relations.Add(new DataColumn[] { ds.Tables[0].Columns["IdDocument"] }, new DataColumn[] { ds.Tables[1].Columns["IdDocumento"] });

			// anhadir el campo concepto
			ds.Tables[0].Columns.Add("Concepto", typeof(string), "'CC'");
			// Concepto is an expression column with a constant value, so every row reads the same
			// label without the rows being edited.
			ds.Tables[1].Columns.Add("Concepto", typeof(string), "'" + EstimacionLV + "'");
			ds.Tables[2].Columns.Add("Concepto", typeof(string), "'" + EstimacionLEE + "'");

			// mover a la primera posicion
			ds.Tables[0].Columns["Concepto"].SetOrdinal(0);
			ds.Tables[1].Columns["Concepto"].SetOrdinal(0);
			ds.Tables[2].Columns["Concepto"].SetOrdinal(0);

			return ds;
		}
		#endregion

		#endregion

		#endregion

		/// <summary>
		/// Exporta los contratos activos
		/// </summary>
		/// <returns>conjunto de contratos entregables activos</returns>
		public TList<Contratos> GetEstimableContracts()
		{
			// Filter: EstadoEstimacion up to 1 and EstadoContrato 0.
			return (TList<Contratos>)Search("EstadoEstimacion<=1 AND EstadoContrato=0", null);
		}

		/// <summary>
		/// Runs stored query idQuery with optional filters and pivots its rows by Mes into one
		/// column per month, holding UnidadesPeriodo. It then adds a Total column and makes every
		/// month from the first to the last pivot month exist, in order. Zero cells become nulls
		/// and each row gets its total. clienteDestino only adds ClienteDestino to the row fields.
		/// </summary>
		public PivotDataTableSimple GetContractProgress(DateTime? desde, DateTime? hasta, string idCliente, string idRepresentante, string idPais, string idFamilia1, string idFamilia2, string idSubFamilia1, string idSubFamilia2, string idContrato, bool activos, string idAgente, int idQuery = 54, bool clienteDestino = false)
		{

			// Conditions are appended only for the arguments that are given. A start date compares
			// with the first available contract date from 00:00, and an end date with the latest
			// available date up to 23:59:59.
			SqlStringBuilder builder = new SqlStringBuilder(true);

			// campo de fecha por el cual filtrar
			if (desde.HasValue)
				builder.AppendGreaterThanOrEqual("COALESCE(FechaInicioContrato, FechaContrato)", desde.Value.ToString("yyyyMMdd 00:00:00"));
			// The end bound falls back from the end date to the start date and then to the
			// contract date.
			if (hasta.HasValue)
				builder.AppendLessThanOrEqual("COALESCE(FechaFinContrato, FechaInicioContrato, FechaContrato)", hasta.Value.ToString("yyyyMMdd 23:59:59"));
			if (!string.IsNullOrEmpty(idCliente))
				builder.AppendEquals("c.IdCliente", idCliente);
			if (!string.IsNullOrEmpty(idRepresentante))
				builder.AppendEquals("Clientes.IdRepresentante2", idRepresentante);
			if (!string.IsNullOrEmpty(idPais))
				builder.AppendEquals("Clientes.IdPais", idPais);
			// Family and subfamily bounds are independent inclusive range ends. Either end may be
			// given alone.
			if (!string.IsNullOrEmpty(idFamilia1))
				builder.AppendGreaterThanOrEqual("lc.IdFamilia", idFamilia1);
			if (!string.IsNullOrEmpty(idFamilia2))
				builder.AppendLessThanOrEqual("lc.IdFamilia", idFamilia2);
			if (!string.IsNullOrEmpty(idSubFamilia1))
				builder.AppendGreaterThanOrEqual("lc.IdSubFamilia", idSubFamilia1);
			if (!string.IsNullOrEmpty(idSubFamilia2))
				builder.AppendLessThanOrEqual("lc.IdSubFamilia", idSubFamilia2);
			if (!string.IsNullOrEmpty(idContrato))
				builder.AppendEquals("c.IdContrato", idContrato);
			if (!string.IsNullOrEmpty(idAgente))
				builder.AppendEquals("Agentes.IdRepresentante", idAgente);
			if (activos)
				builder.AppendEquals("c.EstadoContrato", ((int)EstadoContrato.Activo).ToString());

			DataSet dsDatos = ConsultaService.Instance.Execute(idQuery, builder.ToString());

			PivotDataTableSimple tabla = new PivotDataTableSimple(dsDatos, "Mes", clienteDestino ? new string[] { "IdSysContrato", "RazonSocial", "ClienteDestino", "Representante", "Agente", "IdContrato", "FechaContrato", "FechaInicioContrato", "FechaFinContrato", "Tipo", "SubFamilia", "PrecioVenta", "IdMoneda", "PrecioEXW", "Unidades", "Status" } : new string[] { "IdSysContrato", "RazonSocial", "Representante", "Agente", "IdContrato", "FechaContrato", "FechaInicioContrato", "FechaFinContrato", "Tipo", "SubFamilia", "PrecioVenta", "IdMoneda", "PrecioEXW", "Unidades", "Status" }, "UnidadesPeriodo");

			// Starts inverted so that any month column narrows the range. When there are no month
			// columns the range stays inverted and the month loop below does nothing.
			DateTime dateMin = DateTime.MaxValue;
			DateTime dateMax = DateTime.MinValue;
			// Recorre las columnas buscando el periodo mayor y menor
			// Esto es fijar el intervalo de busqueda ...
			foreach (DataColumn dc in tabla.Columns)
			{
				string col = dc.ColumnName;
				// Every column that is not a row field is a pivot month named yyyyMM. It is read
				// as the first day of that month.
				if (!tabla.RowFields.Contains(col))
				{
					// cast to date
					DateTime date = new DateTime(Convert.ToInt32(col.Substring(0, 4)), Convert.ToInt32(col.Substring(4, 2)), 1);
					if (date.Date < dateMin.Date)
						dateMin = date;
					if (date > dateMax)
						dateMax = date;
				}
			}

			// Total is placed right after the row fields, and the months follow it.
			int index = tabla.RowFields.Count;
			tabla.Columns.Add("Total", typeof(decimal)).SetOrdinal(index);
			index++;

			// mientras que haya contratos en algun periodo
			while (dateMin < dateMax)
			{
				// Adds each missing month and moves every month into chronological order. The loop
				// stops before dateMax, so the latest month column keeps its place; months 01 and
				// 04 yield 02 and 03 filled in.
				string col = dateMin.ToString("yyyyMM");
				if (!tabla.Columns.Contains(col))
					tabla.Columns.Add(col, typeof(decimal));
				tabla.Columns[col].SetOrdinal(index);
				dateMin = dateMin.AddMonths(1);
				index++;
			}
			foreach (DataRow row in tabla.Rows)
			{
				decimal total = (decimal)0;
				// Includes Total itself, which is still null at this point and therefore skipped.
				for (int i = tabla.RowFields.Count; i < tabla.Columns.Count; i++)
				{
					if (row[i] != DBNull.Value && row[i] != null)
					{
						decimal x = (decimal)row[i];
						// Zero cells are cleared to DBNull so they show empty, and they add
						// nothing to the total.
						if (x != (decimal)0)
							total += x;
						else
							row[i] = DBNull.Value;
					}

				}
				row["Total"] = total;
			}
			// Marks the rebuilt rows as unchanged before the table is returned.
			tabla.AcceptChanges();

			return tabla;
		}

		/// <summary>
		/// Builds an inclusive family range: from A and to C gives IdFamilia &gt;= 'A' AND
		/// IdFamilia &lt;= 'C'. Either bound may be missing, and with none the filter stays empty.
		/// </summary>
		public DataSet GetContratosForPlanningByFamilia(int ejercicio, string idCliente, string fromFamily, string toFamily)
		{
			string filter = string.Empty;

			if (!string.IsNullOrEmpty(fromFamily))
				filter = "IdFamilia >= '" + EscapeSql(fromFamily) + "'";
			if (!string.IsNullOrEmpty(toFamily))
			{
				if (!string.IsNullOrEmpty(filter))
					filter += " AND ";
				filter += "IdFamilia <= '" + EscapeSql(toFamily) + "'";
			}

			return this.GetContratosForPlanningByFamilia(ejercicio, idCliente, filter);
		}

		/// <summary>
		/// Queries a table-valued function for the year and client. "kg" is passed to
		/// GetUnidadReferenciaPrecio for both unit columns, and a null client becomes SQL null.
		/// </summary>
		public DataSet GetContratosForPlanningByFamilia(int ejercicio, string idCliente, string filter)
		{
			string query = string.Format(@"select IdFamilia, IdCliente, FactorUnidades Unidades, FactorPrecio Precio, dbo.GetUnidadReferenciaPrecio('{0}') IdUnidadBase, 
dbo.GetUnidadReferenciaPrecio('{0}') IdUnidadPrecio, factorunidades*factorprecio Importe 
from dbo.ContractInfoForPlanningGroupFamiliaByEjercicio({1}, default, default, {2}, default)", "kg", ejercicio, idCliente == null ? "null" : "'" + EscapeSql(idCliente) + "'");

			// An empty filter leaves the query without a WHERE clause.
			if (!string.IsNullOrEmpty(filter))
				query += " WHERE " + filter;

			return QueryService.ExecuteQuery(query);
		}

		/// <summary>
		/// Same range building as the family variant, adding article bounds joined with AND.
		/// </summary>
		public DataSet GetContratosForPlanningByArticle(int ejercicio, string idCliente, string fromFamily, string toFamily, string fromArticle, string toArticle)
		{
			string filter = string.Empty;

			if (!string.IsNullOrEmpty(fromFamily))
				filter = "IdFamilia >= '" + EscapeSql(fromFamily) + "'";
			if (!string.IsNullOrEmpty(toFamily))
			{
				if (!string.IsNullOrEmpty(filter))
					filter += " AND ";
				filter += "IdFamilia <= '" + EscapeSql(toFamily) + "'";
			}
			if (!string.IsNullOrEmpty(fromArticle))
			{
				if (!string.IsNullOrEmpty(filter))
					filter += " AND ";
				filter += "IdArticulo >= '" + EscapeSql(fromArticle) + "'";
			}
			if (!string.IsNullOrEmpty(toArticle))
			{
				if (!string.IsNullOrEmpty(filter))
					filter += " AND ";
				filter += "IdArticulo <= '" + EscapeSql(toArticle) + "'";
			}

			return GetContratosForPlanningByArticle(ejercicio, idCliente, filter);
		}

		/// <summary>
		/// Article-level version of the family query, with subfamily and article columns, and the
		/// same optional WHERE filter.
		/// </summary>
		public DataSet GetContratosForPlanningByArticle(int ejercicio, string idCliente, string filter)
		{
			string query = string.Format(@"select IdFamilia, IdSubFamilia, IdCliente, IdArticulo, FactorUnidades Unidades, FactorPrecio Precio, dbo.GetUnidadReferenciaPrecio('{0}') IdUnidadBase, 
dbo.GetUnidadReferenciaPrecio('{0}') IdUnidadPrecio, factorunidades*factorprecio Importe 
from dbo.ContractInfoForPlanningGroupArticuloByEjercicio({1}, default, default, {2}, default)", "kg", ejercicio, idCliente == null ? "null" : "'" + EscapeSql(idCliente) + "'");

			if (!string.IsNullOrEmpty(filter))
				query += " WHERE " + filter;

			return QueryService.ExecuteQuery(query);
		}

		/// <summary>
		/// Doubles single quotes for values placed inside quoted SQL literals. Null passes through.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
