/*
 * Names four decision states valued 0 to 3, so the default value is Pendientedecision.
 */
namespace Obvobex.Altrix.Model
{
	public enum MuestraAprobada
	{
		Pendientedecision = 0,
		Norequiereaprobacion = 1,
		Si = 2,
		No = 3
	}
}
