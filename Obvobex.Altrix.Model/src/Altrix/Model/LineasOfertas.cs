/*
 * Models one row of the 'lineasofertas' table on top of its base class, adding a rule that rejects
 * a missing, obsolete or sales-locked article. It also exposes the sale price, the table id and
 * its own id in the form that the document interfaces it implements expect. It holds a child list
 * of ItemsDelegacion that this class only stores and returns.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel;

using Obvobex.Altrix.Model.Validation; 

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// 	Represents a single row of data in the 'lineasofertas' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class LineasOfertas : LineasOfertasBase, IValuedDocumentItem, IItemLineDocument, IItemsDelegacionDocument

	{
		#region Private members

        /// <summary>
        ///	private member for ItemsDelegacionCollection
        ///	One-To-Many
        ///</summary>
        private TList<ItemsDelegacion> _itemsDelegacionCollection;

		#endregion
		
		#region Constructors
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="LineasOfertas"/> class.
		/// </summary>
		public LineasOfertas()
		{
			
		}
		#endregion

        #region Validation Rules
        /// <summary>
        /// Base rules are registered first so they stay in force, and the article check is then
        /// bound to the IdArticulo property.
        /// </summary>
        protected override void AddValidationRules()
        {
            base.AddValidationRules();
            ValidationRules.AddRule(
                new ValidationRuleHandler(ValidaArticulo)
                , new ValidationRuleArgs("IdArticulo"));
        }

        /// <summary>
        /// An empty IdArticulo always fails. The article's state is checked only when the line is
        /// new or IdArticulo has changed since load, and only when IdArticuloSource matches the
        /// current id. For example, an unchanged saved line whose article later became obsolete
        /// still passes.
        /// </summary>
        private bool ValidaArticulo(object target, ValidationRuleArgs e)
        {
            if (string.IsNullOrEmpty(IdArticulo))
            {
                e.Description = Properties.Resources.msg_s_MustInformItem;
                return false;
            }
            else if ((this.IsNew || this.OriginalData != null && IsPropertyChanged(LineasOfertasColumn.IdArticulo))  && IdArticuloSource != null && IdArticuloSource.IdArticulo.Equals(IdArticulo))
            {
                if (IdArticuloSource.SituacionArticulo == (int)SituacionArticulo.Obsoleto)
                {
                    e.Description = Properties.Resources.msg_s_ObsoleteItem;
                    return false;
                }
                else if (IdArticuloSource.SituacionArticulo == (int)SituacionArticulo.BloqueadoVentas)
                {
                    e.Description = Properties.Resources.msg_s_Item_SalesLocked;
                    return false;
                }
                else
                    return true;
            }
            else
                return true;
        }
        #endregion

		#region Custom Properties

        /// <summary>
        ///	Child collection of TList<ItemsDelegacion>
        ///	One-To-Many
        ///</summary>
	    [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
	    public virtual TList<ItemsDelegacion> ItemsDelegacionCollection
	    {
            get { return _itemsDelegacionCollection; }
            set { _itemsDelegacionCollection = value; }
        }

        /// <summary>
        /// Alias over PrecioVenta; it keeps no value of its own.
        /// </summary>
        public decimal Precio
        {
            get { return PrecioVenta; }
            set { PrecioVenta = value; }
        }
        #endregion

        public int IdTabla 
        {
            // Looked up on every read from the current context's repository, keyed by this
            // entity's TableName.
            get { return AltrixContext.Current.Repository.Tables[TableName].IdTabla; }
        }

        public string IdItemDelegacionDocument
        {
            get { return IdLineaOferta.ToString(); }
        }

    }// End Class

} // End namespace
