#region Using Directives

using System;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a GPVeterinario business object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class GPVeterinario : GPVeterinarioBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPVeterinario"/> class.
		/// </summary>
		public GPVeterinario()
		{
		}
		#endregion // Constructors

		#region Methods
		protected override void AddValidationRules()
		{
			// Keeps the rules from the base class and adds these on top.
			base.AddValidationRules();
			// NumColegiado, Nombre and Direccion are each required strings.
			this.ValidationRules.AddRule(CommonRules.StringRequired,
				new ValidationRuleArgs("NumColegiado"));
			this.ValidationRules.AddRule(CommonRules.StringRequired,
				new ValidationRuleArgs("Nombre"));
			this.ValidationRules.AddRule(CommonRules.StringRequired,
				new ValidationRuleArgs("Direccion"));
		}
		#endregion
	}
}
