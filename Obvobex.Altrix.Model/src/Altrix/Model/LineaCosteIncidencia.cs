using System;

#region Using directives

using System.ComponentModel;
using System.Xml.Serialization;

using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;

#endregion

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[System.CLSCompliant(true)]
	public class LineaCosteIncidencia : LineaCosteIncidenciaBase
	{
		public LineaCosteIncidencia()
		{
		}

		/// <summary>
		/// Allow the specification of validation rules through the <see cref="ValidationRules"/> instance that are to be applied
		/// to the <see cref="LineaCosteIncidencia"/> instance. Use the <see cref="M:AddValidationRules()"/> method to specify validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Keeps the base class rules; this rule is added on top of them.
			base.AddValidationRules();

			// The article is mandatory unless an incidence line is set
			ValidationRules.AddRule(ValidaIdArticulo, new ValidationRuleArgs("IdArticulo"));
		}


		private bool ValidaIdArticulo(object target, ValidationRuleArgs e)
		{
			// Allow to leave the item empty if the incidence is set
			if (IdLineaIncidencia == null && IdArticulo == null)
			{
				// The message comes from the resource file, so it follows the current UI culture.
				e.Description = Obvobex.Altrix.Model.Properties.Resources.msg_s_MustInformItem;
				return false;
			}
			return true;
		}
	}
}
