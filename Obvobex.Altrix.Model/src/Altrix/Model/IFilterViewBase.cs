using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Contract for a filter view: FilterItems maps a field name to its item, and Filter returns
    /// the resulting condition text, with FriendlyFilterText as its readable form.
    /// </summary>
    public interface IFilterViewBase
    {
        /// <summary>
        /// Field list for the filter, held as one string.
        /// </summary>
        string Fields{ get; set; }
        string Filter { get; }
        string FriendlyFilterText { get; }
        Dictionary<string, IFilterItem> FilterItems { get; }

        /// <summary>
        /// Función que coloca los valores de un campo indicado en el parámetro fieldName
        /// </summary>
        /// <param name="fieldName">Nombre del campo </param>
        /// <param name="start">Valor inicial en el caso de los campos tipo datetima y numerico, valor unico en el caso de campos alfanumericos</param>
        /// <param name="end">Valor final en el caso de los campos tipo datetima y numerico, no se usa en el caso de campos alfanumericos</param>
        void SetFilterFieldValues(string fieldName, object start, object end);
    }
}
