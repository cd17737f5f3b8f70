#region Using Directives
using System;
using System.ComponentModel;
#endregion

namespace Obvobex.Altrix.Model
{
	// CancelChanges and AcceptChanges of PedidosCompra, written like those of the other entity bases: the
	// accepted data is kept as _originalData, and cancelling goes back to it.
	public abstract partial class PedidosCompraBase
	{
		/// <summary>
		/// Cancels the changes and restores the original values of this entity.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject iEditable = this as IEditableObject;
			iEditable.CancelEdit();

			entityData = null;
			if (_originalData != null)
				entityData = _originalData.Clone() as PedidosCompraEntityData;
			else
				entityData = new PedidosCompraEntityData();
		}

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			_originalData = null;
			_originalData = entityData.Clone() as PedidosCompraEntityData;
		}
	}
}
