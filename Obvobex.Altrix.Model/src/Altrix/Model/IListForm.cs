using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Interface para los formularios de lista.
    /// </summary>
    public interface IListForm
    {
        #region Propiedades
        /// <summary>
        /// Campos a mostrar en la lista
        /// </summary>
        string[] Fields
        {
            // Names of the members shown as list columns, taken from the items in DataSource.
            get;
            set;
        }
        /// <summary>
        /// Origen de datos
        /// </summary>
        object DataSource
        {
            get;
            set;
        }
        /// <summary>
        /// Retorna la lista de objetos seleccionados
        /// </summary>
        IList SelectedList
        {
            // Read-only: filled by the user's choice in the form.
            get;
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Obtiene la lista de objetos seleccionados
        /// </summary>
        /// <typeparam name="T">Tipo del objeto en cuestión</typeparam>
        /// <returns>Lista de objetos</returns>
        List<T> GetSelectedList<T>();
        /// <summary>
        /// Obtiene el objeto seleccionado
        /// </summary>
        /// <returns>Objeto seleccionado</returns>
        object GetSelectedObject();
        /// <summary>
        /// Muestra el formulario
        /// </summary>
        /// <returns>True si la acción finalizó correctamente</returns>
        bool ShowForm();
        
        /// <summary>
        /// Typed read of a named cell of the selected row.
        /// </summary>
        T Get<T>(string cellName);
        /// <summary>
        /// Same read returning the cell's value as text.
        /// </summary>
        string Get(string cellName);
        #endregion
    }
}
