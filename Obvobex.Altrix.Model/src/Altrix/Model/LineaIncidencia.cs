/*
 * Extends the base entity's validation with one rule method registered under three property names;
 * the method branches on the name being validated and fails when a required unit id is empty.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Represents an item in the LineaIncidencia object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class LineaIncidencia : LineaIncidenciaBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaIncidencia"/> class.
		/// </summary>
		public LineaIncidencia()
			: base()
		{
			
		}
	

		#endregion Constructors
		
		#region Properties
		
		#endregion Properties
		#region Source Properties
		
		
		#endregion
		
		#region Validation
		/// <summary>
		/// Validates the LineaIncidencia instance 
		/// </summary>
		protected override void AddValidationRules()
		{
			// Base rules are registered first, so these are added after them.
			base.AddValidationRules();
			ValidationRules.AddRule(ValidaUnidadesBase, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdUnidadBase"));
			ValidationRules.AddRule(ValidaUnidadesBase, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdUnidadPrecio"));
			ValidationRules.AddRule(ValidaUnidadesBase, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("ImputacionCoste"));
		}
		
		/// <summary>
		/// Sets e.Description and returns false when a required unit is null or empty; for example,
		/// Unidades having a value with IdUnidadBase "" fails the IdUnidadBase check.
		/// </summary>
		private bool ValidaUnidadesBase(object target, Obvobex.Altrix.Model.Validation.ValidationRuleArgs e)
		{
			if (e.PropertyName == "IdUnidadBase" && this.Unidades.HasValue && string.IsNullOrEmpty(IdUnidadBase))
			{
				e.Description = "Debe indicar la unidad de medida";
				return false;
			}
			else if (e.PropertyName == "IdUnidadPrecio" && this.PrecioCoste.HasValue && string.IsNullOrEmpty(IdUnidadPrecio))
			{
				e.Description = "Debe indicar la unidad del precio";
				return false;
			}
			else
			{
				// When ImputacionCoste is true, both units are required whatever Unidades or
				// PrecioCoste hold; if both are empty, only the base-unit message is reported.
				if (e.PropertyName == "ImputacionCoste" && ImputacionCoste)
				{
					if (string.IsNullOrEmpty(IdUnidadBase))
					{
						e.Description = "Debe indicar la unidad de medida";
						return false;
					}
					if (string.IsNullOrEmpty(IdUnidadPrecio))
					{
						e.Description = "Debe indicar la unidad del precio";
						return false;
					}
				}
				
				// Any other property name also passes.
				return true;
			}
		}

		#endregion

	}
} // end namespace
#pragma warning restore 1591
