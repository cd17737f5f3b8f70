/*
 * Names two ordering modes, LIFO as 0 and FIFO as 1, so default(ModoConsumoPalet) is LIFO.
 */
namespace Obvobex.Altrix.Model
{
	public enum ModoConsumoPalet
	{
		// LIFO
		LIFO = 0,
		// FIFO
		FIFO = 1
	}
}
