/*
 * Adds to ParametroBase's validation a required-string rule on IdUnidadBase, so a Parametro fails
 * validation without that value.
 */
#region Using Directives
using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Xml.Serialization;
using System.Net.Mail;


#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the 'Parametro' table
	/// </summary>
	/// <remarks>
	/// Unico
	/// </remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public partial class Parametro : ParametroBase
	{
		public Parametro()
			: base()
		{
		}	

		#region Main Overrides method and properties

		protected override void AddValidationRules()
		{
			// Calling the base first keeps whatever rules ParametroBase registers; omitting it
			// would leave only the IdUnidadBase rule.
			base.AddValidationRules();
			this.ValidationRules.AddRule(CommonRules.StringRequired, new ValidationRuleArgs("IdUnidadBase"));
		}


		#endregion

	}
}
