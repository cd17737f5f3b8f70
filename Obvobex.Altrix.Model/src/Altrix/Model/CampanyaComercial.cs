/*
 * Adapts a commercial campaign entity to the document interfaces, deriving its name, id and closed
 * state from its key and end date, and adds one validation rule to the inherited ones.
 */
using System;
using Obvobex.Altrix.Model.Validation;
using System.Collections;
using System.ComponentModel;

namespace Obvobex.Altrix.Model 
{
	public partial class CampanyaComercial : CampanyaComercialBase, IDocument, IDocumentId
	{
		private TList<ItemsDelegacion> _itemsDelegacionCollection;

		public CampanyaComercial()
		{
		}
		
        protected override void AddValidationRules()
        {
            // The inherited rules are registered first, and then this rule requires the
            // CampanyaComercial string value.
            base.AddValidationRules();

            this.ValidationRules.AddRule(
                        CommonRules.StringRequired, new ValidationRuleArgs("CampanyaComercial"));
        }

		#region IDocument Members

		public string Name
		{
			// An id of 5 gives "CampanyaComercial 5", and values assigned to Name are ignored.
			get { return "CampanyaComercial " + IdDocument; }
			set { }
		}

		public bool Closed
		{
			get {
                if (FechaFin != null)
                {
                    DateTime today = DateTime.Today;

                    // The campaign closes only once today is past the end date, so it stays open
                    // on FechaFin itself and is never closed without one.
                    return today.CompareTo(FechaFin.Value) > 0;
                }
                else
                    return false;
            }
			set { }
		}

		public IList Items
		{
			get { return SeguimientoCampanyaEmpresaCollection; }
		}

		#endregion

		#region ItemsDelegacionCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<ItemsDelegacion> ItemsDelegacionCollection
		{
			get { return _itemsDelegacionCollection; }
			set	{ _itemsDelegacionCollection = value; }
		}

		#endregion

		#region IDocumentId Members

		public String IdDocument
		{
			get { return this.IdCampanyaComercial.ToString(); }
			set { }
		}

		public string DocType
		{
			get { return "TC"; }
		}

		#endregion
	}
}
