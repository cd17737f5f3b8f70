using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This object represents the properties and methods of a DUA.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class DUA : DUABase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the DUA class.
		/// </summary>
		public DUA() : base() {}
		#endregion
		#region AddValidationRules
		/// <summary>
		/// Adds custom validation rules
		/// </summary>		
		protected override void AddValidationRules()	
		{
			// The base rules run first, so the custom rule is added after them.
			base.AddValidationRules();
			// Marks the DUA property as required; validation fails when it is empty.
			ValidationRules.AddRule(CommonRules.StringRequired, new ValidationRuleArgs("DUA"));
		}
		#endregion
	}
}
