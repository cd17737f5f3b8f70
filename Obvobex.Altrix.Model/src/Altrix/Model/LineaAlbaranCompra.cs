/*
 * Purchase delivery-note line that adds document-facing members and two validation rules to the
 * base entity. IdDocument, DocType and IdTabla are computed or fixed. Precio reads and writes
 * PrecioCoste. The three collections are plain holders that callers fill. AddValidationRules hooks
 * ValidaArticulo to IdArticulo and ValidaLineaAlbaran to IdLote, and each rule sets e.Description
 * when it fails.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;

using System.Collections.Generic;

using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;


using System.ComponentModel;
using System.Drawing.Design;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;
using Obvobex.Altrix.Model.App_Code.Utilities;

namespace Obvobex.Altrix.Model
{
    #region LineaAlbaranCompra
    [Serializable]
    [CLSCompliant(true)]
	public class LineaAlbaranCompra : LineaAlbaranCompraBase, IDocumentItem, IDocumentId, IValuedDocumentItem, IItemLineDocument, IItemsDelegacionDocument
	{
        #region Propiedades

        public long IdDocumentItem
        {
            get { return IdLineaAlbaran; }
        }

        public string IdDocument 
        {
            // The id combines the note number and the year field, e.g. IdAlbaran 15 and
            // EjercicioAlbaran 7 give "15/7".
            get { return string.Format("{0}/{1}", IdAlbaran, EjercicioAlbaran); }
            // Assigning has no effect, because the getter always rebuilds the value from the two
            // fields.
            set { }
        }

        public string DocType 
        {
            get { return "AP"; }
        }

        TList<ItemsDelegacion> _itemsDelegacionCollection;

        [Bindable(BindableSupport.No)]
        public virtual TList<ItemsDelegacion> ItemsDelegacionCollection
        {
            get { return this._itemsDelegacionCollection; }
            set { this._itemsDelegacionCollection = value; }
        } 

        public decimal Precio
        {
            get { return PrecioCoste; }
            // Writing Precio changes PrecioCoste directly.
            set { PrecioCoste = value; }
        }

        public int IdTabla
        {
            get { return 86; }
        }

        TList<SilosAlternativos> _silosAlternativosCollectionGetByIdTabla;

        [Bindable(BindableSupport.No)]
        public virtual TList<SilosAlternativos> SilosAlternativosCollectionGetByIdTabla
        {
            get { return this._silosAlternativosCollectionGetByIdTabla; }
            set { this._silosAlternativosCollectionGetByIdTabla = value; }
        } 


        private List<ParteLineaAlbaran> _parteLineaAlbaranCollection;

        [Bindable(BindableSupport.No)]
        public virtual List<ParteLineaAlbaran> ParteLineaAlbaranCollection
        {
            get { return this._parteLineaAlbaranCollection; }
            set { this._parteLineaAlbaranCollection = value; }
        } 


        #endregion

        #region Constructors   

        public LineaAlbaranCompra() : base() { }

        protected override void AddValidationRules()
        {
            base.AddValidationRules();
            ValidationRules.AddRule(new ValidationRuleHandler(ValidaArticulo), new ValidationRuleArgs("IdArticulo"));
            // ValidaLineaAlbaran switches on e.PropertyName, so it only does work for the "IdLote"
            // name given here.
            ValidationRules.AddRule(new ValidationRuleHandler(ValidaLineaAlbaran), new ValidationRuleArgs("IdLote"));
            
        }

        #endregion

        private bool ValidaArticulo(object target, ValidationRuleArgs e)
        {
            // The check runs only for a new line or a changed IdArticulo, and only when the loaded
            // source matches the current IdArticulo, so a stale source is never judged.
            if ((this.IsNew || (this.OriginalData != null && this.IsPropertyChanged(LineaAlbaranCompraColumn.IdArticulo))) && 
                (this.IdArticuloSource != null && this.IdArticuloSource.IdArticulo.Equals(this.IdArticulo)))
            {
                // Situation 3 fails with the obsolete-item message and 2 with the purchases-locked
                // message; any other value passes.
                if (this.IdArticuloSource.SituacionArticulo ==3)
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

        private bool ValidaLineaAlbaran(object target, ValidationRuleArgs e)
        {
            switch (e.PropertyName)
            {
                case "IdLote":
                     // A lot is required only if the article is loaded, treats lots and has
                     // TipoAsignacionLote 0. A null source or any other assignment type passes
                     // even with an empty IdLote.
                     if (String.IsNullOrEmpty(this.IdLote) && this.IdArticuloSource != null && this.IdArticuloSource.TratamientoLote && this.IdArticuloSource.TipoAsignacionLote == 0)
                     {
                         e.Description = string.Format(Resources.msg_s_MustInformLot_Item_Arg1, this.IdArticulo);
                         return false;
                     }
                     break;
            }
                   
            return true;
        }


        #region IItemsDelegacionDocument Members


        public string IdItemDelegacionDocument
        {
            // Decimal text of the line id, e.g. 42 gives "42".
            get { return IdLineaAlbaran.ToString(); }
        }

        #endregion
    }

	#endregion
	
}
