using System;
using System.ComponentModel;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;

namespace Obvobex.Altrix.Model {

	/// <summary>
	/// The entity class which represents the domain object in the application.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class LineasPedidos : LineasPedidosBase, IDocumentItem, IDocumentId, IValuedDocumentItem, IItemLineDocument, 
		IItemsDelegacionDocument {
		private TList<ItemsDelegacion> _itemsDelegacionCollection;
		/// <summary>
		/// Initializes a new instance of the <see cref="LineasPedidos"/> class.
		/// </summary>
		public LineasPedidos() {
		}

		#region Validaciones

		protected override void AddValidationRules() {
			base.AddValidationRules();

			this.ValidationRules.AddRule(new ValidationRuleHandler(ValidaArticulo), new ValidationRuleArgs("IdArticulo"));

		}

		private bool ValidaArticulo(Object target, ValidationRuleArgs e) {
			if(string.IsNullOrEmpty(IdArticulo)) {
				e.Description = Resources.msg_s_MustInformItem;
				return false;
			}
			// An item change on a saved line is refused once any quantity has been delivered,
			// because deliveries refer to the original item.
			if(!IsNew && OriginalData !=null && IsPropertyChanged(LineasPedidosColumn.IdArticulo)) { 
				//Si ya han hecho entregas no se puede cambiar el artículo
				if(this.CantidadEntregada > 0) {
					e.Description = string.Format(Resources.msg_s_CantChangeItem_SomeBinds_Arg1, Resources.msg_n_Delivery_Pl);
					return false;
				}
			}
			//Situaciones de bloqueo
			if((IsNew || (OriginalData != null && IsPropertyChanged(LineasPedidosColumn.IdArticulo))) && (this.IdArticuloSource != null && this.IdArticuloSource.IdArticulo.Equals(this.IdArticulo))) {
				//Obsoleto, No se puede usar
				if(this.IdArticuloSource.SituacionArticulo == (byte)SituacionArticulo.Obsoleto) {
					e.Description = Resources.msg_s_ObsoleteItem;
					return false;
				}
				//Bloqueado para venta
				if(this.IdArticuloSource.SituacionArticulo == (byte)SituacionArticulo.BloqueadoVentas) {
					e.Description = Resources.msg_s_Item_SalesLocked;
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// This rule is not registered in AddValidationRules, so it never runs as shown.
		/// </summary>
		private bool ValidaLineaPedido(Object target, ValidationRuleArgs e) {
			switch(e.PropertyName) {
			case "Unidades":
				// Units may not exceed what the linked contract line still has pending to order.
				if(this.IdLineaContratoSource != null
					&& this.Unidades > this.IdLineaContratoSource.CantidadPendientePedir) {
					e.Description = Resources.msg_s_QtyOrderGreatherPending;
					return false;
				}
				break;
			}
			return true;
		}

		#endregion Validaciones

		/// <summary>
		/// Esta función cambia el estado de la línea según su cantidad pendiente de entregar
		/// </summary>
		public void ResetEstadoLineaPedido() {
			// Zero pending closes the line; less pending than units is partial; otherwise pending.
			// A line with 10 units and 4 pending becomes partial.
			if(this.CantidadPendienteEntregar == 0)
				this.EstadoLineaPedido = (byte)Obvobex.Altrix.Model.EstadoLineaPedido.Servido;//Línea de pedido de venta cerrada
			else if(this.CantidadPendienteEntregar < this.Unidades)
				this.EstadoLineaPedido = (byte)Obvobex.Altrix.Model.EstadoLineaPedido.ParcialmenteServido;//Línea pendiente parcial
			else
				this.EstadoLineaPedido = (byte)Obvobex.Altrix.Model.EstadoLineaPedido.PendienteServir;//Línea pendiente
		}

		public long IdDocumentItem { get { return this.IdLineaPedido; } }

		public string IdDocument {
			// Order number and year joined by a slash, for example 125/2016; the setter ignores
			// assignments.
			get { return string.Format("{0}/{1}", this.IdPedido, this.EjercicioPedido); }
			set{ }
		}

		public string DocType { get { return "PC"; } }

		#region Collections
		/// <summary>
		/// Represents the collection for the IdLineaPedido property.
		/// </summary>
		/// <remarks>
		/// Represents the collection for the IdLineaPedido property.
		/// </remarks>
		/// <LineasPedidosBase>LineasPedidosBase.IdLineaPedido</LineasPedidosBase>
		[Bindable(BindableSupport.No)]
		public virtual TList<ItemsDelegacion> ItemsDelegacionCollection { get { return _itemsDelegacionCollection; } set { _itemsDelegacionCollection = value; } }
		#endregion
		/// <summary>
		/// Exposes the sale price under the generic price name used by the document interfaces.
		/// </summary>
		public decimal Precio { get { return this.PrecioVenta; } set { this.PrecioVenta = value; } }
		public int IdTabla { get { return AltrixContext.Current.Repository.Tables[TableName].IdTabla; } }
		public string IdItemDelegacionDocument { get { return this.IdLineaPedido.ToString(); } }
	}

}
