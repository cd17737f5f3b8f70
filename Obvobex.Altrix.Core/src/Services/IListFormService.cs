/*
 * Registers list-form types by name and opens list forms by name, by table (given as an id, a name
 * or a Tabla) or by query id. Every open call returns an IListForm.
 */
using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Core.Services
{

    public interface IListFormService
    {
        /// <summary>
        /// Associates a name with a Type, not with an instance.
        /// </summary>
        void Register(string name, System.Type listFormType);

        Obvobex.Altrix.Model.IListForm GetByName(string name);

        /// <summary>
        /// The params args overloads accept any number of untyped arguments, so a wrong count or
        /// type of argument is not caught at compile time.
        /// </summary>
        Obvobex.Altrix.Model.IListForm GetByName(string name, params object[] args);

        Obvobex.Altrix.Model.IListForm Execute(Obvobex.Altrix.Model.IListForm listForm);

        Obvobex.Altrix.Model.IListForm Execute(string name);

        Obvobex.Altrix.Model.IListForm Execute(string name, params object[] args);

        Obvobex.Altrix.Model.IListForm ExecuteByTable(int idTabla);

        Obvobex.Altrix.Model.IListForm ExecuteByTable(string tabla);

        Obvobex.Altrix.Model.IListForm ExecuteByTable(string tabla, string filter);

        Obvobex.Altrix.Model.IListForm ExecuteByTable(string tabla, string filter, string fields);

        /// <summary>
        /// The default of onlyBranches is compiled into each call site, so changing it here
        /// requires callers to be rebuilt. A call that passes tabla, filter, fields and a bool
        /// binds to this overload, while one with a string fourth argument binds to the orderBy
        /// overload.
        /// </summary>
        Obvobex.Altrix.Model.IListForm ExecuteByTable(string tabla, string filter, string fields, bool showCheckBox, bool onlyBranches = false);

        Obvobex.Altrix.Model.IListForm ExecuteByTable(string tabla, string filter, string fields, string orderBy);

        Obvobex.Altrix.Model.IListForm ExecuteByTable(string tabla, string filter, string fields, string orderBy, bool showCheckBox, bool onlyBranches = false);

        /// <summary>
        /// These Tabla overloads mirror the string-named ones for callers that already hold the
        /// model object.
        /// </summary>
        Obvobex.Altrix.Model.IListForm ExecuteByTable(Obvobex.Altrix.Model.Tabla tabla);

        Obvobex.Altrix.Model.IListForm ExecuteByTable(Obvobex.Altrix.Model.Tabla tabla, string filter);

        Obvobex.Altrix.Model.IListForm ExecuteByTable(Obvobex.Altrix.Model.Tabla tabla, string filter, string fields);

        Obvobex.Altrix.Model.IListForm ExecuteByTable(Obvobex.Altrix.Model.Tabla tabla, string filter, string fields, bool showCheckBox, bool onlyBranches = false);

        Obvobex.Altrix.Model.IListForm ExecuteByTable(Obvobex.Altrix.Model.Tabla tabla, string filter, string fields, string orderBy);

        Obvobex.Altrix.Model.IListForm ExecuteByTable(Obvobex.Altrix.Model.Tabla tabla, string filter, string fields, string orderBy, bool showCheckBox, bool onlyBranches = false);

        /// <summary>
        /// Takes an int query id and a title, with optional filter and fields strings in the longer
        /// overloads.
        /// </summary>
        Obvobex.Altrix.Model.IListForm ExecuteQuery(int idConsulta, string title);

        Obvobex.Altrix.Model.IListForm ExecuteQuery(int idConsulta, string title, string filter);

        Obvobex.Altrix.Model.IListForm ExecuteQuery(int idConsulta, string title, string filter, string fields);



    }
}
