/*
 * Extends the contract-line entity with a stored delay value, two validation rules and members
 * that let shared document code treat a line as an item of a document. When the entity's rules are
 * registered, ValidaArticulo is bound to IdArticulo and ValidaLineaContrato to Unidades. Both
 * rules report a failure by setting e.Description and returning false. The remaining properties
 * map interface members onto existing columns or return fixed values.
 */
using System;
using Obvobex.Altrix.Model.Validation;

using Obvobex.Altrix.Model.Properties;

namespace Obvobex.Altrix.Model
{
   /// <summary>
   ///     Represents a row of the 'dbo.LineasContratos' table.
   /// </summary>
    [Serializable]
    [CLSCompliant(true)]
    public class LineasContratos : LineasContratosBase, IDocumentItem, IDocumentId, IValuedDocumentItem, IItemLineDocument, IEstimableDocumento, IItemsDelegacionDocument
    {
        #region Members
        /// <summary>
        /// Plain backing field for Retraso; nothing in this class sets it except that property.
        /// </summary>
        decimal retraso;
        private TList<ItemsDelegacion> _itemsDelegacionCollection;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Obvobex.Altrix.Model.LineasContratos"/> class.
        /// </summary>
        public LineasContratos()
        { 
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the retraso.
        /// </summary>
        /// <value>The retraso.</value>
        [System.ComponentModel.Bindable(true)]
        public decimal Retraso
        {
            get { return retraso; }
            set { retraso = value; }
        }
        #endregion
        #region Validations And Rules
        /// <summary>
        /// Adds the validation rules.
        /// </summary>
        protected override void AddValidationRules()
        {
            // Base rules are registered first, then the two rules here, each keyed to a single
            // property name.
            base.AddValidationRules();

            ValidationRules.AddRule(this.ValidaArticulo, new ValidationRuleArgs("IdArticulo"));
            ValidationRules.AddRule(this.ValidaLineaContrato, new ValidationRuleArgs("Unidades"));
        }

        /// <summary>
        /// Valida el codigo de articulo introducido en una linea de contrato
        /// </summary>
        /// <param name="target"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        bool ValidaArticulo(object target, ValidationRuleArgs e)
        {
            if (string.IsNullOrEmpty(this.IdArticulo))
            {
                e.Description = Resources.msg_s_MustInformItem;
                return false;
            }

            // Changing the item is blocked only on saved lines that carry original data. Ordered
            // quantity is checked before delivered, so when both are above zero the message names
            // orders.
            if (!this.IsNew && this.OriginalData != null &&
                this.IsPropertyChanged(LineasContratosColumn.IdArticulo))
            {
                if (this.CantidadPedida > 0)
                {
                    e.Description = string.Format(Resources.msg_s_CantChangeItem_SomeBinds_Arg1, Resources.msg_n_Order_Pl);
                    return false;
                }
                else if (this.CantidadEntregada > 0)
                {
                    e.Description = string.Format(Resources.msg_s_CantChangeItem_SomeBinds_Arg1, Resources.msg_n_Delivery_Pl);
                    return false;
                }
            }

            // Item status is judged only when the loaded IdArticuloSource matches the current
            // IdArticulo, so an entity still cached for an earlier item is not used. An unchanged
            // saved line whose item later became obsolete still passes.
            if ((this.IsNew || (this.OriginalData != null && this.IsPropertyChanged(LineasContratosColumn.IdArticulo))) &&
                this.IdArticuloSource != null && this.IdArticuloSource.IdArticulo.Equals(this.IdArticulo))
            {
                if (this.IdArticuloSource.SituacionArticulo == (int)SituacionArticulo.Obsoleto)
                {
                    e.Description = Resources.msg_s_ObsoleteItem;
                    return false;
                }
                else if (this.IdArticuloSource.SituacionArticulo == (int)SituacionArticulo.BloqueadoVentas)
                {
                    e.Description = Resources.msg_s_Item_SalesLocked;
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Valida una linea de contrato
        /// </summary>
        /// <param name="target"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        bool ValidaLineaContrato(object target, ValidationRuleArgs e)
        {
            // Only "Unidades" is handled; any other property name passes.
            switch (e.PropertyName)
            {
                case "Unidades":
                    // The && pairs bind before ||, giving one test for positive and one for
                    // negative quantities. Unidades 10 with CantidadPedida 12 fails; -5 with -8
                    // fails because -5 > -8; Unidades 0 passes both checks.
                    if ((this.Unidades > Convert.ToDecimal(0)) && (this.Unidades < this.CantidadPedida) ||
                        (this.Unidades < Convert.ToDecimal(0) && this.Unidades > this.CantidadPedida))
                    {
                        e.Description = Resources.msg_s_QtyContract_LessQtyOrder;
                        return false;
                    }

                    if ((this.Unidades > Convert.ToDecimal(0)) && (this.Unidades < this.CantidadEntregada) ||
                       (this.Unidades < Convert.ToDecimal(0) && this.Unidades > this.CantidadEntregada))
                    {
                        e.Description = Resources.msg_s_QtyContract_LessQtyServe;
                        return false;
                    }

                    break;
            }

            return true;
        }
        #endregion

        #region IEstimableDocumento
        public long IdDocumentItem
        {
            get { return this.IdLineaContrato; }
        }

        public string IdDocument
        {
            // IdContrato 15 and EjercicioContrato 7 give "15/7". The setter discards any value,
            // since the id is always derived from the two columns.
            get { return string.Format("{0}/{1}", this.IdContrato, this.EjercicioContrato); }
            set { }
        }

        public string DocType
        {
            get { return "CC"; }
        }

        public IEstimableItem Item
        {
            // Returns the related item entity as it stands, so it follows whatever
            // IdArticuloSource currently holds.
            get { return this.IdArticuloSource; }
        }

        public string DocumentIdField
        {
            // SQL expression that builds the same "contract/year" key on the database side so
            // queries can match IdDocument; the year is cast to nvarchar(4) before concatenation.
            get { return "IdContrato + '/' + cast(EjercicioContrato as nvarchar(4))"; }
        }
        #endregion

        [System.ComponentModel.Bindable(false)]
        public virtual TList<ItemsDelegacion> ItemsDelegacionCollection
        {
            // The constructor does not create this list, so it stays null until something assigns
            // it.
            get { return _itemsDelegacionCollection; }
            set { _itemsDelegacionCollection = value; }
        }

        /// <summary>
        /// Alias for PrecioVenta; writes go straight through to that column.
        /// </summary>
        public decimal Precio
        {
            get{ return this.PrecioVenta; }
            set{ this.PrecioVenta = value; }
        }

        public int IdTabla
        {
            get { return 49; }
        }

        /// <summary>
        /// Same id as IdDocumentItem, in string form.
        /// </summary>
        public string IdItemDelegacionDocument
        {
            get { return this.IdLineaContrato.ToString(); }
        }
    }
}
