/*
 * Extends the base validation with a rule on ImporteTotal. The rule fails when the total falls
 * below ImporteAsignado.
 */
using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class SeguroDivisa : SeguroDivisaBase
	{
		protected override void AddValidationRules()
		{
			base.AddValidationRules();
			this.ValidationRules.AddRule(new ValidationRuleHandler(this.ValidaImporte), new ValidationRuleArgs(SeguroDivisaColumn.ImporteTotal.ToString()));
		}

		private bool ValidaImporte(object target, ValidationRuleArgs e)
		{
			// For example, a total of 500 against 600 assigned fails. Equal amounts pass.
			if (this.ImporteTotal < this.ImporteAsignado)
			{
				e.Description = "El importe concedido no puede ser inferior al importe ya asignado";
				return false;
			}
			return true;
		}

		public SeguroDivisa()
		{
		}
	}
}
