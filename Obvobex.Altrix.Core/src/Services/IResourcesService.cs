using System.Collections;
using System.Globalization;

namespace Obvobex.Altrix.Core.Services
{
    /// <summary>
    /// Recursos de una aplicación
    /// </summary>
    public interface IResourcesService
    {
        /// <summary>
        /// Recupera la cadena recurso indicada por la llave.
        /// </summary>
        /// <param name="key">Nombre del recurso</param>
        /// <returns></returns>
        string GetString(string key);

        /// <summary>
        /// Recupera la cadena recurso indicada por la llave.	
        /// </summary>
        /// <param name="key">Nombre del recurso</param>
        /// <param name="defaultValue">Valor por defecto</param>
        /// <returns></returns>
        string GetString(string key, string defaultValue);

        /// <summary>
        /// Recupera la cadena recurso del tooltip correspondiente a la llave.
        /// </summary>
        /// <param name="key">Nombre del recurso</param>
        /// <returns></returns>
        string GetToolTip(string key);

        /// <summary>
        /// Recupera la cadena recurso del tooltip correspondiente a la llave.
        /// </summary>
        /// <param name="key">Nombre del recurso</param>
        /// <param name="defaultValue">Valor por defecto</param>
        /// <returns></returns>
        string GetToolTip(string key, string defaultValue);

        /// <summary>
        /// Returns whether the key was found, with text and tooltip given back in one call.
        /// </summary>
        bool GetStringAndTooltip(string key, out string text, out string tooltip);

        ICollection GetAvailableLanguages();

        ///<summary>
        /// Establece el lenguaje actual, según el código ISO 639-1
        /// </summary>
        string CurrentCulture { get; set; }

        /// <summary>
        /// Actualiza los recursos de la aplicación
        /// </summary>
        void Refresh();

        /// <summary>
        /// Actualiza los recursos de la aplicación en el lenguaje indicado
        /// </summary>
        void Refresh(string culture);

        /// <summary>
        /// createIfNotExists controls whether a missing key is added or left out.
        /// </summary>
        string CreateLanguageResource(string key, string language, string value, bool createIfNotExists);

        CultureInfo Culture { get; }
    }
}
