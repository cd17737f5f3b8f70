/*
 * Opens list and tree pickers as modal dialogs and returns the form only when the user confirms
 * with OK. Pickers can be registered by name and built through Activator. They can also be built
 * from a repository table: tables named Activo, OrganizacionActivo and OrganizacionArticulo get a
 * TreeForm over their service's hierarchy, and every other table gets a ListForm over its business
 * service's rows. The ExecuteByTable overloads pass their arguments down to the Tabla overload
 * with six parameters, which builds the form and shows it through Execute. ExecuteQuery does the
 * same for a stored query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Common.UI.Views;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Common.Services
{
    public class ListFormService : IListFormService
    {
        /// <summary>
        /// Created on first access through Lists. A null assigned to the setter is therefore
        /// replaced by a new empty dictionary the next time Lists is read.
        /// </summary>
        private Dictionary<string, Type> lists;

        #region IListFormService Members

        /// <summary>
        /// Registering a name a second time replaces the earlier type instead of throwing.
        /// </summary>
        public void Register(string name, Type listFormType)
        {
            if (Lists.ContainsKey(name))
                Lists.Remove(name);
            Lists.Add(name, listFormType);
        }

        public IListForm GetByName(string name)
        {
            return GetByName(name, null);
        }

        /// <summary>
        /// An unknown name gives null. A null args array uses the parameterless constructor;
        /// otherwise a constructor matching args is needed. A created object that is not an
        /// IListForm also gives null.
        /// </summary>
        public IListForm GetByName(string name, params object[] args)
        {
            IListForm list = null;
            Type listType = null;
            Lists.TryGetValue(name, out listType);
            if (listType != null)
            {
                if (args == null)
                    list = Activator.CreateInstance(listType) as IListForm;
                else
                    list = Activator.CreateInstance(listType, args) as IListForm;
            }
            return list;
        }

        /// <summary>
        /// The form is cast to System.Windows.Forms.Form, so a non-null listForm must be a Form. A
        /// null form, or any result other than OK, returns null. Only a TreeForm is disposed on
        /// that path.
        /// </summary>
        public IListForm Execute(IListForm listForm)
        {
            if (listForm != null && ((System.Windows.Forms.Form)listForm).ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                return listForm;
            }
            else
            {
                if (listForm is TreeForm)
                    (listForm as TreeForm).Dispose();
                return null;
            };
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
            get
            {
                if (lists == null)
                    lists = new Dictionary<string, Type>();
                return lists;
            }
            set
            {
                lists = value;
            }
        }

        public IListForm ExecuteByTable(int idTabla)
        {
            // Looks the table up by numeric id and goes on through the Tabla overloads with no
            // filter, fields or order.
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
            return ExecuteByTable(tabla, filter, fields, null);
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
            // Looks the table up by name with the repository indexer before passing every argument
            // on.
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
            return ExecuteByTable(tabla, filter, fields, null);
        }

        public IListForm ExecuteByTable(Tabla tabla, string filter, string fields, string orderBy)
        {
            return ExecuteByTable(tabla, filter, fields, orderBy, false);
        }

        public IListForm ExecuteByTable(Tabla tabla, string filter, string fields, bool showCheckBox, bool onlyBranches = false)
        {
            return ExecuteByTable(tabla, filter, fields, null, showCheckBox, onlyBranches);
        }

        /// <summary>
        /// The table's row source comes from the business service registered under its name. A null
        /// table, or a table with no service, leaves listForm null, so Execute returns null without
        /// showing anything.
        /// </summary>
        public IListForm ExecuteByTable(Tabla tabla, string filter, string fields, string orderBy, bool showCheckBox, bool onlyBranches = false)
        {
            IListForm listForm = null;
            if (tabla != null)
            {
                // The first column of the primary key is treated as the key field.
                string fieldData = tabla.GetPrimaryKey().LineaIndiceCollection[0].Campo;
                string fieldsList = fields;

                // Field lists the caller supplies are used exactly as given. Only the default list
                // gets the key added. For example, defaults "Codigo;Nombre" with key "Id" become
                // "Codigo;Nombre;Id", while "Codigo; Id" stays as it is because each name is
                // trimmed before the comparison.
                if (string.IsNullOrEmpty(fieldsList))
                {
                    fieldsList = tabla.ListaCamposPorDefecto;
                    if (string.IsNullOrEmpty(fieldsList))
                        fieldsList = string.Join(";", tabla.GetFieldNames(true));
                    // The key is appended unless it already appears as one of the ';'-separated
                    // field names.
                    if (!fieldsList.Split(';').Any(f => f.Trim() == fieldData))
                        fieldsList = fieldsList + ";" + fieldData;
                }

                var service = BusinessServiceLocator.GetService(tabla.Tabla);

                // The tree cases use the raw fields argument, or a fixed column name when it is
                // null. They ignore filter and orderBy. Only OrganizacionArticulo uses
                // onlyBranches.
                if (service != null)
                    switch (tabla.Tabla)
                    {
                        case "Activo":
                            listForm = new TreeForm("Árbol de Activos", (service as ActivoService).GetHierarchy(), fields ?? "Activo", showCheckBox);
                            break;
                        case "OrganizacionActivo":
                            listForm = new TreeForm("Árbol de Mantenimiento", (service as OrganizacionActivoService).GetHierarchy(), fields ?? "Nombre", showCheckBox);
                            break;
                        case "OrganizacionArticulo":
                            listForm = new TreeForm("Clasificación de artículos", (service as OrganizacionArticuloService).GetHierarchy(onlyBranches), fields ?? "Nombre", showCheckBox);
                            break;
                        default:
                            // A non-empty filter goes to Search together with orderBy. With no
                            // filter, Get is used and orderBy has no effect.
                            listForm = new ListForm(tabla.Tabla, !string.IsNullOrEmpty(filter) ? service.Search(filter, orderBy) : service.Get(), fieldsList, true);
                            break;
                    }
            }

            listForm = Execute(listForm);

            // On cancel, or when nothing was built, two full collections run so the discarded form
            // and its data can be reclaimed.
            if (listForm == null)
            {
                GC.Collect();
                GC.Collect();
            }
            return listForm;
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
            // The query is fetched first only to check that it exists. An unknown id returns null
            // before any dialog opens.
            Consulta consulta = ConsultaService.Instance.GetByIdConsulta(idConsulta);
            if (consulta == null)
                return null;

            // Fields are passed unchanged here and may be null; the key column is never added as
            // it is for tables.
            IListForm listForm = new ListForm(title, ConsultaService.Instance.Execute(idConsulta, filter), fields, true);
            return Execute(listForm);

        }
        #endregion
    }
}
