/*
 * Declares a link row keyed by a string Tag and an int IdActivo, each with an Original twin.
 */
namespace Obvobex.Altrix.Model
{
	public interface ITagActivo
	{
		string Tag { get; set; }
		string OriginalTag { get; set; }
		int IdActivo { get; set; }
		int OriginalIdActivo { get; set; }
		object Clone();
	}
}
