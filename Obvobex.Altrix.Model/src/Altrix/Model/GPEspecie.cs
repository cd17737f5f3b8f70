using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record of the 'GPEspecie' table.
	/// </summary>
	/// <remarks>
	/// This object is generally used to transfer data to and from the database.
	/// </remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class GPEspecie : GPEspecieBase    	
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPEspecie"/> class.
		/// </summary>
		public GPEspecie() : base() {}
		#endregion
		
		#region HelperMethods
		
		#region AddValidationRules
		/// <summary>
		/// The base rules run first, so Nombre carries NotNull and max length 75 plus this
		/// required-string rule.
		/// </summary>
		protected override void AddValidationRules()
		{
			base.AddValidationRules();
			
			//Required rule for string: Nombre.
			ValidationRules.AddRule(CommonRules.StringRequired, new ValidationRuleArgs("Nombre"));

		}		
		#endregion
	
		#endregion
	}
}
