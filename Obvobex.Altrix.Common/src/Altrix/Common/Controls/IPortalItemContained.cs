using System;
using System.Windows.Forms;


namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// Interfaz que expone las propiedades necesarias para
    /// interactuar con el componente de Portal
    /// </summary>
    public interface IPortalItemContained
    {
        /// <summary>
        /// Evento lanzado cuando cambia la descripción asociada a la opción
        /// </summary>
        event EventHandler TitleTooltipChanged;

        /// <summary>
        /// Descripción asociada a la opción
        /// </summary>
        string TitleTooltip { get;}
    }
}
