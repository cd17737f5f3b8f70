/*
 * Holds the catalogue of form kinds that users can base their own designs on, keyed by an integer
 * id with a description and a view type for each id. The constructor seeds ids 0 to 7, and AddForm
 * writes to both dictionaries together so each id is present in both or in neither.
 */
using System;
using System.Collections.Generic;

using Obvobex.Altrix.Common.Lite.Controls;
using Obvobex.Altrix.Common.Lite.Controls.Wizard;

namespace Obvobex.Altrix.Common.Lite.Services
{
    /// <summary>
    /// Esta clase permite registrar los formularios para que los usuarios puedan crear su propio diseño en función de la entidad.
    /// </summary>
    internal class FormsDesignerService: IFormsDesignerService
    {
        /// <summary>
        /// Shares its key set with types; FormsID exposes these keys.
        /// </summary>
        private Dictionary<int, string> descriptions;
        private Dictionary<int, Type> types;

        public FormsDesignerService()
        {
            descriptions = new Dictionary<int, string>(10);
            types = new Dictionary<int, Type>(10);

            AddForm(0, "Formulario en blanco", typeof(EntityView));
            AddForm(1, "Formulario tipo Ficha", typeof(EntityView));
            AddForm(2, "Formulario tipo Lista", typeof(EntityView));
            AddForm(3, "Formulario tipo Mixto Ficha y Lista", typeof(EntityView));
            AddForm(4, "Vista Calendario", typeof(EntityScheduleView));
            AddForm(5, "Asistente", typeof(WizardSheet));
            AddForm(6, "Externo", typeof(EntityView));
            AddForm(7, "Query", typeof(QueryView));
        }

        /// <summary>
        /// The dictionaries themselves are returned, so changes made through them are seen by the
        /// service and skip the duplicate check in AddForm.
        /// </summary>
        public Dictionary<int, string> FormsDescription
        {
            get { return descriptions; }
        }

        public Dictionary<int, Type> FormsType
        {
            get { return types; }
        }

        public void AddForm(int id, string description, Type type)
        {
            // A duplicate id throws before either dictionary changes, which keeps the two aligned;
            // for example, AddForm(5, ...) after construction throws because 5 already holds the
            // wizard entry.
            if (descriptions.ContainsKey(id)) throw new Exception("El servicio ya existe");
            descriptions.Add(id, description);
            types.Add(id, type);
        }

        #region IFormsDesignerService Members

        public ICollection<int> FormsID
        {
            // A live view of the keys, so ids added later through AddForm appear in it.
            get { return descriptions.Keys; }
        }

        #endregion
    }
}
