/*
 * Extends OfertasBase with a derived expected amount, offer-specific validation, and read-only
 * document details for the document, commission and expenses interfaces. AddValidationRules
 * registers required fields and an upper bound on the percentage. It sends each range-checked or
 * date-ordered property to ValidaOferta, which picks its check by property name. The document
 * members derive their values from the offer's fields and ignore their setters.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;

namespace Obvobex.Altrix.Model
{
  #region Ofertas

    /// <summary>
    /// Classe que implementa l'entitat <see cref="Ofertas"/>.
    /// </summary>
  [Serializable()]
  [CLSCompliant(true)]
  public class Ofertas : OfertasBase, Obvobex.Altrix.Model.IDocument, IDocumentId, IComisionDocument, IComision, IExpensesDocument, ICostCenterDocument, ICentroProductivoDocument
  {
    #region Constructors

        /// <summary>
        /// Initializes a new instance of the <b>Ofertas</b> class.
        /// </summary>
    public Ofertas()
      : base()
    {}

    #endregion //Constructors

    #region Properties

    /// <summary>
    /// Importe esperanza
    /// </summary>
    [Description("Importe previsto según la esperanza")]
    [Bindable(BindableSupport.Yes)]
    public decimal ImporteEsperanza
    {
      get
      {
        // Takes a percentage of the taxable base, with a missing percentage counting as zero. For
        // example, a base of 2000 at 25 gives 2000 * 25 / 100 = 500.
        return this.BaseImponible * this.PorcentajeEsperanza.GetValueOrDefault(0) / 100;
      }
    }

    #endregion //Properties

    #region Validation

    /// <summary>
    /// Handles the list of specific entity <see cref="IValidationRule{T}"/> for the current type.
    /// </summary>
    protected override void AddValidationRules()
    {
      #region ValidationRuleHandler

      // The base class rules are kept, and the offer's own rules are added after them.
      base.AddValidationRules();
      //Campos obligatorios
      ValidationRules.AddRule
        (Obvobex.Altrix.Model.Validation.CommonRules.StringRequired,
         new ValidationRuleArgs("IdCliente"));
      ValidationRules.AddRule
        (Obvobex.Altrix.Model.Validation.CommonRules.StringRequired,
         new ValidationRuleArgs("IdMoneda"));

      // Each property registered below goes to the same method, which chooses its check from
      // e.PropertyName.
      ValidationRules.AddRule(ValidaOferta,
         new ValidationRuleArgs("FechaInicioContrato"));
      ValidationRules.AddRule(ValidaOferta,
         new ValidationRuleArgs("FechaFinContrato"));
      ValidationRules.AddRule(ValidaOferta,
         new ValidationRuleArgs("DiaPago1"));
      ValidationRules.AddRule(ValidaOferta,
         new ValidationRuleArgs("DiaPago2"));
      ValidationRules.AddRule(ValidaOferta,
         new ValidationRuleArgs("DiasPrimerPago"));
      ValidationRules.AddRule(ValidaOferta,
         new ValidationRuleArgs("DiasSiguientesPagos"));
      ValidationRules.AddRule(ValidaOferta,
         new ValidationRuleArgs("InicioNoPago"));
      ValidationRules.AddRule(ValidaOferta,
         new ValidationRuleArgs("FinNoPago"));

      // Sets an inclusive upper bound of 100 only; no lower bound is registered here.
      ValidationRules.AddRule
            (Obvobex.Altrix.Model.Validation.CommonRules.LessThanOrEqualToValue<int?>,
               new Obvobex.Altrix.Model.Validation.CommonRules.CompareValueRuleArgs<int?>
                ("PorcentajeEsperanza", 100));


      #endregion
    }


    /// <summary>
    /// Sets e.Description to a resource message and returns false when the named property breaks
    /// its rule. Properties with no check, and names not listed, return true.
    /// </summary>
    private bool ValidaOferta(object target, ValidationRuleArgs e)
    {
      switch (e.PropertyName)
      {
        // The start date has no check of its own; the order of the two dates is tested under
        // FechaFinContrato, so only the end date is flagged.
        case "FechaInicioContrato":
          break;
        case "FechaFinContrato":
          // Equal dates pass; only an end strictly before the start fails.
          if (FechaFinContrato < FechaInicioContrato)
          {
            e.Description = Resources.msg_s_ContractEndDateGreatherThanStart;
            return false;
          }
          break;
        case "DiaPago1":
          // The accepted range is 0 to 31 inclusive, so 0 passes.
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
          // The accepted range is 0 to 365 inclusive, as is the next case.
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
        // As with the contract dates, the order check is done only under FinNoPago.
        case "InicioNoPago":
          break;
        case "FinNoPago":
          if (FinNoPago < InicioNoPago)
          {
            e.Description = Resources.msg_s_PayEndDateGreatherThanStart;
            return false;
          }
          break;
      }
      return true;
    }

    #endregion //Validation

    #region IDocument Members

    public string IdDocument
    {
      // Joins the offer number and EjercicioOferta with a slash, so 15 and 7 give "15/7". The
      // setter discards its value, so the id is always derived.
      get { return string.Concat(IdOferta, '/', EjercicioOferta); }
      set { }
    }


    public string DocType
    {
      get { return "OC"; }
    }


    public string Name
    {
      // Fills the resource format string with IdDocument; assignments are ignored.
      get { return string.Format(Resources.msg_s_ClientSupply_Arg1, IdDocument); }
      set { }
    }


    public bool Closed
    {
      // Always reports the offer as open, whatever is assigned.
      get { return false; }
      set { }
    }


    public System.Collections.IList Items
    {
      // The document's items are the offer's line collection.
      get { return LineasOfertasCollection; }
    }

        #endregion //IDocument Members

        #region IComisionalDocument Members

    public int IdTabla
    {
      get { return 29; }
    }


    public string CCDocumentId
    {
      // Uses the system id IdSysOferta, not the composite IdDocument.
      get { return IdSysOferta.ToString(); }
    }


    public decimal CCImport
    {
      get
      {
        // Converts the taxable base with FactorCambioDivisas, so 1000 with a factor of 1.1 gives
        // 1100.
        return this.BaseImponible * FactorCambioDivisas;
      }
    }

        #endregion //IComisionalDocument Members

        #region IExpensesDocument Members

        /// <summary>
        /// Returns the same string as CCDocumentId.
        /// </summary>
        public string IdItemDelegacionDocument { get { return IdSysOferta.ToString(); } }
        
        #endregion //IExpensesDocument Members

  }

  #endregion //OFerta
}
