/*
 * Keeps a registry of form kinds, each under an integer id, with a display description and the
 * view type that shows it; the constructor seeds ids 0 to 7, and several of them share EntityView.
 * AddForm writes both dictionaries under the same id, which keeps their keys in step. FormsID
 * reads the keys straight from the description dictionary. FormsDescription and FormsType hand out
 * the internal dictionaries themselves, so whatever a caller changes through them is seen by the
 * service.
 */
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Common.Controls.Wizard;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Services
{
    /// <summary>
    /// Servicio para gestornar los tipo de formularios a los que asociar diseños. Se pueden añadir más 
    /// </summary>
    internal class FormsDesignerService : IFormsDesignerService
    {
        private Dictionary<int, string> descriptions;
        private Dictionary<int, Type> types;

        #region IFormsDesignerService Members
        public FormsDesignerService()
        {
            // The capacity of 10 is only a starting size; AddForm can add more ids later.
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
            // The duplicate check runs before either Add, so a repeated id throws and leaves both
            // dictionaries as they were.
            if (descriptions.ContainsKey(id))
                throw new Exception("El servicio ya existe");

            descriptions.Add(id, description);
            types.Add(id, type);
        }

        public ICollection<int> FormsID
        {
            get { return descriptions.Keys; }
        }
        #endregion
    }
}
