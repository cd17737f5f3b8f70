using System;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Services
{
    /// <summary>
    /// Contrato que debe implementar cualquier servicio encargado de controlar el tratamiento de errores
    /// </summary>
    public interface IMessageBoxService
    {
        /// <summary>
        /// Returns the button the user pressed.
        /// </summary>
        DialogResult Show(string text);
        DialogResult Show(string text, string caption);
        DialogResult Show(string text, string caption, MessageBoxButtons buttons);
        DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon);

        /// <summary>
        /// Muestra el mensaje de error indicado bien de un objeto Exception o bien de una cadena
        /// </summary>
        /// <param name="ex">Mensaje de error</param>
        /// <returns>Resultado de la acción del usuario: OK</returns>
        DialogResult Show(Exception ex);

        /// <summary>
        /// Muestra el mensaje de error indicado bien de un objeto Exception o bien de una cadena
        /// </summary>
        /// <param name="ex">Mensaje de error</param>
        /// <param name="text">Título de la ventana</param>
        /// <returns>Resultado de la acción del usuario: OK</returns>
        DialogResult Show(Exception ex, string text);

        /// <summary>
        /// Muestra el mensaje de error indicado bien de un objeto Exception o bien de una cadena
        /// </summary>
        /// <param name="ex">Mensaje de error</param>
        /// <param name="text">Título de la ventana</param>
        /// <returns>Resultado de la acción del usuario: OK</returns>
        DialogResult Show(Exception ex, string text, string caption);

        /// <summary>
        /// Muestra la interrogación indicada
        /// </summary>
        /// <param name="text">Título de la ventana</param>
        /// <param name="options">Opciones a mostrar</param>
        /// <param name="optionSelected">Opción seleccionada por el usuario</param>
        /// <returns>Resultado de la acción del usuario: OK</returns>
        DialogResult Show(string text, string caption, string options, ref int optionSelected);
    }
}
