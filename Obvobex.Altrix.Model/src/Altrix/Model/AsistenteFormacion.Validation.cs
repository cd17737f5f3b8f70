/*
 * Adds two validation rules on top of the ones the base class registers. The first rule fails when
 * both IdEmpleado and CIFDNI are empty. The second requires a non-empty Recurso.
 */
using System;
using System.Data.SqlClient;
using System.Security.Principal;

using Obvobex.Altrix.Model.Properties;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
    [Serializable]
    [CLSCompliant(true)]
    public class AsistenteFormacion : AsistenteFormacionBase
    {
        #region Constructors
        public AsistenteFormacion() : base() { }
        #endregion
        #region Base Methods
        protected override void AddValidationRules()
        {
            // The inherited rules are registered first, and the two rules below are added to them
            // rather than replacing them.
            base.AddValidationRules();
            //Reglas de validacion añadidas
            this.ValidationRules.AddRule(new ValidationRuleHandler(ValidaCIFDNI),
                                new ValidationRuleArgs("CIFDNI"));
            this.ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringRequired),
                                new ValidationRuleArgs("Recurso"));
        }
        private bool ValidaCIFDNI(object target, Validation.ValidationRuleArgs e)
        {
            // The rule fails only when both values are null or empty. A row with only IdEmpleado
            // filled in, and CIFDNI blank, still passes.
            if (string.IsNullOrEmpty(this.IdEmpleado) && string.IsNullOrEmpty(this.CIFDNI))
            {
                e.Description = Resources.msg_s_MustInformItemUnit;
                return false;
            }

            return true;
        }
        #endregion
    }
}
