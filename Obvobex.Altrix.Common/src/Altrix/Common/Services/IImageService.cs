using System.Windows.Forms;
using System.Drawing;

namespace Obvobex.Altrix.Common.Services
{
    /// <summary>
    /// Shared image list with lookup by image name.
    /// </summary>
    public interface IImageService
    {
        /// <summary>
        /// Añade una imagen a la lista de imágenes
        /// </summary>
        /// <param name="imageName"></param>
        Image Add(string imageName);

        /// <summary>
        /// Returns non transparent image with gray scale applied.
        /// Use this to show images for diabled elements, for instance.
        /// </summary>
        /// <param name="imageName">Name of the image to be changed</param>
        Image Get(string imageName);

        /// <summary>
        /// Gets the original image, transparent and without filters applied (not gray scale nor lighten)
        /// </summary>
        Image GetOriginal(string imageName);
        /// <summary>
        /// Position of the image in ImageList, for controls that take an index.
        /// </summary>
        int GetIndex(string imageName);
        ImageList.ImageCollection Images { get; }

        ImageList ImageList { get; }

        /// <summary>
        /// Icon of the application window.
        /// </summary>
        Icon GetAppIcon();
    }
}
