/*
 * Extends the generated client entity with client-specific validation and presents it through the
 * company and document interfaces. AddValidationRules registers required-text rules for IdCliente
 * and RazonSocial, then ties six payment properties to one shared method, ValidaCliente. The rule
 * engine passes each property name in ValidationRuleArgs, and ValidaCliente switches on that name
 * to range-check payment days and the no-payment window, writing a resource message into
 * e.Description on failure. The interface members map onto IdCliente and Bloqueado and use the
 * fixed code "CL". The class also holds an original stamp byte array and a delegation items
 * collection.
 */
#region Using Directives

using System;
using System.Collections;
using System.Xml.Serialization;

using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;
#endregion

namespace Obvobex.Altrix.Model // Cliente
{
	/// <summary>
	/// This object represents an entity method of Cliente which contains additional
	///		methods, specialized validation rules, and other behavior.
	/// </summary>
	[Serializable]
	[CLSCompliant( true )]
	public class Clientes : ClientesBase, IEmpresa, IDocument, IDocumentId, ICondicionesPago
	{
        /// <summary>
        /// Starts as an empty array rather than null, so reading IdSysStampOriginal before any
        /// assignment gives a zero-length array.
        /// </summary>
        private byte[] _idsysstamporiginal = new byte[] {};

		public Clientes() : base()
		{
			
		}
        public virtual byte[] IdSysStampOriginal 
        {
            get { return _idsysstamporiginal; }
            set
            {
                // The check compares array references, not contents, so assigning a different
                // array that holds the same bytes still replaces the field.
                if (_idsysstamporiginal == value)
                    return;

                _idsysstamporiginal = value;
            }
        }
		/// <summary>
		/// 	 Agrega reglas de validación para las propiedades
		/// </summary>
        protected override void AddValidationRules()
        {
            // Calling the base keeps the rules that ClientesBase registers, and the rules below
            // are added to them.
            base.AddValidationRules();

            ValidationRules.AddRule(CommonRules.StringRequired, "IdCliente");
            ValidationRules.AddRule(CommonRules.StringRequired, "RazonSocial");

            // The same ValidaCliente method serves all six properties, and the ValidationRuleArgs
            // carries the property name that it switches on.
            ValidationRules.AddRule(ValidaCliente, new ValidationRuleArgs("DiaPago1"));
            ValidationRules.AddRule(ValidaCliente, new ValidationRuleArgs("DiaPago2"));
            ValidationRules.AddRule(ValidaCliente, new ValidationRuleArgs("DiasPrimerPago"));
            ValidationRules.AddRule(ValidaCliente, new ValidationRuleArgs("DiasSiguientesPagos"));
            ValidationRules.AddRule(ValidaCliente, new ValidationRuleArgs("InicioNoPago"));
            ValidationRules.AddRule(ValidaCliente, new ValidationRuleArgs("FinNoPago"));
        }

       
        /// <summary>
        /// Returns false and sets e.Description when the named property is out of range; a value in
        /// range, or any other property name, returns true. Example: DiaPago1 = 32 fails, while
        /// DiaPago1 = 0 or 31 passes.
        /// </summary>
        private bool ValidaCliente(object target, ValidationRuleArgs e)
        {
            switch (e.PropertyName)
            {
                case "DiaPago1":
                    if (DiaPago1 < 0 || DiaPago1 > 31)
                    {
                        e.Description = Resources.msg_s_PayDay1InSet;
                        return false;
                    }

                    break;

                case "DiaPago2":
                    if (DiaPago2 < 0 || DiaPago2 > 31)
                    {
                        e.Description = Resources.msg_s_PayDay2InSet;
                        return false;
                    }

                    break;

                case "DiasPrimerPago":
                    // Both day counts allow 0 to 365 inclusive, the same range as
                    // DiasSiguientesPagos below, so 366 fails.
                    if (DiasPrimerPago < 0 || DiasPrimerPago > 365)
                    {
                        e.Description = Resources.msg_s_DaysToPayInSet;
                        return false;
                    }
                    break;

                case "DiasSiguientesPagos":
                    if (DiasSiguientesPagos < 0 || DiasSiguientesPagos > 365)
                    {
                        e.Description = Resources.msg_s_DaysFromPayInSet;
                        return false;
                    }

                    break;

                // InicioNoPago has no check of its own; the start/end order is checked only when
                // FinNoPago is validated.
                case "InicioNoPago":
                    break;

                case "FinNoPago":
                    // Runs only when both dates are set; equal start and end dates pass, because
                    // only an end strictly earlier than the start is rejected.
                    if (FinNoPago != null && InicioNoPago != null && FinNoPago < InicioNoPago)
                    {
                        e.Description = Resources.msg_s_PayEndDateGreatherThanStart;
                        return false;
                    }
                    break;
                    
            }
            return true;
        }
		#region Interface <IEmpresa>

		/// <summary>
		/// 	 Gets Clase Empresa Value
		/// </summary>
		public string ClaseEmpresa
		{
			get
			{
				// The same fixed code is returned by DocType, and IdEmpresa and IdDocument both
				// return IdCliente.
				return "CL";
			}
		}

		/// <summary>
		/// 	 Gets Id Empresa Value
		/// </summary>
		public string IdEmpresa
		{
			get
			{
				return this.IdCliente;
			}
		}


		/// <summary>
		/// 	 Gets EsCliente Value
		/// </summary>
		public bool EsCliente
		{
			get
			{
				return true;
			}
		}


		/// <summary>
		/// 	 Gets EsProveedor Value
		/// </summary>
		public bool EsProveedor
		{
			get
			{
				return false;
			}
		}


		/// <summary>
		/// 	 Gets EsRepresentante Value
		/// </summary>
		public bool EsRepresentante
		{
			get
			{
				return false;
			}
		}
		#endregion
		#region Interface IDocument

		/// <summary>
		/// 	 Gets or Sets the IdDocument 
		/// </summary>
		public string IdDocument
		{
			get
			{
				return this.IdCliente;
			}
			set{ }
		}


		/// <summary>
		/// 	 Gets the DocType 
		/// </summary>
		public string DocType
		{
			get
			{
				return "CL";
			}
		}


		/// <summary>
		/// 	 Gets Name 
		/// </summary>
		public string Name
		{
			get
			{
				// For example, IdCliente "C001" gives "Cliente C001".
				return string.Format("Cliente {0}",this.IdDocument);
			}
			set{}
		}


		/// <summary>
		/// 	 Gets or Sets the Closed 
		/// </summary>
		public bool Closed
		{
			get
			{
				// Closed works as a view over Bloqueado: reading or setting it reads or sets the
				// same flag.
				return this.Bloqueado;
			}
			set{ this.Bloqueado = value; }
		}


		/// <summary>
		/// 	Gets the collection
		/// </summary>
		public IList Items
		{
			get
			{
				return null;
			}
		}

		#endregion
        /// <summary>
        /// Nothing in this class assigns it, so it stays null until set through
        /// ItemsDelegacionCollection.
        /// </summary>
        private TList<ItemsDelegacion> _itemsDelegacionCollection;

        /// <summary>
        /// 	 Sets and gets the collection of ItemsDelegacion objects associated with a Clientes object.
        /// </summary>
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
        public virtual TList<ItemsDelegacion> ItemsDelegacionCollection
        {
            get { return _itemsDelegacionCollection; }
            set { _itemsDelegacionCollection = value; }
        }
       
	}
}
