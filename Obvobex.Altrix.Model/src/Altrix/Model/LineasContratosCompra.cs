using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An object representation of the 'Altrix.dbo.LineasContratosCompra' table.
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class LineasContratosCompra : LineasContratosCompraBase, IDocumentItem, IDocumentId, IValuedDocumentItem, IItemLineDocument, IEstimableDocumento, IItemsDelegacionDocument
	{
        private TList<ItemsDelegacion> _itemsDelegacionCollection;
		#region Constructors
		
		public LineasContratosCompra() : base() { }

		#endregion
		#region RulesDefinition

		///<summary>
		/// Agrega Validaciones LibraryValidation propias a la colección de reglas de validación
		/// </summary>
		protected override void AddValidationRules()
		{
			base.AddValidationRules();
			ValidationRules.AddRule(new ValidationRuleHandler(ValidaLineaContrato), new ValidationRuleArgs("Unidades"));
			ValidationRules.AddRule(new ValidationRuleHandler(ValidaArticulo), new ValidationRuleArgs("IdArticulo"));
		}

		/// <summary>
		///		Método para la validación de Lineas de Contrato.
		/// </summary>
		/// <returns>False si no se valida correctamente.</returns>
		private bool ValidaLineaContrato(object target, ValidationRuleArgs e)
		{

			switch (e.PropertyName)
			{
				case "Unidades":
					// Contracted units cannot fall below the ordered quantity. For negative units
					// the check is mirrored: units -5 with -8 ordered fails, and units 10 with 12
					// ordered also fails.
					if (Unidades >= 0 && Unidades < CantidadPedida || (Unidades < 0 && Unidades > CantidadPedida))
					{
						e.Description = Resources.msg_s_QtyContract_LessQtyOrder;
						return false;
					}
					// The same bound applies to delivered quantity and is checked only after the
					// ordered check passes.
					if (Unidades >= 0 && Unidades < CantidadEntregada || (Unidades < 0 && Unidades > CantidadEntregada))
					{
						e.Description = Resources.msg_s_QtyContract_LessQtyServe;
						return false;
					}
					break;
			}
			return true;
		}

		/// <summary>
		/// Aqui se valida que el articulo introducido sea correcto.
		/// </summary>
		private bool ValidaArticulo(object target, ValidationRuleArgs e)
		{
			if (string.IsNullOrEmpty(this.IdArticulo))
			{
				e.Description = Resources.msg_s_MustInformItem;
				return false;
			}
			else
			{
				// An existing line whose item changed is rejected once any quantity has been
				// ordered or delivered against it.
				if (!this.IsNew && this.OriginalData != null && this.IsPropertyChanged(LineasContratosCompraColumn.IdArticulo))
				{
                    /*las siguiente reglas solo funcionan parcialmente,
                     *el objeto ValidationFramework al cargarse no comprueba la validez del
					 * objeto DataItem, sino que el objeto al que esta ligado el bindingManager, no bindingsource.
					 * como este objeto es intancia de LineasContratosCompra no se pasa por alto la validacion,
					 * sin embargo si el objeto esta marcado como modificado la instancia pasa a ser DataItem
                     */
					if (this.CantidadPedida > 0)
					{
						e.Description = string.Format(Resources.msg_s_CantChangeItem_SomeBinds_Arg1, Resources.msg_n_Order_Pl);
						return false;
					}
					if (this.CantidadEntregada > 0)
					{
						e.Description = string.Format(Resources.msg_s_CantChangeItem_SomeBinds_Arg1, Resources.msg_n_Delivery_Pl);
						return false;
					}
				}
				// The item status is checked only for new lines or a changed item, and only when
				// the loaded item matches IdArticulo.
				if ((this.IsNew || this.OriginalData != null && this.IsPropertyChanged(LineasContratosCompraColumn.IdArticulo))
					&& this.IdArticuloSource != null && this.IdArticuloSource.IdArticulo.Equals(this.IdArticulo))
				{
					// Status 3 marks the item obsolete and status 2 marks it locked for purchases.
					// Either one rejects the line.
					if (this.IdArticuloSource.SituacionArticulo == 3)
					{
						e.Description = Resources.msg_s_ObsoleteItem;
						return false;
					}
					if (this.IdArticuloSource.SituacionArticulo == 2)
					{
						e.Description = Resources.msg_s_Item_PurchasesLocked;
						return false;
					}
				}
				return true;
			}
		}
		#endregion

		#region IDocumentItem Members

		public long IdDocumentItem
		{
			get { return this.IdLineaContrato; }
		}

		#endregion

		#region IDocumentId Members

		public string IdDocument
		{
			get
			{
				// For example, contract "C12" in year 2023 gives "C12/2023".
				return string.Format("{0}/{1}", this.IdContrato, this.EjercicioContrato);
			}
			// The identifier is derived from other fields, so assignments are ignored.
			set
			{
			}
		}

		#endregion

		#region IValuedDocumentItem Members

		public string DocType
		{
			get { return "CP"; }
		}

		#endregion

        #region IItemsDelegacionDocument Members

        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
        public virtual TList<ItemsDelegacion> ItemsDelegacionCollection
        {
            get
            {
                return _itemsDelegacionCollection;
            }
            set
            {
                _itemsDelegacionCollection = value;
            }
        }

        #endregion

        #region IEstimableDocumento Members

        public IEstimableItem Item
        {
            get { return IdArticuloSource; }
        }

        public string DocumentIdField
        {
            // This is an SQL expression that builds the same "contract/year" identifier in the
            // database as IdDocument does.
            get { return "IdContrato + '/' + cast(EjercicioContrato as nvarchar(4))"; }
        }

        public decimal Precio
        {
            get { return PrecioCoste; }
            set { PrecioCoste = value; }
        }

        public int IdTabla
        {
            get { return 82; }
        }

        #endregion

        #region IItemLineDocument Members

        public string IdItemDelegacionDocument
        {
            get { return IdLineaContrato.ToString(); }
        }

        #endregion
    }
}
