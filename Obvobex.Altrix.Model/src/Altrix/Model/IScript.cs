/*
 * Declares a script record with Nombre, Descripcion, CodeData and TypeName strings. ISeries refers
 * to it through a nullable IdScript, and this record lists those series in SeriesCollection.
 */
namespace Obvobex.Altrix.Model
{
	public interface IScript
	{
		long IdScript { get; set; }
		long OriginalIdScript { get; set; }
		string Nombre { get; set; }
		string Descripcion { get; set; }
		string CodeData { get; set; }
		string TypeName { get; set; }
		bool IdSysInternal { get; set; }
		object Clone();
		TList<LineaTrigger> LineaTriggerCollection { get; set; }
		TList<Series> SeriesCollection { get; set; }
	}
}
