using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// Contrato que deben cumplir los controles que pueden ser usados por el enlazador
    /// </summary>
    public interface IFieldBinding
    {
        /// <summary>
        /// Nombre del campo del origen de datos que se enlaza
        /// </summary>
        string FieldName { get; set; }

        /// <summary>
        /// Origen de datos del enlace
        /// </summary>
        BindingSource BindingSource { get; set; }

        /// <summary>
        /// Editability rule applied by the binder, alongside Enabled and ReadOnly.
        /// </summary>
        FieldState State { get; set; }

        /// <summary>
        /// Valor del campo
        /// </summary>
        object Value { get; set; }

        /// <summary>
        /// Propiedad mediante la que se activa o desactiva el control
        /// </summary>
        bool Enabled { get; set; }

        bool ReadOnly { get; set; }

        /// <summary>
        /// When true, the binder leaves this control out of automatic binding.
        /// </summary>
        bool DisableAutoBind { get; set; }
    }
}
