/*
 * Extends the base entity's validation with one more rule that requires the Nombre string,
 * registered after the base class's own rules.
 */
using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
    [Serializable()]
    [CLSCompliant(true)]
    public partial class GPPrincipioActivo : GPPrincipioActivoBase
    {
        #region Constructors

        public GPPrincipioActivo()
        {
        }
        #endregion

        #region Validation Rules

        protected override void AddValidationRules()
        {
            // Calling the base first keeps its rules in place, so this override adds to them
            // rather than replacing them.
            base.AddValidationRules();
            ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringRequired,
                new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("Nombre"));
        }
        #endregion
    }
}
