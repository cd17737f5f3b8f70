using System;

using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This is an object that represents a single entity for the GPGranja business entity.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class GPGranja : GPGranjaBase
	{
		
		#region Constructors
        public GPGranja(): base()
        {
			
        }
		#endregion
		#region AddValidationRules
		/// <summary>
		/// Configures the rules for this object.
		/// </summary>
		protected override void  AddValidationRules()
		{
			// Base rules are added first, so these required checks come after the base-defined
			// ones.
			base.AddValidationRules();
			
			// StringRequired is applied to IdGranja, so the property has to be validated as a
			// string.
			this.ValidationRules.AddRule(CommonRules.StringRequired, new ValidationRuleArgs("IdGranja"));
			this.ValidationRules.AddRule(CommonRules.StringRequired, new ValidationRuleArgs("Granja"));
		}
		#endregion
	}
}
