/*
 * Names three reasons valued 0 to 2, so the default value is NuevaIncorporacion.
 */
namespace Obvobex.Altrix.Model
{
	public enum MotivoFormacion
	{
		NuevaIncorporacion = 0,
		AsignacionNuevaResponsabilidad = 1,
		Otros = 2

	}
}
