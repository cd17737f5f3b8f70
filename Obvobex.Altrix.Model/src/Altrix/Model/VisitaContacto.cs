/*
 * Entity type that keeps the base validation and adds one rule making the Recurso string required.
 */
using System;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    ///  VisitaContacto entity.
    /// </summary>
    [Serializable]
    [CLSCompliant(true)]
    public class VisitaContacto : VisitaContactoBase
    {
        public VisitaContacto()
        {
        }

        protected override void AddValidationRules()
        {
            // Keeps the base class's rules; the extra rule is added after them.
            base.AddValidationRules();

             ValidationRules.AddRule(CommonRules.StringRequired, new ValidationRuleArgs("Recurso"));
        }
    }
}
