using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Drawing.Design;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Properties;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	///	<summary>
	///	An object representation of the 'SeguimientoCampanyaEmpresa' table. [No description found on the table or table not found]
		/// Extends the base entity class(es).
	///	</summary>
	/// <remarks>
	/// This object is an instance of a <see cref='SeguimientoCampanyaEmpresa'/> class which 
	/// maps to a record in the <see cref='SeguimientoCampanyaEmpresa'/> table in the database.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class SeguimientoCampanyaEmpresa : SeguimientoCampanyaEmpresaBase
	{
		#region Constructors
		/// <summary>
		/// Adds the discard-reason rule on top of the generated base rules.
		/// </summary>
		public SeguimientoCampanyaEmpresa() : base() {}
		#endregion

		#region Methods

		protected override void AddValidationRules()
		{
			// The base rules are added first, so this rule comes after them.
			base.AddValidationRules();
			ValidationRules.AddRule(ValidaDescartado,
				new ValidationRuleArgs("Descartado"));
		}

		private bool ValidaDescartado(object target, ValidationRuleArgs e)
		{
			// A discarded record must carry a discard reason; when Descartado is false, no reason
			// is required.
			if (this.Descartado == true && this.IdMotivoDescarte == null)
			{
				e.Description = Obvobex.Altrix.Model.Properties.Resources.msg_s_MustInformDiscardedDetail;
				return false;
			}
			else
				return true;
		}

		#endregion
	} // End Class
} // End Namespace
