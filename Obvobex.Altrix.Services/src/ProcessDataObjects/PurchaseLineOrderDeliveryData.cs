/*
 * Wraps one purchase order line with the delivery values a user can edit: item id, description,
 * quantity to deliver, percentage, warehouse and lot. The constructor copies the read-only values
 * from the line and proposes delivering the whole pending quantity at 100 percent.
 * PurchaseOrderDeliveryData.ClearQuantities can reset both to zero before its Validate checks the
 * lines.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services.ProcessDataObjects
{
	public class PurchaseLineOrderDeliveryData
	{
		private LineasPedidosCompra lineaPedido;
		string idArticulo;
		string descripcion;
		decimal cantidadPedida;
		decimal cantidadEntregada;
		decimal porcentajeAEntregar;
		decimal cantidadPendienteEntregar;
		int? idSysAlmacen;
		string idLote;

		public PurchaseLineOrderDeliveryData(LineasPedidosCompra linea)
		{
			lineaPedido = linea;
			idArticulo = linea.IdArticulo;
			descripcion = linea.DescripcionArticulo;
			cantidadPedida = linea.Unidades;
			cantidadPendienteEntregar = linea.CantidadPendienteEntregar;
			// The proposed delivery equals the pending quantity, not the ordered one: ordered 10
			// with 4 pending proposes 4.
			cantidadEntregada = cantidadPendienteEntregar;
			porcentajeAEntregar = 100;
			// The lot is not copied from the line and stays null until set; Validate rejects that
			// for lot-tracked stock items on orders not from an import.
			idSysAlmacen = linea.IdSysAlmacen;
		}

		#region Member Properties

		public LineasPedidosCompra LineaPedido
		{
			get { return lineaPedido; }
		}

		public decimal CantidadPedida
		{
			get { return cantidadPedida; }
		}

		public decimal CantidadPendienteEntregar
		{
			get { return cantidadPendienteEntregar; }
		}

		public decimal CantidadEntregada
		{
			get { return cantidadEntregada; }
			set { cantidadEntregada = value; }
		}

	    /// <summary>
	    /// Gets/Sets the percentage to be delivered.
	    /// </summary>
	    public decimal PorcentajeAEntregar
	    {
	        get { return porcentajeAEntregar; }
	        set { porcentajeAEntregar = value; }
	    }

	    /// <summary>
	    /// Gets/Sets the item's short description.
	    /// </summary>
	    public string Descripcion
	    {
	        get { return descripcion; }
	        set { descripcion = value; }
	    }

	    /// <summary>
	    /// Gets/Sets the item identifier.
	    /// </summary>
	    public string IdArticulo
	    {
	        get { return idArticulo; }
	        set { idArticulo = value; }
	    }

	    public int? IdSysAlmacen
	    {
			get { return idSysAlmacen; }
	        set { idSysAlmacen = value; }
	    }

	    public string IdLote
	    {
	        get { return idLote; }
	        set { idLote = value; }
	    }

		#endregion
	}
}
