/*
 * Models one line of a transport document. It registers four validation rules that require source
 * and target warehouses and lots, depending on the selected item's stock-control and lot-handling
 * flags. All four rules go through one shared method that switches on the property name. The line
 * also exposes itself as a document item of type "TR", with a zero price and the base unit as its
 * price unit.
 */
using System;
using System.ComponentModel;
using Obvobex.Altrix.Model.Validation;
using Res = Obvobex.Altrix.Model.Properties.Resources;

namespace Obvobex.Altrix.Model {
    [Serializable]
    [System.CLSCompliant(true)]
  public class LineaTransporte : LineaTransporteBase, IDocumentItem, IDocumentId, IItemLineDocument {

        #region Constructor & Init
        public LineaTransporte() : base() { }


		#endregion

		#region Validation
		/// <summary>
		/// Overridable
		///  Adds the validation rules to the current instance. 
		/// </summary>
		protected override void AddValidationRules() {
			// Runs the base rules first so that the inherited rules stay registered alongside
			// these four.
			base.AddValidationRules();
            ValidationRules.AddRule(ValidaLineaTransporte, new Validation.ValidationRuleArgs("IdSysAlmacen"));
            ValidationRules.AddRule(ValidaLineaTransporte, new Validation.ValidationRuleArgs("IdSysAlmacenDestino"));
            ValidationRules.AddRule(ValidaLineaTransporte, new Validation.ValidationRuleArgs("IdLote"));
            ValidationRules.AddRule(ValidaLineaTransporte, new Validation.ValidationRuleArgs("IdLoteDestino"));
        }

		/// <summary>
		/// Before any check, it clears IdArticuloSource when that item's IdArticulo differs from
		/// IdArticulo, so a changed item passes every rule below.
		/// </summary>
		private bool ValidaLineaTransporte(object target, Validation.ValidationRuleArgs e) {
            //Si se cambia de articulo, en Source no puede voler a seleccionarse el articulo
            if (this.IdArticuloSource != null && !this.IdArticuloSource.IdArticulo.Equals(this.IdArticulo))
                this.IdArticuloSource = null;

            switch (e.PropertyName) {
			    case "IdSysAlmacen":
				    // Example: with no IdSysAlmacen and a source item whose ControlStock is true,
				    // the rule fails and the message names the item and the Source label. With
				    // IdArticuloSource null, the rule passes.
				    if (!this.IdSysAlmacen.HasValue && this.IdArticuloSource != null && this.IdArticuloSource.ControlStock) {
					    e.Description = string.Format(Res.msg_s_MustInformWarehouse_Item_Arg1_Arg2, this.IdArticulo, Res.msg_n_Source);
					    return false;
				    }
				    break;
                case "IdSysAlmacenDestino":
                    if (!this.IdSysAlmacenDestino.HasValue && this.IdArticuloSource != null && this.IdArticuloSource.ControlStock) {
                        e.Description = string.Format(Res.msg_s_MustInformWarehouse_Item_Arg1_Arg2, this.IdArticulo, Res.msg_n_Target);
                        return false;
                    }
                    break;
                case "IdLote":
                    // A null lot and an empty lot are both treated as missing.
                    if (string.IsNullOrEmpty(this.IdLote) && this.IdArticuloSource != null && this.IdArticuloSource.TratamientoLote) {
                        e.Description = string.Format(Res.msg_s_MustInformLot_Item_Arg1_Arg2, this.IdArticulo, Res.msg_n_Source);
                        return false;
                    }
                    break;
                case "IdLoteDestino":
                    // The target lot rule uses the source item's TratamientoLote flag, the same
                    // flag the source lot rule uses.
                    if (string.IsNullOrEmpty(this.IdLoteDestino) && this.IdArticuloSource != null && this.IdArticuloSource.TratamientoLote) {
                        e.Description = string.Format(Res.msg_s_MustInformLot_Item_Arg1_Arg2, this.IdArticulo, Res.msg_n_Target);
                        return false;
                    }
                    break;
            }
			return true;
		}
	    #endregion

		#region override IDocumentItem
		public long IdDocumentItem {
			get { return this.IdLineaTransporte; }
		}

		public string IdDocument {
			get { return this.IdTransporte; }
			// The setter discards its value, so IdDocument always reads IdTransporte.
			set {}
		}

		public string DocType {
			get { return "TR"; }
		}

        public decimal Precio {
            // The price always reads zero, and assignments to it are ignored.
            get { return decimal.Zero; }
            set { }
        }

        public string IdUnidadPrecio {
            get { return this.IdUnidadBase; }
            set { }
        }

        #endregion

    }
}
