/*
 * Pair record that links a long IdOTM to an int IdProgramacion, each with an Original counterpart.
 */
namespace Obvobex.Altrix.Model
{
	public interface IProgramacionOTM
	{
		long IdOTM { get; set; }
		long OriginalIdOTM { get; set; }
		int IdProgramacion { get; set; }
		int OriginalIdProgramacion { get; set; }
		object Clone();
	}
}
