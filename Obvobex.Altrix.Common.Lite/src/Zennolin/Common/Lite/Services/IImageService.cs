/*
 * Declares images looked up by name, their index, an original variant, adding by name, and the
 * backing ImageList with its collection.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Obvobex.Zennolin.Common.Lite.Services
{
	public interface IImageService
	{
		Image Add(string imageName);
		Image Get(string imageName);
		Image GetOriginal(string imageName);
		int GetIndex(string imageName);
		ImageList.ImageCollection Images { get; }
		ImageList ImageList { get; }
	}
}
