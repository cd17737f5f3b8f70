/*
 * Contratos adds validation rules and document-facing members to the generated ContratosBase
 * entity. AddValidationRules registers two required-string checks, then sends each date, pay-day
 * and day-count property to ValidaContrato, which picks its check by switching on the property
 * name. The interface members build their identifiers, names and amounts from the contract's own
 * fields. Closed is tied to Bloqueado, and the estimate list is created on first read.
 */
using System;
using System.Collections;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Una entidad de la clase 'Contratos'.
    /// </summary>	
    [Serializable]
    [CLSCompliant(true)]
    public class Contratos : ContratosBase, IDocument, IDocumentId, ICondicionesPago, IComisionDocument, IComision, IExpensesDocument, ICostCenterDocument, ICentroProductivoDocument
    {

        #region Inner Fields

        /// <summary>
        /// Starts as a zero-length array rather than null, so IdSysStampOriginal returns an empty
        /// array until a value is assigned.
        /// </summary>
        byte[] _idsysstamporiginal = new byte[0];

        #endregion


        #region Constructors

        public Contratos()
        {
        }
        #endregion

        #region Validations
        protected override void AddValidationRules()
        {
             // Calling the base first keeps any rules ContratosBase registers alongside the ones
             // added here.
             base.AddValidationRules();

            ValidationRules.AddRule(Validation.CommonRules.StringRequired, "IdContrato");
            ValidationRules.AddRule(Validation.CommonRules.StringRequired, "IdCliente");
            // One shared method serves all eight properties; ValidaContrato reads e.PropertyName
            // to decide which test to run for the property being validated.
            ValidationRules.AddRule(ValidaContrato, "FechaInicioContrato");
            ValidationRules.AddRule(ValidaContrato, "FechaFinContrato");
            ValidationRules.AddRule(ValidaContrato, "DiaPago1");
            ValidationRules.AddRule(ValidaContrato, "DiaPago2");
            ValidationRules.AddRule(ValidaContrato, "DiasPrimerPago");
            ValidationRules.AddRule(ValidaContrato, "DiasSiguientesPagos");
            ValidationRules.AddRule(ValidaContrato, "InicioNoPago");
            ValidationRules.AddRule(ValidaContrato, "FinNoPago");
        }

        private bool ValidaContrato(object target, Validation.ValidationRuleArgs e)
        {
            // A property name with no matching case skips the switch and reaches return true, so
            // it always passes.
            switch (e.PropertyName)
            {
                // The start date has no check of its own; its order against the end date is tested
                // only under FechaFinContrato.
                case "FechaInicioContrato":
                    break;
                case "FechaFinContrato":
                    // Equal dates pass; only an end strictly before the start fails, e.g. start on
                    // the 10th and end on the 9th.
                    if (FechaFinContrato < FechaInicioContrato)
                    {
                        e.Description = Properties.Resources.msg_s_ContractEndDateGreatherThanStart;
                        return false;
                    }
                    break;
                case "DiaPago1":
                    // Inclusive range 0 to 31, so 0 is accepted and 32 is rejected; the same
                    // bounds apply to DiaPago2.
                    if (DiaPago1 < 0 || DiaPago1 > 31)
                    {
                        e.Description = Properties.Resources.msg_s_PayDay1InSet;
                        return false;
                    }
                    break;
                case "DiaPago2":
                    if (DiaPago2 < 0 || DiaPago2 > 31)
                    {
                        e.Description = Properties.Resources.msg_s_PayDay2InSet;
                        return false;
                    }
                    break;
                case "DiasPrimerPago":
                    // Inclusive range 0 to 365 days; the same bounds apply to DiasSiguientesPagos.
                    if (DiasPrimerPago < 0 || DiasPrimerPago > 365)
                    {
                        e.Description = Properties.Resources.msg_s_DaysToPayInSet;
                        return false;
                    }
                    break;
                case "DiasSiguientesPagos":
                    if (DiasSiguientesPagos < 0 || DiasSiguientesPagos > 365)
                    {
                        e.Description = Properties.Resources.msg_s_DaysFromPayInSet;
                        return false;
                    }
                    break;
                case "InicioNoPago":
                    break;
                case "FinNoPago":
                    // Same order rule as the contract dates: an end equal to the start passes.
                    if (FinNoPago < InicioNoPago)
                    {
                        e.Description = Properties.Resources.msg_s_PayEndDateGreatherThanStart;
                        return false;
                    }
                    break;
            }

            return true;
        }

        #endregion

        #region PropsRelaciones

        /// <summary>
        /// Identificador del documento, uniendo IdEntidad con EjercicioEntidad
        /// </summary>
        [DescriptionAttribute("")]
        [BindableAttribute(BindableSupport.Yes)]
        public string IdDocument
        {
            get
            {
                // Joins the contract id and year with a slash, e.g. IdContrato "A12" with
                // EjercicioContrato 7 gives "A12/7".
                return string.Format("{0}/{1}", this.IdContrato, this.EjercicioContrato.ToString());
            }
            // Values assigned here are discarded, so IdDocument always reflects the two underlying
            // fields.
            set
            {
            }
        }
        #endregion

        #region IDocument Members

        public string DocType
        {
            get { return "CC"; }
        }

        public string Name
        {
            // Built from IdDocument, so it changes whenever the contract id or year changes;
            // assignments are ignored.
            get { return string.Format("Contrato Cliente {0}", this.IdDocument); }
            set { }
        }

        public bool Closed
        {
            // Reading or setting Closed reads or sets Bloqueado directly.
            get { return this.Bloqueado; }
            set { this.Bloqueado = value; }
        }

        public System.Collections.IList Items
        {
            get { return this.LineasContratosCollection; }
        }

        #endregion

        #region PropsRelaciones
        TList<Estimacion> estimacionesCollection = null;

        /// <summary>
        /// Estimaciones correspondiente al contract
        /// </summary>
        [BindableAttribute(BindableSupport.No)]
        public virtual TList<Estimacion> EstimacionesCollection
        {
            get
            {
                // Created on first read, so the getter returns null only if null was assigned
                // through the setter.
                if (estimacionesCollection == null)
                {

                    estimacionesCollection = new TList<Estimacion>();
                }

                return estimacionesCollection;
            }

            set
            {
                estimacionesCollection = value;
            }
        }
        #endregion

        #region IExportaDesdeGrid Members

        public string IdClienteEnvio
        {
            // Falls back to IdCliente when IdClienteDestino is null or empty.
            get { return string.IsNullOrEmpty(this.IdClienteDestino) ? this.IdCliente : this.IdClienteDestino; }
        }

        #endregion

        #region IUsingBankDocument Members

        public int IdTabla
        {
            get { return 48; }
        }

        #endregion

        #region IDocumentId Members

        public virtual byte[] IdSysStampOriginal
        {
            get
            {
                return _idsysstamporiginal;
            }
            set
            {
                // This compares array references, not contents, so a new array with the same bytes
                // is still stored.
                if (this._idsysstamporiginal == value) return;
                _idsysstamporiginal = value;
            }
        }

        #endregion

        #region IComisionDocument Members

        public string CCDocumentId
        {
            get { return this.IdSysContrato.ToString(); }
        }

        public decimal CCImport
        {
            get
            {
                // Converts the taxable base with the exchange factor, e.g. 100 × 1.2 gives 120.
                return this.BaseImponible * this.FactorCambioDivisas;
            }
        }

        #endregion

        #region IUsingContratos Members

        public string IdItemDelegacionDocument
        {
            // Uses the same IdSysContrato string as CCDocumentId.
            get { return this.IdSysContrato.ToString(); }
        }

        #endregion

    }
}
