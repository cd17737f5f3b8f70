using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// Access levels a field can receive, from full editing to fully hidden.
    /// </summary>
    public enum FieldBindingSecurity
    {
        FullEditor,
        ReadOnly,
        NonReadable,
        Hidden
    }

    /// <summary>
    /// Contrato que deben cumplir los controles que pueden ser usados por el enlazador con seguridad
    /// </summary>
    public interface IFieldBindingSecurity
    {
        /// <summary>
        /// Nombre de la columna a la que está enlazado
        /// </summary>
        string FieldName { get; }

        /// <summary>
        /// Indica el nivel de seguridad del campo actual
        /// </summary>
        FieldBindingSecurity Security { get; set; }

        /// <summary>
        /// Indica si el control de seguridad será el responsables de aplicarla o de serán las consultas quién lo esté haciendo
        /// </summary>
        bool ApplySecurity { get; set; }

        /// <summary>
        /// Indica si queremos que el componente se encargue de ocultar el campo en función de los permisos recibidos.
        /// </summary>
        bool VisibleAuthorization { get; set; }

    }
}
