namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Called by the weighings in once their data is committed, to start a backup of it. No backup
	/// target is part of this program, so the call has nothing to start.
	/// </summary>
	public static class Paus
	{
		public static void TriggerBackUp()
		{
		}
	}
}
