/*
 * Pair record that links a long IdComandoProgramado to an int IdProgramacion, each with an
 * Original counterpart.
 */
namespace Obvobex.Altrix.Model
{
	public interface IProgramacionComando
	{
		long IdComandoProgramado { get; set; }
		long OriginalIdComandoProgramado { get; set; }
		int IdProgramacion { get; set; }
		int OriginalIdProgramacion { get; set; }
		object Clone();
	}
}
