/*
 * Prepares a purchase order for a delivery step. Assigning Pedido copies header values, loads the
 * order lines and their source contract lines, and wraps each line in a
 * PurchaseLineOrderDeliveryData. Loading also sets Servido and Error: a line whose contract has
 * nothing left to deliver is zeroed and reported, and the order counts as served when no line has
 * a pending quantity left. Callers then edit the line quantities, warehouse and lot, possibly
 * through ClearQuantities or CopyItem, and call Validate, which throws at the first missing item,
 * warehouse or lot, or when no quantity is given.
 */
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services.Properties;

namespace Obvobex.Altrix.Services.ProcessDataObjects
{
	public class PurchaseOrderDeliveryData
	{
		private PedidosCompra pedido;
        private string numeroPedido;
        private string idProveedor;
        private string idAlbaranProveedor;
        /// <summary>
        /// The dates default to construction time; the Pedido setter replaces the delivery and
        /// order dates only when the order supplies them, and FechaDocumento keeps its default
        /// until set.
        /// </summary>
        private DateTime fechaPedido = DateTime.Now;
		private DateTime fechaEntrega = DateTime.Now;
		private DateTime fechaDocumento = DateTime.Now;
		private bool servido;
		private string error;
		private string idSerie;
		private List<PurchaseLineOrderDeliveryData> lineas = new List<PurchaseLineOrderDeliveryData>();

		/// <summary>
		/// Initializes a new instance of the PurchaseOrderDeliveryData class.
		/// </summary>
		public PurchaseOrderDeliveryData()
		{
		}

		/// <summary>
		/// Initializes a new instance of the PurchaseOrderDeliveryData class.
		/// </summary>
		public PurchaseOrderDeliveryData(PedidosCompra pedido)
		{
			Pedido = pedido;
		}

		public PedidosCompra Pedido
		{
			get { return pedido;}
			set 
			{
				pedido = value;
				idProveedor = pedido.IdProveedor;
				if (pedido.FechaEntrega != null)
					fechaEntrega = pedido.FechaEntrega.Value;
				if (pedido.IdSysImportacion != null)
				{
					// For an imported order, a FechaDocumentacion on the import replaces the
					// default order date.
					DateTime? fechaDocumentacion = new ImportacionService()
													.GetByIdSysImportacion(pedido.IdSysImportacion.Value)
													.FechaDocumentacion;
					if (fechaDocumentacion != null) 
						fechaPedido = fechaDocumentacion.Value;
				}
				numeroPedido = pedido.IdPedido;
				// Lines are appended to the existing list, so assigning Pedido a second time adds
				// that order's lines again.
				LoadOrderLines();
			}
		}

		private void LoadOrderLines()
		{
			servido = false;
			decimal? cantidadServidaTotal = 0;

			if (!pedido.LineasPedidosCompraCollection.IsLoaded)
			{
				PedidosCompraService service = new PedidosCompraService();
				service.DeepLoad(pedido, false, DeepLoadType.IncludeChildren, typeof(TList<LineasPedidosCompra>));
			}
			LineasPedidosCompraService lpcService = new LineasPedidosCompraService();
			foreach (LineasPedidosCompra linea in pedido.LineasPedidosCompraCollection)
			{
				// A line with no contract source gets a deep load of its LineasContratosCompra; a
				// line that still has no source afterwards skips the check below.
				if (linea.IdLineaContratoSource == null) 
				{
					lpcService.DeepLoad(linea, false, DeepLoadType.IncludeChildren, typeof(LineasContratosCompra));
				}
				// A contract with zero pending and a line with positive units mark the line fully
				// served: its message is appended to error (a null error concatenates as empty)
				// and the entity's own pending quantity is set to 0.
				if (linea.IdLineaContratoSource != null && 
					linea.IdLineaContratoSource.CantidadPendienteEntregar == 0
					&& linea.Unidades > 0) 
				{
					error += string.Format(Properties.Resources.msg_s_ItemFullyServed_Arg1, linea.IdArticulo);
					linea.CantidadPendienteEntregar = 0;
				}

				cantidadServidaTotal += linea.CantidadPendienteEntregar;
				lineas.Add(new PurchaseLineOrderDeliveryData(linea));
			}

			// Pending quantities of 5 and 0 total 5, so the order is not served and any
			// fully-served messages are dropped; when every line is 0 the order is served and the
			// messages are kept.
			if (cantidadServidaTotal == 0)
				servido = true;
            else
                error = null;
		}

		public bool Servido { get { return servido; } }
		public bool ProveedorBloqueado
		{
			get
			{
				// An order with no supplier counts as blocked; otherwise the supplier is fetched
				// again on every read.
				if (idProveedor == null)
					return true;
				return new ProveedorService().GetByIdProveedor(idProveedor).Bloqueado;
			}
		}
		public string Error
		{
			get { return error; }
			set { error = value; }
		}

		public void CopyItem(PurchaseLineOrderDeliveryData source)
		{
			// The copy is rebuilt from the source's order line, so it starts with the full pending
			// quantity at 100 percent and not with the source's edited quantity, lot or warehouse.
			this.Items.Add(new PurchaseLineOrderDeliveryData(source.LineaPedido));
		}

		public void ClearQuantities()
		{
			foreach (PurchaseLineOrderDeliveryData item in this.Items)
			{
				item.CantidadEntregada = 0;
				item.PorcentajeAEntregar = 0;
			}
		}

		#region Member Properties

		public List<PurchaseLineOrderDeliveryData> Items
		{
			get { return lineas; }
			set { lineas = value; }
		}

	    /// <summary>
	    /// Gets/Sets the purchase order number.
	    /// </summary>
	    public string NumeroPedido
	    {
	        get { return numeroPedido; }
	        set { numeroPedido = value; }
	    }

	    /// <summary>
	    /// Gets/Sets the supplier identifier.
	    /// </summary>
	    public string IdProveedor
	    {
	        get { return idProveedor; }
	        set { idProveedor = value; }
	    }

	    /// <summary>
	    /// Gets/Sets the supplier&apos;s delivery note identifier.
	    /// </summary>
	    public string IdAlbaranDelProveedor
	    {
	        get { return idAlbaranProveedor; }
	        set { idAlbaranProveedor = value; }
	    }

	    /// <summary>
	    /// Gets/Sets the document date.
	    /// </summary>
	    public DateTime FechaDocumento
	    {
	        get { return fechaDocumento; }
	        set { fechaDocumento = value; }
	    }

		public DateTime FechaPedido
		{
			get { return fechaPedido; }
			set { fechaPedido = value; }
		}

	    public DateTime FechaEntrega
	    {
	        get { return fechaEntrega; }
	        set { fechaEntrega = value; }
	    }

	    public string IdSerie
	    {
			get { return idSerie; }
	        set { idSerie = value; }
	    }

		#endregion

		public void Validate()
		{
			Articulos art;
			ArticulosService artService = new ArticulosService();
			bool bExisteCantidad = false;
			foreach (PurchaseLineOrderDeliveryData linea in lineas)
			{
				// Only lines with a nonzero delivered quantity are checked, so a line left at 0
				// needs no item, warehouse or lot.
				if (linea.CantidadEntregada != 0)
				{
					art = artService.GetByIdArticulo(linea.IdArticulo);
					if (art == null)
						throw new Exception(string.Format(Resources.exc_UnknowItem_Arg1, linea.IdArticulo));
					if (art.ControlStock)
					{
						if (linea.IdSysAlmacen == null)
							throw new Exception(string.Format(Resources.exc_WarehouseMustBeInformed_Arg1, linea.IdArticulo));
						// A lot is required only for stock-controlled, lot-tracked items on orders
						// that did not come from an import.
						if (Pedido.IdSysImportacion == null && art.TratamientoLote && string.IsNullOrEmpty(linea.IdLote))
							throw new Exception(string.Format(Resources.exc_LotMustBeInformed_Arg1, linea.IdArticulo));
					}
					bExisteCantidad = true;
				}
			}
			// After ClearQuantities, with no quantity set again, validation always ends here.
			if (!bExisteCantidad)
				throw new Exception(Resources.exc_OrderQtyNotInformed);
		}
	}
}
