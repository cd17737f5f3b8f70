using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Interface para los formularios de lista con dos columnas (izquierda/derecha) 
    /// seleccionables
    /// </summary>
    public interface ILinkedListsForm
    {
        #region Propiedades
        /// <summary>
        /// Título de la columna izquierda
        /// </summary>
        string LeftTitle
        {
            // Both titles label the two side-by-side columns; each side has its own fields, source
            // and selection.
            get;
            set;
        }
        /// <summary>
        /// Título de la columna derecha
        /// </summary>
        string RightTitle
        {
            get;
            set;
        }
        /// <summary>
        /// Campos a mostrar en la columna izquierda
        /// </summary>
        string[] LeftFields
        {
            // Names of the members shown in the left column, taken from the items in
            // LeftDataSource.
            get;
            set;
        }
        /// <summary>
        /// Campos a mostrar en la columna derecha
        /// </summary>
        string[] RightFields
        {
            get;
            set;
        }
        /// <summary>
        /// Origen de datos para la lista izquierda
        /// </summary>
        object LeftDataSource
        {
            // Typed as object so any bindable list can be supplied; the items must expose the
            // names in LeftFields.
            get;
            set;
        }
        /// <summary>
        /// Origen de datos para la lista derecha
        /// </summary>
        object RightDataSource
        {
            get;
            set;
        }
        /// <summary>
        /// Lista de objetos seleccionados en la izquierda
        /// </summary>
        IList LeftSelectedList
        {
            // Read-only: the selection comes from the user and cannot be assigned through this
            // contract.
            get;
        }
        /// <summary>
        /// Lista de objetos seleccionados en la derecha
        /// </summary>
        IList RightSelectedList
        {
            // Read-only for the same reason; the right selection is kept apart from the left one.
            get;
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Obtiene la lista de objetos seleccionados en la izquierda
        /// </summary>
        /// <typeparam name="T">Tipo del objeto en cuestión</typeparam>
        /// <returns>Lista de objetos</returns>
        List<T> GetLeftSelectedList<T>();
        /// <summary>
        /// Obtiene la lista de objetos seleccionados en la derecha
        /// </summary>
        /// <typeparam name="T">Tipo del objeto en cuestión</typeparam>
        /// <returns>Lista de objetos</returns>
        List<T> GetRightSelectedList<T>();
        #endregion
    }
}
