/*
 * Declares an error row whose IdSyncMaster matches the long Id of ISyncMaster, with a short Status
 * and LogError text.
 */
namespace Obvobex.Altrix.Model
{
	public interface ISyncError
	{
		long Id { get; set; }
		long IdSyncMaster { get; set; }
		short Status { get; set; }
		string LogError { get; set; }
		object Clone();
	}
}
