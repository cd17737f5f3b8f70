/*
 * Creates and shows modal selection forms from three sources: list forms registered by name,
 * repository tables and stored queries. Each path builds an IListForm and hands it to Execute,
 * which shows it as a dialog and returns it only when the user confirms with OK, and null
 * otherwise. Table lookups take their data from the entity service that BusinessServiceLocator
 * resolves, and three hierarchical entities are shown as trees instead of flat lists. The
 * ExecuteByTable overloads fill in defaults and all end in the Tabla overload that takes every
 * argument.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using Obvobex.Altrix.Common.Lite.UI.Views;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Common.Lite.Services
{
    /// <summary>
    /// Servicio para la administración de formularios [IListForm]
    /// </summary>
    public class ListFormService : IListFormService
    {
        /// <summary>
        /// Registry from name to form type; the Lists property creates it on first use.
        /// </summary>
        private Dictionary<string, Type> lists;

        /// <summary>
        /// Registra un formulario en el servicio
        /// </summary>
        /// <param name="name">Nombre con el que debe buscarse en el servicio</param>
        /// <param name="listFormType">Formulario que debe registrarse</param>
        public void Register(string name, Type listFormType)
        {
            // Registering a name that already exists replaces the earlier type instead of
            // throwing.
            if (Lists.ContainsKey(name)) Lists.Remove(name);
            Lists.Add(name, listFormType);
        }

        /// <summary>
        /// Recupera el formulario registrado con el nombre dado.
        /// </summary>
        /// <param name="name">Nombre del formulario.</param>
        /// <returns>Formulario registrado con el nombre dado.</returns>
        public IListForm GetByName(string name)
        {
            // Passing null as the params argument makes args itself null, which selects the
            // parameterless constructor below.
            return GetByName(name, null);
        }

        /// <summary>
        /// Recupera el formulario registrado con el nombre dado.
        /// </summary>
        /// <param name="name">Nombre del formulario.</param>
        /// <param name="args">Parámetros para la activación del formulario.</param>
        /// <returns>Formulario registrado con el nombre dado.</returns>
        public IListForm GetByName(string name, params object[] args)
        {
            IListForm listForm = null;
            Type type = null;
            // An unknown name leaves type null, so the method returns null; a null name makes the
            // dictionary lookup throw ArgumentNullException.
            Lists.TryGetValue(name, out type);
            // A created type that does not implement IListForm also gives null through the as
            // cast.
            if (type != null)
                if (args == null) listForm = Activator.CreateInstance(type) as IListForm;
                else listForm = Activator.CreateInstance(type, args) as IListForm;
            return listForm;
        }
        
        /// <summary>
        /// Ejecuta el formulario como Modal.
        /// </summary>
        /// <param name="listForm">Formulario.</param>
        /// <returns>Formulario con el resultado de la ejecución.</returns>
        public IListForm Execute(IListForm listForm)
        {
            // The form is cast to Form, so every IListForm passed here must derive from Form; a
            // null form and any dialog result other than OK both give null.
            if (listForm != null)
                if (((Form)listForm).ShowDialog() == DialogResult.OK)
                    return listForm;
            return null;
        }

        public IListForm Execute(string name)
        {
            return Execute(name, null);
        }

        public IListForm Execute(string name, params object[] args)
        {
            return Execute(GetByName(name, args));
        }

        public Dictionary<string, Type> Lists
        {
            get {
                // Setting Lists to null is allowed, and the next read then starts a new empty
                // registry.
                if (lists == null) lists = new Dictionary<string, Type>();
                return lists;
            }
            set { lists = value; }
        }

        public IListForm ExecuteByTable(int idTabla)
        {
            // The numeric id is resolved to a Tabla first, and the call then follows the Tabla
            // overloads.
            return ExecuteByTable(AltrixApp.Repository.Tables.ItemById(idTabla));
        }

        public IListForm ExecuteByTable(string tabla)
        {
            return ExecuteByTable(tabla, null);
        }

        public IListForm ExecuteByTable(string tabla, string filter)
        {
            return ExecuteByTable(tabla, filter, null);        
        }

        public IListForm ExecuteByTable(string tabla, string filter, string fields)
        {
            return ExecuteByTable(tabla, filter, fields, null, false);
        }

        public IListForm ExecuteByTable(string tabla, string filter, string fields, string orderBy)
        {
            return ExecuteByTable(tabla, filter, fields, orderBy, false);
        }

        public IListForm ExecuteByTable(string tabla, string filter, string fields, bool showCheckBox, bool onlyBranches = false)
        {
            return ExecuteByTable(tabla, filter, fields, null, showCheckBox, onlyBranches);
        }

        public IListForm ExecuteByTable(string tabla, string filter, string fields, string orderBy, bool showCheckBox, bool onlyBranches = false)
        {
            // An unknown table name reaches the final overload as a null Tabla, so nothing is
            // shown and null is returned.
            return ExecuteByTable(AltrixApp.Repository.Tables[tabla], filter, fields, orderBy, showCheckBox, onlyBranches);
        }

        public IListForm ExecuteByTable(Tabla tabla)
        {
            return ExecuteByTable(tabla, null);
        }

        public IListForm ExecuteByTable(Tabla tabla, string filter)
        {
            return ExecuteByTable(tabla, filter, null);
        }

        public IListForm ExecuteByTable(Tabla tabla, string filter, string fields)
        {
            return ExecuteByTable(tabla, filter, fields, null, false);
        }

        public IListForm ExecuteByTable(Tabla tabla, string filter, string fields, string orderBy)
        {
            return ExecuteByTable(tabla, filter, fields, orderBy, false);
        }

        public IListForm ExecuteByTable(Tabla tabla, string filter, string fields, bool showCheckBox, bool onlyBranches = false)
        {
            return ExecuteByTable(tabla, filter, fields, null, showCheckBox, onlyBranches);
        }

        public IListForm ExecuteByTable(Tabla tabla, string filter, string fields, string orderBy, bool showCheckBox, bool onlyBranches = false)
        {
            IListForm listForm = null;
            if (tabla != null)
            {
                // Rows are identified by the first field of the primary key index; with a
                // composite key only that field is used.
                String pKName = tabla.GetPrimaryKey().LineaIndiceCollection[0].Campo;
                String fieldNames = fields;
                // The field list falls back from the caller's fields to the table's default list,
                // then to all field names joined with ';'. The key is completed only in these
                // fallback cases: a default list "Codigo;Nombre" with key "Id" becomes
                // "Codigo;Nombre;Id", while " Id;Nombre" is left as it is because entries are
                // trimmed before comparing.
                if (String.IsNullOrEmpty(fieldNames))
                {
                    fieldNames = tabla.ListaCamposPorDefecto;
                    if (String.IsNullOrEmpty(fieldNames)) fieldNames = String.Join(";", tabla.GetFieldNames(true));
                    // The key field is appended so the chosen row can be identified; only a whole
                    // field name in the list counts as present.
                    if (!Array.Exists(fieldNames.Split(';'), f => f.Trim() == pKName)) fieldNames += ";" + pKName;
                }
                IEntityServiceModel service = BusinessServiceLocator.GetService(tabla.Tabla);
                // When no service resolves, no form is built and Execute(null) returns null.
                if (service != null)
                {
                    // Tree entities ignore filter, orderBy and the computed field list, using the
                    // caller's fields or a fixed display field; onlyBranches only affects
                    // OrganizacionArticulo.
                    switch (tabla.Tabla)
                    {
                        case "Activo":
                            // The casts require the locator to return these concrete service types
                            // for these entity names, otherwise InvalidCastException is thrown.
                            listForm = new TreeForm("Árbol de Activos", ((ActivoService)service).GetHierarchy(), fields ?? "Activo", showCheckBox);
                            break;
                        case "OrganizacionActivo":
                            listForm = new TreeForm("Árbol de Mantenimiento", ((OrganizacionActivoService)service).GetHierarchy(), fields ?? "Nombre", showCheckBox);
                            break;
                        case "OrganizacionArticulo":
                            listForm = new TreeForm("Clasificación de artículos", ((OrganizacionArticuloService)service).GetHierarchy(onlyBranches), fields ?? "Nombre", showCheckBox);
                            break;
                        default:
                            // A non-empty filter goes through Search together with orderBy;
                            // without a filter Get returns all rows and orderBy is not used.
                            listForm = new ListForm(tabla.Tabla, !String.IsNullOrEmpty(filter) ? service.Search(filter, orderBy) : service.Get(), fieldNames, true);
                            break;
                    }
                }
            }
            return Execute(listForm);
        }

        public IListForm ExecuteQuery(int idConsulta, string title)
        {
            return ExecuteQuery(idConsulta, title, null);
        }

        public IListForm ExecuteQuery(int idConsulta, string title, string filter)
        {
            return ExecuteQuery(idConsulta, title, filter, null);
        }

        public IListForm ExecuteQuery(int idConsulta, string title, string filter, string fields)
        {
            // The query is looked up only to confirm that it exists; an unknown id returns null
            // without showing a form.
            Consulta c = ConsultaService.Instance.GetByIdConsulta(idConsulta);
            if (c == null) return null;
            // The fields are passed as given, possibly null, with no key-field completion as there
            // is for tables.
            IListForm listForm = new ListForm(title, ConsultaService.Instance.Execute(idConsulta, filter), fields, true);
            return Execute(listForm);
        }
    }
}
