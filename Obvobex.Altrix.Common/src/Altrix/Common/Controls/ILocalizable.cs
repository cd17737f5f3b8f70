using System.Windows.Forms;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// Controls that show texts in the language selected by IdIdioma.
    /// </summary>
    public interface ILocalizable
    {
        /// <summary>
        /// Propiedad que establece si el control esta soportado, es decir,
        /// que nos lo han añadido en una ventana que tiene la propiedad
        /// en verdadero y por lo tanto el control trabajará con textos localizados
        /// </summary>
        bool Localizable { get; set; }
        /// <summary>
        /// Coleccion de Textos Localizados que está usando el control
        /// </summary>
        TList<TextoLocalizado> LocalizedTexts { get; set; }
        /// <summary>
        /// Id del idioma del control, ese Id que apunta a la base de datos
        /// </summary>
        string IdIdioma { get; set; }


    }



}
