/*
 * Adds item and quantity validation to a delivery-note line and maps its fields onto several
 * document interfaces. One validation method is registered for two properties and branches on the
 * property being checked. A cached item source is dropped when the item id no longer matches it,
 * so item status checks use the current item. The interface members return the line id, a
 * composite document id, a fixed type code and the sale price.
 */
using System;

using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the LineasAlbaranes object (extended).
	/// </summary>
	[System.Serializable]
    [System.CLSCompliant(true)]
	public class LineasAlbaranes : LineasAlbaranesBase, IDocumentItem, IDocumentId, IValuedDocumentItem, IItemLineDocument, IItemsDelegacionDocument
	{
		#region Variable Declarations
		/// <summary>
		/// Not set in the constructor, so it stays null until a caller assigns it.
		/// </summary>
		private TList<ItemsDelegacion> _itemsDelegacionCollection;
		#endregion

		#region Constructors
    
		/// <summary>
		/// Constructor
		/// </summary>
		public LineasAlbaranes()
		{
		}	
		#endregion Constructors

		protected override void AddValidationRules()
		{
			// Base rules are added first; the two rules below both call the same method, which
			// branches on e.PropertyName.
			base.AddValidationRules();
			ValidationRules.AddRule(ValidaLineaAlbaran, new ValidationRuleArgs("IdArticulo"));
			ValidationRules.AddRule(ValidaLineaAlbaran, new ValidationRuleArgs("Unidades"));
		}

		private bool ValidaLineaAlbaran(object target, ValidationRuleArgs e)
		{
			// Runs for both rules, so an item status from a previously selected item is never
			// used.
			if (IdArticuloSource != null && !IdArticuloSource.IdArticulo.Equals(IdArticulo))
			{
				// MemberValue IdArticulo has changed
				IdArticuloSource = null;
			}
			decimal unidadesOriginal;
			switch (e.PropertyName)
			{
				case "IdArticulo":
                    if (string.IsNullOrEmpty(IdArticulo))
						{
							e.Description = Model.Properties.Resources.msg_s_MustInformItem;
							return false;
						}
					if (IdArticuloSource != null)
						{
							if (IdArticuloSource.SituacionArticulo == (byte)SituacionArticulo.Obsoleto)
							{
								e.Description = Model.Properties.Resources.msg_s_ObsoleteItem;
								return false;
							}
							if (IdArticuloSource.SituacionArticulo == (byte)SituacionArticulo.BloqueadoVentas)
							{
								e.Description = Model.Properties.Resources.msg_s_Item_SalesLocked;
								return false;
							}
						}
					break;
				case "Unidades":
					// Units already saved on this line count toward the pending amount: with 5
					// pending and 3 saved, 8 passes and 9 fails. A new line with no original data
					// adds 0.
					if (OriginalData == null)
						unidadesOriginal = 0;
					else
						unidadesOriginal = OriginalData.Unidades;
					// The contract line is checked before the order line, and the first failure
					// returns.
					if (IdLineaContratoSource != null && Unidades > IdLineaContratoSource.CantidadPendienteEntregar + unidadesOriginal)
					{
						e.Description = String.Format(Model.Properties.Resources.msg_s_QtyGreatherPending_Arg1, Model.Properties.Resources.msg_n_Contract);
						return false;
					}
					if (IdLineaPedidoSource != null && Unidades > IdLineaPedidoSource.CantidadPendienteEntregar + unidadesOriginal)
					{
						e.Description = String.Format(Model.Properties.Resources.msg_s_QtyGreatherPending_Arg1, Model.Properties.Resources.msg_n_Order);
						return false;
					}

					break;
			}
			return true;
		}

		#region IDocumentItem Members

		public long IdDocumentItem
		{
			get { return this.IdLineaAlbaran; }
		}

		public string IdDocument
		{
			// For example, IdAlbaran 12 and EjercicioAlbaran 7 give "12/7". The setter ignores
			// assigned values.
			get { return string.Format("{0}/{1}", IdAlbaran, EjercicioAlbaran); }
			set { } // Do nothing
		}

		public string DocType
		{
			get
			{
				return "AC";
			}
		}
		#endregion

		#region IItemsDelegacionDocument Members


		/// <summary>
		///  Collection of ItemsDelegacion
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<ItemsDelegacion> ItemsDelegacionCollection
		{
			get
			{
				return this._itemsDelegacionCollection;
			}
			set
			{
				this._itemsDelegacionCollection = value;
			}
		}

		#endregion

		#region IItemLineDocument Members

		public decimal Precio
		{
			get
			{
				return PrecioVenta;
			}
			set
			{
                PrecioVenta = value;
			}
		}

		public int IdTabla
		{
			get { return 51; }
		}

		public string IdItemDelegacionDocument
		{
			get { return this.IdLineaAlbaran.ToString(); }
		}

		#endregion
	}
}
