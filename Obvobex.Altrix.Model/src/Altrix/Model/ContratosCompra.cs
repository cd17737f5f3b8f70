/*
 * Models a purchase contract. It builds on the shared contract fields by adding validation rules
 * and members of several document interfaces. AddValidationRules keeps the inherited rules,
 * requires IdProveedor and IdDepartamento, and sends eight date and payment properties to one
 * handler, ValidaContrato, which switches on the property name. The interface members turn
 * contract fields into document values: an identifier of the form "IdContrato/EjercicioContrato",
 * the type code "CP", a Closed flag that maps onto Bloqueado, the line collection as Items, and a
 * cost-center amount converted by the exchange factor.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Collections;
    using System.Collections.Generic;
    using Obvobex.Altrix.Model.Properties;
    using Obvobex.Altrix.Model.Validation; 
	
	/// <summary>
	/// Business Logic and Data Container for Contratos.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ContratosCompra : ContratosCompraBase, IDocument, IPurchaseComisionDocument, IExpensesDocument, ICostCenterDocument, ICentroProductivoDocument
	{
        public ContratosCompra() 
        { 
        } 

		/// <summary>
		/// The setter returns early only when the same array instance is assigned. An array with
		/// equal contents but a different reference still replaces the stored one.
		/// </summary>
		byte[] _idsysstamporiginal = new byte[0];
		public virtual byte[] IdSysStampOriginal
		{
			get { return _idsysstamporiginal;}
			set 
			{
				if (_idsysstamporiginal == value) return;
				_idsysstamporiginal = value;
			}
		}

		protected override void AddValidationRules()
        {
            // The base rules are added first, so the rules below are added on top of the inherited
            // ones.
            base.AddValidationRules();
            // IdProveedor is required
            this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringRequired, 
                                         new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdProveedor"));
            // IdDepartamento is required
            this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringRequired,
                new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdDepartamento"));

            // Both contract dates are registered with the same handler and share one case, so
            // changing either date re-runs the date-order check.
            this.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(ValidaContrato),
                new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("FechaInicioContrato"));
            this.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(ValidaContrato),
                 new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("FechaFinContrato"));
            this.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(ValidaContrato),
                 new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("DiaPago1"));
            this.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(ValidaContrato),
                 new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("DiaPago2"));
            this.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(ValidaContrato),
                 new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("DiasPrimerPago"));
            this.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(ValidaContrato),
                 new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("DiasSiguientesPagos"));
            this.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(ValidaContrato),
                 new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("InicioNoPago"));
            this.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(ValidaContrato),
                 new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("FinNoPago"));
		}

        private bool ValidaContrato(Object target, ValidationRuleArgs e)
        {
            // A property name that matches no case falls through to return true.
            switch (e.PropertyName)
            {
                case "FechaInicioContrato":
                case "FechaFinContrato":
                    {
                        // The nullable comparison is false when either date is null, so the rule
                        // fails only when both dates are set and the end date is earlier. Equal
                        // dates pass.
                        if (FechaFinContrato < FechaInicioContrato)
                        {
                            e.Description = Resources.msg_s_ContractEndDateGreatherThanStart;
                            return false;
						}
					}
					break;
                case "DiaPago1":
                    {
                        // The range check is inclusive: 0 and 31 pass, 32 fails, and a null value
                        // passes.
                        if (DiaPago1 < 0 || DiaPago1 > 31)
                        {
                            e.Description = Resources.msg_s_PayDay1InSet;
                            return false;
						}
					}
					break;
				case "DiaPago2":
                {
                  if (DiaPago2 < 0 || DiaPago2 > 31)
                    {
                       e.Description = Resources.msg_s_PayDay2InSet;
                       return false;
                    }
                }break;
				case "DiasPrimerPago":
                {
                    // The range check is inclusive from 0 to 365 days: 366 fails, and a null value
                    // passes.
                    if (DiasPrimerPago < 0 || DiasPrimerPago > 365)
                    {
                        e.Description = Resources.msg_s_DaysToPayInSet;
                        return false;
                    }
                }break;
				case "DiasSiguientesPagos":
                {
                    if (DiasSiguientesPagos < 0 || DiasSiguientesPagos > 365)
                    {
                        e.Description = Resources.msg_s_DaysFromPayInSet;
                        return false;
                    }
                }break;
				case "InicioNoPago":
				case "FinNoPago":
                    {
                        // Works like the contract-date check: the rule fails only when both dates
                        // are set and FinNoPago is earlier than InicioNoPago.
                        if (FinNoPago < InicioNoPago)
                        {
                            e.Description = Resources.msg_s_PayEndDateGreatherThanStart;
                            return false;
						}
					}
					break;
			}
			return true;
        }

        #region IDocument members
        
		public string IdDocument 
        {
            // Joins the contract identifier and its exercise; for example, IdContrato "C7" with
            // EjercicioContrato 5 gives "C7/5". The setter discards the value it is given.
            get { return string.Format("{0}/{1}", this.IdContrato, this.EjercicioContrato); }
            set { }
        }

        public string DocType 
		{
            get { return "CP"; }
        }

        public string Name 
		{
            // Fills the resource format string with IdDocument. Assignments to Name are ignored.
            get { return string.Format(Obvobex.Altrix.Model.Properties.Resources.msg_s_ProviderContract_Arg1, this.IdDocument); }
            set {}
        }

        public bool Closed 
		{
            // Closed is another name for Bloqueado: setting one changes the other.
            get { return this.Bloqueado; }
            set { this.Bloqueado = value; }
        }
        #endregion

        public IList Items 
		{
            get { return LineasContratosCompraCollection; }
        }
        public int IdTabla 
		{
			get { return 81;}
		}
        public string CCDocumentId 
        {
            // CCDocumentId and IdItemDelegacionDocument both return the numeric contract
            // identifier as text.
            get { return this.IdSysContrato.ToString(); }
        }
        public decimal CCImport 
		{
            // For example, BaseImponible 1000 with FactorCambioDivisas 1.1 gives 1100.0. With the
            // factor still at its default of 0, the result is 0.
            get { return this.BaseImponible * this.FactorCambioDivisas;} 
        }
        #region ICentroProductivoDocument members

        public string IdItemDelegacionDocument 
        {
            get { return this.IdSysContrato.ToString();  }
        }
        #endregion
	}
}
