using System;
using System.Data;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{	
	#region GPConductor Entity Class
	/// <summary>
	/// This class is the Entity object used to interface and wrap the business logic in
	/// the Obvobex.Altrix.Model.GPConductor.
	/// </summary>
	/// <remarks>
	/// It can be extended with additional structures above and beyond
	/// what the code generator scaffolds for you.
	/// </remarks>
	[Serializable, CLSCompliant(true)]
	public class GPConductor : GPConductorBase
	{
		#region Constructors
		
		///	<summary>
		/// Initializes a new instance of the GPConductor class.
		///	</summary>
		public GPConductor()
		 : base() {}
		
		#endregion Constructors
		#region ValidationRules
		/// <summary>
        /// Adds the validation rules for this object
        /// Validation Rules allow you to attach methods that will
        /// be called when an properties value is requested via the
        /// GetValue() / this[] method call so that one can
        /// implement business rules, validation, and dependency
        /// rules that will be checked and then decide what value
        /// to return.
        /// The validation rule methods should return null if there
        /// is no value to return in which case the default value
        /// will be returned.
        /// </summary>
        /// <example>
        /// [C#]
        ///
        /// // add a new validation rule - takes a ValidationRuleHandler method
        /// AddRule(
        ///		new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(MyCustomRule),
        ///		new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("Name"));
        ///
        ///	// The method defined for the ValidationRule delegate
        ///	public static object MyCustomRule(Obvobex.Altrix.Model.Validation.ValidationRuleArgs e)
        ///	{
        ///		// If the Name field matches the special case return
        ///		// what should be returned instead
        ///		if (typed.Name == "special case")
        ///			return "THIS IS A SPECIAL CASE";
        ///
        ///		// return null to get the default internal
        ///		return null;
        ///	}
        /// </example>
        protected override void AddValidationRules()
		{
			// Base rules are added first and these are added after them, so both sets apply to
			// every GPConductor.
			base.AddValidationRules();
				
			// StringRequired Rule for IdConductor 
			ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringRequired), new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdConductor"));
				
			// StringRequired Rule for Conductor 
			ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringRequired), new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("Conductor"));
		}
		#endregion
	}
	#endregion

}
