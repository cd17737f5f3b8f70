/*
 * Purchase-order line with item validation, order-status recalculation and the document-interface
 * members that identify and price it. ValidaArticulo runs as a rule on IdArticulo. It rejects an
 * empty item and an item change once some quantity has been delivered, and it also rejects
 * obsolete or purchase-locked items. ResetEstadoLineaPedido derives the status from the pending
 * quantity.
 */
#region Using Directives
using System;
using System.ComponentModel;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	[Serializable()]
    [CLSCompliant(true)]
	public class LineasPedidosCompra : LineasPedidosCompraBase, IDocumentItem, IDocumentId, IValuedDocumentItem, IItemLineDocument, IItemsDelegacionDocument
	{
		private TList<ItemsDelegacion> _itemsDelegacionCollection;

		#region Constructors
		/// <summary>
        /// Initializes a new instance of the <see cref="LineasPedidosCompra"/> class.
		/// </summary>
		public LineasPedidosCompra() : base()
		{
		}
		#endregion

		#region Validation Rule Methods
		protected override void AddValidationRules()
		{
			base.AddValidationRules();
			this.ValidationRules.AddRule(new ValidationRuleHandler(ValidaArticulo), new ValidationRuleArgs("IdArticulo"));

		}

		private bool ValidaArticulo(object target, ValidationRuleArgs e)
		{
			if (String.IsNullOrEmpty(IdArticulo))
			{
				e.Description = Properties.Resources.msg_s_MustInformItem;
				return false;
			}

			// This check applies only to existing lines with loaded original data whose item has
			// changed; any delivered quantity blocks the change.
			if (!IsNew && OriginalData != null && IsPropertyChanged(LineasPedidosCompraColumn.IdArticulo))
			{
				if (CantidadEntregada > 0)
				{
					e.Description = String.Format(Properties.Resources.msg_s_CantChangeItem_SomeBinds_Arg1, Properties.Resources.msg_n_Delivery_Pl);
					return false;
				}
			}

			// The situation checks run only when IdArticuloSource is loaded and refers to the
			// current IdArticulo, so a source left over from a previous item is skipped.
			if ((IsNew || (OriginalData != null && IsPropertyChanged(LineasPedidosCompraColumn.IdArticulo)))
				&& IdArticuloSource != null && this.IdArticuloSource.IdArticulo.Equals(IdArticulo))
			{
				
                if (IdArticuloSource.SituacionArticulo == (int)SituacionArticulo.Obsoleto)
				{
					e.Description = Properties.Resources.msg_s_ObsoleteItem;
					return false;
				}

                if (IdArticuloSource.SituacionArticulo == (int)SituacionArticulo.BloqueadoCompras)
				{
					e.Description = Properties.Resources.msg_s_Item_PurchasesLocked;
					return false;
				}
			}

			

			return true;
		}
		#endregion

		#region Methods

		public void ResetEstadoLineaPedido()
		{
			// With 10 units, 0 pending gives Servido, 4 pending gives ParcialmenteServido, and 10
			// pending gives PendienteServir; a pending quantity above Unidades also gives
			// PendienteServir.
			if (CantidadPendienteEntregar == 0)
				this.EstadoLineaPedido = (byte)Obvobex.Altrix.Model.EstadoLineaPedido.Servido;
			else if (CantidadPendienteEntregar < this.Unidades)
				this.EstadoLineaPedido = (byte)Obvobex.Altrix.Model.EstadoLineaPedido.ParcialmenteServido;
			else 
				this.EstadoLineaPedido = (byte)Obvobex.Altrix.Model.EstadoLineaPedido.PendienteServir;

		}

		#endregion

		#region IValuedDocument Members

		public decimal Precio
		{
			get { return this.PrecioCoste; }
			set { this.PrecioCoste = value; }
		}

		#endregion

		#region IDocumentItem Members

		public long IdDocumentItem
		{
			get { return this.IdLineaPedido; }
		}

		public string IdDocument
		{
			get
			{
				// Order 125 of year 24 yields "125/24"; the setter ignores assignments, so the
				// value is always derived from IdPedido and EjercicioPedido.
				return String.Format("{0}/{1}", this.IdPedido, this.EjercicioPedido);
			}
			set
			{
			}
		}

		public string DocType
		{
			get	{ return "PP"; }
		}

		#endregion

		#region IItemsDelegacionDocument Members

		[Bindable(BindableSupport.No)]
		public virtual TList<ItemsDelegacion> ItemsDelegacionCollection
		{
			get { return _itemsDelegacionCollection; }
			set { _itemsDelegacionCollection = value; }
		}

		#endregion

		#region IItemLineDocument Members

		public int IdTabla
		{
			get { return 84; }
		}

		public string IdItemDelegacionDocument
		{
			get { return this.IdLineaPedido.ToString(); }
		}

		#endregion
	}


}
