/*
 * Links IdCargo and IdEmpleado to an optional IdAccionFormativa, with a periodicity kept as a
 * string, a required EsObligatorio flag and an optional renewal date.
 */
namespace Obvobex.Altrix.Model
{
	using System;

	#region IPlanFormacion
	public interface IPlanFormacion
	{
		int IdPlanFormacion { get; set; }

		int OriginalIdPlanFormacion { get; set; }

		string IdCargo { get; set; }

		string IdEmpleado { get; set; }

		int? IdAccionFormativa { get; set; }

		string PeriodicidadFormacion { get; set; }

		bool EsObligatorio { get; set; }

		string Observaciones { get; set; }

		DateTime? FechaPrevistaRenovacion { get; set; }

		object Clone();
	}
	#endregion
}
