/*
 * Adds a validation rule requiring a non-blank MotivoEstado whenever EstadoNotificacionIncidencia
 * equals the Rechazada value, alongside the rules registered by the base class.
 */
using System;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Summary description for DepartamentoAfectado.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class DepartamentoAfectado : DepartamentoAfectadoBase
	{
    /// <summary>
    /// Adds the validation rules.
    /// </summary>
    protected override void AddValidationRules()
    {
      // Calling the base first keeps its rules; this rule is added next to them.
      base.AddValidationRules ();

			ValidationRules.AddRule (new ValidationRuleHandler (ValidaObservaciones),
				new ValidationRuleArgs ("MotivoEstado"));
    }

		private bool ValidaObservaciones(Object target , ValidationRuleArgs e)
		{
			// Any other property or state passes; with Rechazada, a null reason or one like "   "
			// that trims to empty fails.
			if (e.PropertyName == "MotivoEstado" && EstadoNotificacionIncidencia == (int)Obvobex.Altrix.Model.EstadoNotificacionIncidencia.Rechazada)
				if (MotivoEstado == null || MotivoEstado.Trim() == string.Empty)
				{
					e.Description = Obvobex.Altrix.Model.Properties.Resources.msg_s_MustIndicateRejectReason;
					return false;
				}
			return true;
		}

	}
}
