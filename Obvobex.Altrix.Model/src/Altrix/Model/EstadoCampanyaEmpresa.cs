using System;
using System.Xml.Serialization;
using System.Drawing.Design;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model 
{	
	/// <summary>
	/// This object represents the properties and methods of a EstadoCampanyaEmpresa.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class EstadoCampanyaEmpresa : EstadoCampanyaEmpresaBase
	{
		#region Constructors
		public EstadoCampanyaEmpresa()
		{
		}	
		#endregion
		#region Validate Method

		/// <summary>
		/// Method that performs validation of required fields and any custom validation rules..
		/// </summary>
		protected override void AddValidationRules()
		{
			// call the base class's AddValidationRules and add custom validations to the base's validation rules
			base.AddValidationRules();
			// Runs after the base rules, so EstadoCampanyaEmpresa must be non-empty in addition to
			// whatever the base class checks.
			ValidationRules.AddRule(CommonRules.StringRequired, new ValidationRuleArgs("EstadoCampanyaEmpresa"));			
		}
		#endregion
	}
}
