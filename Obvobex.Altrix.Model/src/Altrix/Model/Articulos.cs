/*
 * Defines the validation rules and fixed descriptive values for an item entity, on top of what
 * ArticulosBase already supplies. AddValidationRules extends the base rules with a conditional
 * base-unit check and two required strings. The estimable-item and document-id members return
 * constants or mirror IdArticulo, so none of them holds per-instance state.
 */
using System;
using Obvobex.Altrix.Model.Validation;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Properties;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// 
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class Articulos : ArticulosBase, IEstimableItem, IDocumentId
	{
		#region Constructors
		/// <summary>
		/// Built once for the type, so every Articulos returns this same instance from Propiedad.
		/// </summary>
		private static MeasurableProperty propiedadMedible = new MeasurableProperty(1, 0);
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Articulos"/> class.
        /// </summary>
        public Articulos()
        {
			
        }
		#endregion Constructors

		#region Validation

		protected override void AddValidationRules()
		{
			// The base rules are registered first, and the rules below are added after them.
			base.AddValidationRules();
			
			ValidationRules.AddRule(ValidaUnidadBase, new ValidationRuleArgs("IdUnidadBase"));
			ValidationRules.AddRule(CommonRules.StringRequired, new ValidationRuleArgs("IdUnidadPrecio"));
			ValidationRules.AddRule(CommonRules.StringRequired, new ValidationRuleArgs("DescripcionArticulo"));

        }

        /// <summary>
        /// Checks that a stock-controlled item has a base unit.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool ValidaUnidadBase(object target, ValidationRuleArgs e)
        {
            // The rule fails only when both conditions hold. For example, ControlStock false with
            // IdUnidadBase null passes, while ControlStock true with IdUnidadBase null fails with
            // the resource message.
            if (this.ControlStock && this.IdUnidadBase == null)
            {
                e.Description = Resources.msg_s_MustInformItemUnit;
                return false;
            }

            return true;
        }
		#endregion

		#region IEstimableItem Members


		public MeasurableProperty Propiedad
		{
			get { return Articulos.propiedadMedible; }
		}

		public string ItemIdField
		{
			get { return "IdArticulo"; }
		}

		public string NombreItem
		{
			get { return Resources.msg_n_Item_Cap; }
		}

		#endregion

		#region IDocumentId Members

		public string IdDocument
		{
			get { return this.IdArticulo; }
			// The setter discards the value, so IdDocument always reads the current IdArticulo.
			set { }
		}

		public string DocType
		{
			get { return "AR"; }
		}

		#endregion
        #region ItemsDelegacionCollectionGetByIdArticulo
        /// <summary>
        /// No initialiser, so the getter returns null until a caller assigns a collection.
        /// </summary>
        private TList<ItemsDelegacion> _ItemsDelegacionCollectionGetByIdArticulo;

        /// <summary>
        /// Gets or sets the collection of ItemsDelegacion objects.
        /// Represents a collection of delegaciones objects with a Foreign Key
        /// </summary>
        [System.ComponentModel.Bindable(false)]
        public virtual TList<ItemsDelegacion> ItemsDelegacionCollectionGetByIdArticulo
        {
         	get
             {
                 return this._ItemsDelegacionCollectionGetByIdArticulo;
             }
             set
             {
                 this._ItemsDelegacionCollectionGetByIdArticulo = value;
             }
        }

        #endregion ItemsDelegacionCollectionGetByIdArticulo
        #region IEstimableItem Members


        public int IdTabla
        {
            get { return 14; }
        }

        #endregion
    } // End entity class
} // end namespace
