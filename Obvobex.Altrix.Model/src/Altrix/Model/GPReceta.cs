using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Represents a row of the 'gp_RECETAS' table.
	/// </summary>
	/// <remarks>
	/// The primary key(s) for this class are:
	/// <list type="table">
	///		<listheader>
	///			<term>Primary key name</term>
	///			<description>Property Name</description>
	///		</listheader>
	/// <item>
	///			<term>PK_gp_RECETAS</term>
	///			<description>IdReceta</description>
	/// </item>
	/// </list>
	/// </remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class GPReceta : GPRecetaBase {

		/// <summary>
		/// Initializes a new instance of the <see cref="GPReceta" /> class.
		/// </summary>
		public GPReceta() {
		}

		/// <summary>
		/// Adds the validation rules.
		/// </summary>
		/// <seealso cref="ValidationRules"/>
		protected override void AddValidationRules() {
			base.AddValidationRules();
			// The rule is registered under "EsModelo", so its messages are reported against that
			// property even when another field is missing.
			ValidationRules.AddRule(
				new ValidationRuleHandler(ValidaModelo), new ValidationRuleArgs("EsModelo"));
		}

		private Boolean ValidaModelo(Object target, ValidationRuleArgs e) {
			// Templates skip every check and always pass; only real prescriptions need the details
			// below.
			if (!this.EsModelo) { 
			// Checks run in a fixed order and stop at the first gap, so only one message is shown
			// at a time.
			if (string.IsNullOrEmpty(this.NumReceta)) 
			{
				e.Description = "Debe informar el número de receta";
				return false;
			}
			if (!this.IdSysCliente.HasValue) {
				e.Description = "Debe informar el cliente que recibe la receta";
				return false;
			};
			if (!this.FechaReceta.HasValue) {
				e.Description = "Debe informar la fecha de prescripción de la receta";
				return false;
			};
			if (!this.Unidades.HasValue) {
				e.Description = "Debe informar la cantidad prescrita en la receta";
				return false;
			};
			if (!this.IdVeterinario.HasValue) {
				e.Description = "Debe informar del Veterianrio";
				return false;
			};
			if (!this.IdEspecie.HasValue) {
				e.Description = "Debe informar de la especie a tratar";
				return false;
			};
			if (!this.NumAnimales.HasValue) {
				e.Description = "Debe informar del número de animales a tratar";
				return false;
			};
			// IsNullOrEmpty accepts whitespace-only text as present.
			if (string.IsNullOrEmpty(this.Afeccion)) {
				e.Description = "Debe informar de la afección a tratar";
				return false;
			};
			if (string.IsNullOrEmpty(this.DuracionReceta)) {
				e.Description = "Debe informar de la duración del tratamiento";
				return false;
			};
			if (string.IsNullOrEmpty(this.Dosificacion)) {
				e.Description = "Debe informar del tipo de dosificación";
				return false;
			};
			if (!this.Retirada .HasValue ) {
				e.Description = "Debe informar del periodo de retirada";
				return false;
			};
		}
			// Reached when the record is a template or every required field is filled.
			return true;
		}
	}
}
