/*
 * Implements the application service that opens forms, views, reports, report groups and mail
 * dialogs for the shell. Forms are found through a static list of form entries that is loaded on
 * demand or in the background by Initialize. Each entry's Tag caches the resolved control Type, so
 * later opens skip reflection until UnloadForm or LoadFormsList clears it. Most public overloads
 * first turn an options string into CommandParameters and then delegate to one full overload.
 * Reports flow through a chain: look up the report, merge per-group configuration, run the
 * filtered query, then preview, export or print.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Common.Utilities;
using Obvobex.Altrix.Common.UI.Views;
using Obvobex.Altrix.Common.Commands;
using System.Net.Mail;
using Obvobex.Altrix.Common.Properties;
using System.IO;
using Obvobex.Altrix.Common.Core.Utilities;
using Obvobex.Altrix.Common.Controls.Wizard;
 
namespace Obvobex.Altrix.Common
{
    /// <summary>
    /// Implementa los métodos de la interfaz <see cref="IAppService"/>.
    /// </summary>
    public sealed class AppWorkItem:IAppService,IInitializeService
    {
        #region Métodos y propiedades privadas

        /// <summary>
        /// Fetched from the service registry on every access and never cached. GetFormControl, the
        /// report overloads and ShowReportGroup all use it for read checks.
        /// </summary>
        private IAuthorizationService AuthorizationService
        {
            get { return AltrixApp.Services.Get<IAuthorizationService>(); }
        }
        
        /// <summary>
        /// Shared by every instance, because it is static. It is null until the first FormsList
        /// read or the background load queued by Initialize. Each entry's Tag holds the control
        /// Type resolved for it by GetFormControl.
        /// </summary>
        static VList<FormsView> formsList = null;
        
        /// <summary>
        /// Carga en memoria la lista de entradas de menú asociadas con formularios.
        /// </summary>
        public static void LoadFormsList()
        {
            // Liberar los recursos del listado anterior (si existe). El item de menú asociado a la entrada de menú en el listado anterior quedará sin Tag.
            if (formsList != null) formsList.Dispose();
            // Obtener el nuevo listado
            formsList = new FormsViewService().GetAll();
        }

        /// <summary>
        /// Obtiene la entrada de menú asociada con el ítem de menú especificado,
        /// cargándola desde origen de datos si no está disponible en el listado en memoria.
        /// </summary>
        public static VList<FormsView> FormsList
        {
            // Loads lazily, so the first reader pays for the query when Initialize's background
            // load has not finished yet.
            get
            {
                // Cargar el listado de menú de formularios si todavía no se ha cargado
                if (formsList == null) LoadFormsList();
                // GetFormControl, ShowView and UnloadForm all read entries, and their cached Tag
                // types, through this same list instance.
                return formsList;
            }
        }

        /// <summary>
        /// Descarga un formulario vinculado a una entrada de menú, para que el origen de datos se consulte de nuevo.
        /// </summary>
        /// <param name="idForm">Identificador del formulario a descargar.</param>
        public static void UnloadForm(string idForm)
        {
            // Find returns null when no entry has that IdFormulario, and the method then does
            // nothing.
            FormsView form = FormsList.Find(FormsViewColumn.IdFormulario, idForm);
            // Dropping the cached Type makes the next GetFormControl resolve it again through
            // GetFormType. That reloads the assembly bytes from CodePath when the file exists
            // there.
            if (form != null) form.Tag = null;
        }
        
        #endregion

        #region IAppService implementation

        /// <summary>
        /// Muestra el formulario especificado utilizando los parámetros indicados en el origen de datos <code>Formularios</code>.
        /// </summary>
        /// <param name="formId">Valor de la clave del formulario </param>
        /// <param name="options">Opciones de visualización, compatibles con la función <see cref="Commands.ProcessCommandParameters.Process(string)"/></param>
        public void ShowForm(string formId, string options)
        {
            // The options string becomes CommandParameters here, so this overload behaves exactly
            // like the parameterised one.
            ShowForm(formId, ProcessCommandParameters.Process(options));
        }
        
        /// <summary>
        /// Muestra el formulario especificado utilizando los parámetros indicados en el origen de datos,
        /// y utilizando la última instancia creada si se ha especificado el parámetro "reuse".
        /// </summary>
		/// <param name="formId">Valor de la clave del formulario </param>
        /// <param name="parameters">Parámetros que controlan la visualización del formulario.</param>
        public void ShowForm(string formId, CommandParameters parameters)
        {
            // This stays null unless a reusable document is found, and a null value then forces a
            // new control to be built.
            Control chlView = null;

            // The per-call "reuse" key overrides the instance default. For example, with
            // DefaultReuseForm false and options "reuse=true", an open document registered under
            // formId is brought back instead of a new instance being created.
            bool reuse = DefaultReuseForm;
            if (parameters != null && parameters.ContainsKey("reuse")) reuse = parameters.GetBoolValue("reuse");

            // Intentar reutilizar el document existente si se ha especificado "reuse"
            if (reuse) chlView = AltrixUI.Shell.Documents.GetDocument(formId);
            // Si no hay que reutilizar o no existe el document crear un nuevo formulario
            if (chlView == null) chlView = GetFormControl(formId, parameters);

            // A reused document and a new control are shown the same way, with the control's Text
            // as the document caption.
            AltrixUI.Shell.Documents.Show(chlView, chlView.Text);
        }

        /// <summary>
        /// Muestra el formulario especificado como diálogo modal, utilizando los parámetros indicados en el origen de datos <code>Outlook.DbMenu</code>.
        /// </summary>
        /// <param name="formId">Valor de la clave del formulario </param>
        /// <param name="options">Opciones de visualización, compatibles con la función <see cref="Commands.ProcessCommandParameters.Process(string)"/></param>
        public DialogResult ShowDialogForm(string formId, string options)
        {
            // Parses the options string and keeps the default style rule of the CommandParameters
            // overload.
            return ShowDialogForm(formId, ProcessCommandParameters.Process(options));
        }

        /// <summary>
        /// Muestra el formulario especificado como diálogo modal, utilizando los parámetros indicados en el origen de datos <code>Outlook.DbMenu</code>.
        /// </summary>
        /// <param name="formId">Valor de la clave del formulario </param>
        /// <param name="options">Opciones de visualización, compatibles con la función <see cref="Commands.ProcessCommandParameters.Process(string)"/></param>
        /// <param name="dialogStyle"> Estilo con que se visualizará el diálogo.</param>
        public DialogResult ShowDialogForm(string formId, string options, ShowDialogStyle dialogStyle)
        {
            // Parses the options string but keeps the caller's explicit dialog style.
            return ShowDialogForm(formId, ProcessCommandParameters.Process(options), dialogStyle);
        }

        /// <summary>
        /// Muestra el formulario especificado como diálogo modal, utilizando los parámetros indicados en el origen de datos <code>Outlook.DbMenu</code>.
        /// </summary>
        /// <param name="formId">Valor de la clave del formulario </param>
        /// <param name="options">Opciones de visualización, compatibles con la función <see cref="Commands.ProcessCommandParameters.Process(string)"/></param>
        /// <param name="dialogStyle"> Estilo con que se visualizará el diálogo.</param>
        /// <param name="view"> Vista en la que se ha abierto el diálogo.</param>
        public DialogResult ShowDialogForm(string formId, string options, ShowDialogStyle dialogStyle, out Control view)
        {
            // Parses the options string and hands back the created view through the out parameter.
            return ShowDialogForm(formId, ProcessCommandParameters.Process(options), dialogStyle, out view);
        }
        
        /// <summary>
        /// Muestra el formulario especificado como diálogo modal, utilizando los parámetros indicados en el origen de datos <code>Outlook.DbMenu</code>.
        /// </summary>
        /// <param name="formId">Valor IdFormulario de la tabla Outlook.Formularios</param>
        /// <param name="parameters">Parámetros que controlan la visualización del diálogo, compatibles con los <see cref="Commands.CommandParameters">parámetros</see>
        /// aceptados por el método <see cref="DataEditForm"/>, en lugar del origen de datos.</param>
        public DialogResult ShowDialogForm(string formId, CommandParameters parameters)
        {
            // El estilo de visualización por defecto para EntityViews es InWizard
            ShowDialogStyle dialogStyle = ShowDialogStyle.InWizard;
            // Si el parámetro indica showmodal=true es posible que se esté mostrando un informe el cual podría fallar si se mira en Wizard
            if (parameters != null && !parameters.GetBoolValue("wizard")) dialogStyle = ShowDialogStyle.Standalone;

            // Null parameters keep InWizard. Otherwise the style is InWizard only when the
            // "wizard" value reads true, and any other value, including an absent key, gives
            // Standalone.
            return ShowDialogForm(formId, parameters, dialogStyle);
        }

        /// <summary>
        /// Muestra el formulario especificado como diálogo modal, utilizando los parámetros indicados en el origen de datos <code>Outlook.DbMenu</code>.
        /// </summary>
        /// <param name="formId">Valor IdFormulario de la tabla Outlook.Formularios</param>
        /// <param name="parameters">Parámetros que controlan la visualización del diálogo, compatibles con los <see cref="Commands.CommandParameters">parámetros</see>
        /// aceptados por el método <see cref="DataEditForm"/>, en lugar del origen de datos.</param>
        /// <param name="dialogStyle"> Estilo con que se visualizará el diálogo.</param>
        public DialogResult ShowDialogForm(string formId, CommandParameters parameters, ShowDialogStyle dialogStyle)
        {
            Control view = null;
            // The created view is not returned from this overload; only the dialog result is.
            return ShowDialogForm(formId, parameters, dialogStyle, out view);
        }

        /// <summary>
        /// Muestra el formulario especificado como diálogo modal, utilizando los parámetros indicados en el origen de datos <code>Outlook.DbMenu</code>.
        /// </summary>
        /// <param name="formId">Valor IdFormulario de la tabla Outlook.Formularios</param>
        /// <param name="parameters">Parámetros que controlan la visualización del diálogo, compatibles con los <see cref="Commands.CommandParameters">parámetros</see>
        /// aceptados por el método <see cref="DataEditForm"/>, en lugar del origen de datos.</param>
        /// <param name="dialogStyle"> Estilo con que se visualizará el diálogo.</param>
        /// <param name="view"> Vista en la que se ha abierto el diálogo.</param>
        public DialogResult ShowDialogForm(string formId, CommandParameters parameters, ShowDialogStyle dialogStyle, out Control view)
        {
            // Dialogs never reuse an open document. A new control is always built, whatever
            // "reuse" says.
            view = GetFormControl(formId, parameters);

            // The modal service blocks until the dialog closes, using the view's Text as the
            // title.
            DialogResult result = AltrixApp.Services.Get<IModalDialogService>().Show(view.Text, view, dialogStyle);

            // Para el estilo InWizard ya hay un botón finish que hace el Save, por lo que no hay porqué volver a hacerlo aquí
            if (dialogStyle == ShowDialogStyle.InWizard && result == DialogResult.OK && view is EntityView)
            {
                // No se hace el Save cuando es ReadOnly (por ej. vista de agenda)
                if (!((EntityView)view).ReadOnly) ((EntityView)view).Save();
            }

            // The result is returned whether or not a save ran.
            return result;
        }
       
        /// <summary>
        /// Devuelve el formulario especificado en el control pasado como parámetro.
        /// </summary>
        /// <param name="options">Parámetro que controlan la visualización del formulario.</param>
        /// <returns>La vista control con el formulario.</returns>
        public Control GetFormControl(string options)
        {
            // The form id comes from the "id" key. If it is absent, GetFormControl falls back to
            // the "type" key of the same parameters.
            CommandParameters parameters = CommandParameters.Create(options);
            string formId = parameters.GetParameter("id");
            return GetFormControl(formId, parameters);
        }

        /// <summary>
        /// Devuelve el formulario especificado en el control pasado como parámetro.
        /// </summary>
        /// <param name="formId"></param>
        /// <param name="parameters">Parámetro que controlan la visualización del formulario.</param>
        /// <returns>La vista control con el formulario.</returns>
        public Control GetFormControl(string formId, CommandParameters parameters)
        {
            // Resolution order is: the form entry by id, then its cached Tag Type, then the type
            // name from the entry or the "type" parameter.
            string typeName = null;
            FormsView form = null;
            EntityView view = null;
            Control chlView;
            Type type = null;

            // Buscar el formulario en el listado de formularios
            if (String.IsNullOrEmpty(formId))
            {
                // Si no se ha especificado el formId trabajar con el type
                parameters.TryGetValue("type", out typeName);
            }
            else
            {
                // This is a linear scan in list order; the first entry with a matching
                // IdFormulario wins, and any later duplicates are ignored.
                foreach (FormsView formView in FormsList)
                {
                    if (formView.IdFormulario == formId)
                    {
                        form = formView;
                        break;
                    }
                }
            }

            // When an entry is found, its TypeName replaces any "type" parameter. That parameter
            // is only read when formId is empty.
            if (form != null)
            {
                typeName = form.TypeName;
                type = form.Tag as Type;
            }

            // Si el tipo del formulario no estaba cargado en el tag, crearlo con reflection y guardarlo en el tag
            if (type == null)
            {
                // With neither a form entry nor a type name there is nothing to build, so the
                // method returns null.
                if (String.IsNullOrEmpty(typeName)) return null;

                // The resolved Type is cached on the form entry only. Controls built from a bare
                // "type" parameter are resolved again on every call.
                type = GetFormType(typeName);
                // GetFormType can return null, so an entry may cache null. The next call then sees
                // no cached type and resolves again.
                if (form != null) form.Tag = type;
            }

            // Crear una nueva instancia del formulario
            chlView = Activator.CreateInstance(type) as Control;

            // Only controls built from a form entry get an Id; controls built from a bare type
            // name keep their own.
            view = chlView as EntityView;
            if (view != null && form != null) view.Id = form.IdFormulario;
            // Parameters are parsed after the Id is assigned, so the view can rely on its Id while
            // parsing.
            if (chlView is IParameterizableView) (chlView as IParameterizableView).ParseParameters(parameters);
            // The read check on the view's Entity runs last, after the instance exists and has
            // parsed its parameters.
            if (view != null) AuthorizationService.CheckCanRead(view.Entity);
            // A control that is not a Control type comes back as null, because the creation uses a
            // safe cast.
            return chlView;
        }

        /// <summary>
        /// Resuelve el tipo con el nombre indicado.
        /// </summary>
        /// <param name="typeName">Nombre del tipo.</param>
        /// <returns>El tipo resuelto.</returns>
        public Type GetFormType(string typeName)
        {
            // The first comma-separated segment is used both as the DLL file name under CodePath
            // and as the type name. For example, "A.B.Edit, A.B" probes CodePath\A.B.Edit.dll and
            // then looks for type A.B.Edit inside it.
            Type type = null;
            // Only parameters[0] is read from this split in the file branch; the resolver branch
            // gets the whole, unsplit string.
            string[] parameters = typeName.Split(',');
            string assemblyName = parameters[0];

            // CodePath must be present in AltrixApp.Variables, because it is read by index.
            string assemblyFile = Path.Combine(AltrixApp.Variables["CodePath"], assemblyName + ".dll");
            if (File.Exists(assemblyFile))
            {
                // The assembly is loaded from a byte array, so the file is not held open. Each
                // call loads another copy rather than reusing an earlier load.
                Assembly assembly = Assembly.Load(File.ReadAllBytes(assemblyFile));
                // The lookup ignores case and returns null instead of throwing when the type is
                // missing.
                if (assembly != null) type = assembly.GetType(parameters[0], false, true);
            }
            else
            {
                // When no DLL with that name exists in CodePath, the registered ITypeResolver
                // resolves the full type name.
                type = AltrixApp.Services.Get<ITypeResolver>().Resolve(typeName);
            }

            // The result may be null, and GetFormControl caches it as is.
            return type;
        }

        /// <summary>
        /// Reuse is off until a caller sets DefaultReuseForm.
        /// </summary>
        bool defaultReuseForm = false;

        /// <summary>
        /// Establece o devuelve el valor por defecto para el paramétro "reuse".
        /// </summary>
        public bool DefaultReuseForm { get { return defaultReuseForm; } set { defaultReuseForm = value; } }

        /// <summary>
        /// Muestra el informe especificado
        /// </summary>
        /// <param name="reportId">Valor del identificador del informe.</param>
        public void ShowReport(int reportId)
        {
            // The cast to string picks the reportFilter overload over the one taking a data source
            // object.
            ShowReport(reportId, (string)null, null, null);
        }

        /// <summary>
        /// Muestra el informe especificado
        /// </summary>
        /// <param name="reportId"></param>
        /// <param name="parameters">Opciones de visualización, que pueden incluir los parámetros <code>preview</code>, <code>filter</code> y <code>canrefresh</code>.</param>
        public void ShowReport(int reportId, CommandParameters parameters)
        {
            // No extra filter is passed, so only a "filter" already in parameters applies.
            ShowReport(reportId, (string)null, parameters, null);
        }

        /// <summary>
        /// Muestra el informe especificado, añadiendo un filtro adicional a los parámetros del informe.
        /// </summary>
        /// <param name="reportId"> Valor del identificador del informe.</param>
        /// <param name="reportFilter">Filtro adicional para el informe.</param>
        /// <param name="parameters">Opciones de visualización, que pueden incluir los parámetros <code>preview</code>, <code>filter</code> y <code>canrefresh</code>.</param>
        /// <remarks>Ejemplo="01/01/2003" </remarks>
        public void ShowReport(int reportId, string reportFilter, CommandParameters parameters)
        {
            // Filter parameters are null here, so the query gets no typed filter items.
            ShowReport(reportId, reportFilter, parameters, null);
        }

        /// <summary>
        /// Muestra el informe especificado, añadiendo un filtro adicional a los parámetros del informe y un filtro por parámetro.
        /// </summary>
        /// <param name="reportId"> Valor del identificador del informe.</param>
        /// <param name="reportFilter">Filtro adicional para el informe.</param>
        /// <param name="parameters">Opciones de visualización, que pueden incluir los parámetros <code>preview</code>, <code>filter</code> y <code>canrefresh</code>.</param>
        public void ShowReport(int reportId, string reportFilter, CommandParameters parameters, Dictionary<string, IFilterItem> filterParameters)
        {
            // The extra filter is merged only when the caller did not already supply "filter", so
            // an explicit "filter" parameter wins. For example, reportFilter "X" with parameters
            // "filter=Y" keeps Y.
            if (reportFilter != null)
            {
                // A null parameters object is created here only so the filter has somewhere to go.
                // Otherwise null flows on to the next overload, which creates one itself.
                if (parameters == null) parameters = new CommandParameters();

                if (!parameters.ContainsKey("filter")) parameters.Add("filter", reportFilter);
            }

            // A missing report id yields null here, and the next overload only logs a warning in
            // that case.
            Informes inf = new InformesService().GetByIdReport(reportId);
            ShowReport(inf, parameters, filterParameters);
        }

        /// <summary>
        /// Muestra el informe especificado, recuperando previamente su origen de datos con el filtro especificado.
        /// </summary>
        /// <param name="reportId"></param>
        /// <param name="parameters">Opciones de visualización, que pueden incluir los parámetros <code>preview</code>, <code>filter</code> y <code>canrefresh</code>.</param>
        public void ShowReport(int reportId, object dataSource, CommandParameters parameters)
        {
            // A caller-supplied data source skips the query and configuration steps and goes
            // straight to display, with no filter items.
            Informes inf = new InformesService().GetByIdReport(reportId);
            ShowReport(inf, dataSource, parameters, null);
        }

        /// <summary>
        /// Muestra el informe especificado, añadiendo un filtro.
        /// </summary>
        /// <param name="informe"></param>
        /// <param name="parameters">Opciones de visualización, que pueden incluir los parámetros <code>preview</code>, <code>filter</code> y <code>canrefresh</code>.</param>
        public void ShowReport(Informes informe, CommandParameters parameters, Dictionary<string, IFilterItem> filterParameters)
        {
            // A null report is logged and ignored instead of throwing, unlike the display
            // overload, which returns silently.
            if (informe == null)
            {
                AltrixApp.Logger.Warn("ShowReport: Se ha pasado un Informe NULL");
                return;
            }

            // The read check runs before any data is fetched, so denied reports never hit the
            // database here.
            AuthorizationService.CheckCanRead((Int32)TipoObjetoSecurizable.Informe, informe.IdReport);

            // Reports default to refreshable unless the caller explicitly set "canrefresh".
            if (parameters == null) parameters = new CommandParameters();
            // Marcar como refrescable por defecto si no se indicó valor
            if (!parameters.ContainsKey("canrefresh")) parameters.Add("canrefresh", "True");

            // Añadir parámetros de configuración específicos para este informe si hay alguno en la configuración.
            AddReportConfigParameters(informe, parameters);

            // The data source holds the DataSet returned by GetReportDataSource, or null if the
            // fetch never completed.
            object dataSource = null;

            // The wait cursor covers only the query. The cursor is reset both in catch and in
            // finally, and the original exception is rethrown unchanged.
            try
            {
                // Antes de empezar a descargar el Dataset se cambia el Cursor a Wait.
                Cursor.Current = Cursors.WaitCursor;
                dataSource = GetReportDataSource(informe, parameters, filterParameters);
            }
            catch
            {
                // Si falla al acceder a los datos el cursor se pone otra vez en la propiedad por defecto
                Cursor.Current = Cursors.Default;
                // A bare throw keeps the original stack trace for the caller; query failures
                // propagate out of this overload.
                throw;
            }
            finally
            {
                // una vez completada la descarga del dataSet se pone el cursor otra vez en la propiedad por defecto.
                Cursor.Current = Cursors.Default;
            }

            // Display errors are handled inside the display overload and are not rethrown to this
            // caller.
            ShowReport(informe, dataSource, parameters, filterParameters);
        }

        /// <summary>
        /// Añade los parámetros de configuración por informe que son necesarios para la ejecución del informe de navegador.
        /// </summary>
        /// <param name="informe"></param>
        /// <param name="parameters"></param>
        private void AddReportConfigParameters(Informes informe, CommandParameters parameters)
        {
            // The setting key is built from the report's group. For example, group G reads
            // "ReportConfig_G" and falls back to "ReportConfig_DefaultAction".
            string name = string.Format("ReportConfig_{0}", informe.ReportGroup);
            // An empty or missing setting leads to the default key, and if that is empty too, no
            // parameters are changed.
            string valueString = AltrixApp.Services.Get<ISettingsService>().GetAppKey(name);

            // Si no hay config para este informe, saldrá con los parámetros por defecto del archivo de configuración.
            if (string.IsNullOrEmpty(valueString))
                valueString = AltrixApp.Services.Get<ISettingsService>().GetAppKey("ReportConfig_DefaultAction");

            // Si aún así no hay, no se añade nada.
            if (string.IsNullOrEmpty(valueString))
                return;

            // El formato de la configuración es: {Printer},{Preview/Export},{Copies}
            string[] valueParts = valueString.Split(',');

            // Parts are positional. For example, "P1,export,2" sets printer=P1, export=true with
            // preview=false, and copies=2. ",preview," sets only preview=true because empty parts
            // are skipped, and any parts after the third are ignored.
            for(int i = 0 ; i < valueParts.Length ; i++)
            {
                string value = valueParts[i];
                string key = null;

                if (!string.IsNullOrEmpty(value))
                {
                    switch (i)
                    {
                        case 0:
                            key = "printer";
                            break;
                        case 1:
                            // Export also forces preview to false, so the display overload takes
                            // its non-preview branch and exports instead of opening a document.
                            if (value.Equals("export", StringComparison.InvariantCultureIgnoreCase))
                            {
                                key = "export";
                                value = "true";
                                // Si hay export, evitar que salga con preview
                                if (parameters.ContainsKey("preview"))
                                    parameters["preview"] = "false";
                                else
                                    parameters.Add("preview", "false");
                            }
                            else
                            {
                                key = "preview";
                                // Any value other than "preview", compared case-insensitively,
                                // yields "false". For example, "print" sends the report to Print
                                // instead of opening it.
                                value = (string.Compare(value, "preview", true) == 0).ToString().ToLower();
                            }
                            break;
                        case 2:
                            key = "copies";
                            break;
                        default:
                            // Positions past the third skip the add-or-update step below.
                            continue;
                    }

                    // Si la clave ya existe, actualizar su valor
                    if (parameters.ContainsKey(key)) parameters[key] = value;
                    else parameters.Add(key, value);
                }
            }
        }

        /// <summary>
        /// Obtiene el origen de datos para el informe que se le pase.
        /// </summary>
        /// <param name="informe">Informe del que se desea obtener el origen de datos</param>
        /// <param name="parameters"></param>
        /// <param name="filterParameters"></param>
        /// <returns>Origen de datos para el informe</returns>
        public object GetReportDataSource(Informes informe, CommandParameters parameters, Dictionary<string, IFilterItem> filterParameters)
        {
            // Añadir filtro si se ha pasado en la opciones de visualización
            string queryFilter=null;
            // A missing "filter" key or null parameters leaves queryFilter null.
            if (parameters != null) parameters.TryGetValue("filter", out queryFilter);

            // The authorization service supplies a per-report filter for the current user, which
            // is combined with the caller's filter below.
            string authFilter = AuthorizationService.AuthorizationFilter((Int32)TipoObjetoSecurizable.Informe, informe.IdReport);

            // The two filters are joined with AND. For example, filter "A=1" plus an authorization
            // expression E gives "( A=1 ) AND (sqlE)". With no caller filter, concatenating onto
            // null yields just "(sqlE)".
            string expFilter = EntityDataUtil.GetFilterExpression(null, authFilter); 
            if (!string.IsNullOrEmpty(expFilter))
            {
                // si hay filtro de query lo añadimos con un And
                if (!string.IsNullOrEmpty(queryFilter)) queryFilter = "( " + queryFilter + " ) AND ";
                // Añadimos la expresión del filtro
                queryFilter += "(" + EntityDataUtil.GetSQLFilterExpression((Type)null, expFilter) + ")";
            }

            DataSet ds = null;
            // The current scope's timeout is saved so the finally block can put it back even when
            // the query throws.
            int originalTimeout = ConnectionScope.Current.DataProvider.DefaultCommandTimeout;

            try
            {
                // The raised timeout applies to every command run on this provider until the
                // finally block restores it.
                ConnectionScope.Current.DataProvider.DefaultCommandTimeout = 300; // <- Increase Query Timeout

                // The report's stored query runs with the combined filter and the typed filter
                // items from the wizard.
                ds = QueryService.ExecuteQuery(informe.Consulta, queryFilter, filterParameters);
            }
            catch
            {
                // The exception is rethrown unchanged; the only purpose of this try block is the
                // timeout restore in finally.
                throw;
            }
            finally
            {
                // Clean up.
                ConnectionScope.Current.DataProvider.DefaultCommandTimeout = originalTimeout;
            }

            // The DataSet is returned as object so it fits the display overload's data source
            // parameter.
            return ds;
        }

        /// <summary>
        /// Muestra el informe especificado, sobre un origen de datos ya descargado.
        /// </summary>
        /// <param name="informe">Informe a mostrar.</param>
        /// <param name="dataSource">Origen de datos a presentar dentro del informe.</param>
        /// <param name="parameters">Opciones de visualización, que pueden incluir los parámetros <code>preview</code>, <code>filter</code> y <code>canrefresh</code>.</param>
        public void ShowReport(Informes informe, object dataSource, CommandParameters parameters, Dictionary<string, IFilterItem> filterParameters)
        {
            // Unlike the other ShowReport overload, a null report here returns without logging.
            if (informe == null) return;
            // Comprobar autorización de lectura para el informe
            AuthorizationService.CheckCanRead((Int32)TipoObjetoSecurizable.Informe, informe.IdReport);

            // This is declared outside the try block so the catch block can dispose a viewer that
            // was created before the failure.
            ReportViewer view = null;
            try
            {
                // Both contexts are disposable scopes that wrap the viewer's construction and the
                // show, export or print.
                using (new CursorContext())
                {
                    using (new StatusTextContext(Resources.msg_s_ExecutingReport_Arg1, informe.Report))
                    {
                        // Null parameters count as preview, so the GetParameter call in the else
                        // branch only runs with non-null parameters.
                        view = new ReportViewer(informe, dataSource, parameters, filterParameters);

                        // Si no se ha especificado el parámetro "preview=false" abrir el reporte como un document interno
                        if (parameters == null || parameters.GetBoolValue("preview", true))
                            AltrixUI.Shell.Documents.Show(view, informe.Report);
                        else
                        {
                            // Si existe el parámetro export exportar(cuando se ejecuta desde código hay que tener cuidado con exportar a excel que al exportar
                            // a excel no muestra un dialogo preguntando donde desea guardar el fichero, en este caso es el sistema operativo el que se encarga por lo que hay que mirar la opción del sistema operativo para que siempre muestre el dialogo,
                            // además si quieres que quede un informe rápido en el temporario en vez de exportar con el dialogo recomiendo enviar el parámetro defaultPath con la ruta de salida del informe)
                            if (parameters.GetParameter("export") != null)
                            {
                                // An exported viewer is never shown, so it is disposed right after
                                // the export; the print branch leaves disposal to the viewer.
                                view.Export();
                                view.Dispose();
                            }
                            else view.Print();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure here is shown to the user through the message box service and
                // swallowed, so callers never see exceptions from this stage.
                if (view != null) view.Dispose();
                AltrixApp.Services.Get<IMessageBoxService>().Show(ex);
            }
        }

        /// <summary>
        /// Muestra el grupo de informes especificado utilizando los parámetros indicados en el origen de datos, y el lenguaje por defecto.
        /// </summary>
        /// <param name="groupId">Valor del identificador del grupo de informe.</param>
        /// <param name="parameters">Opciones de visualización, que pueden incluir los parámetros "filter","action"</param>
        /// <remarks>Ejemplo: 'informesfacturacion', "aceptarautomatico=false"</remarks>
        public void ShowReportGroup(string groupId, CommandParameters parameters)
        {
            // Parameters are dereferenced directly, so this overload needs a non-null instance.
            string reportFilter;
            parameters.TryGetValue("filter", out reportFilter);
            ShowReportGroup(groupId, reportFilter, null, null, parameters);
        }

        /// <summary>
        /// Muestra el grupo de informes especificado utilizando los parámetros indicados en el origen de datos, y el lenguaje por defecto.
        /// </summary>
        /// <param name="groupId">Valor del identificador del grupo de informe.</param>
        /// <param name="reportFilter">Filtro para añadir al informe.</param>
        /// <param name="datasource">Origen de datos en forma de objeto para la ejecución del informe.</param>
        /// <param name="parameters">Opciones de visualización, que pueden incluir los parámetros "filter","action"</param>
        /// <remarks>Ejemplo: 'informesfacturacion', "aceptarautomatico=false"</remarks>
        public void ShowReportGroup(string groupId, string reportFilter, object datasource, CommandParameters parameters)
        {
            // A null language makes the report group use its default language.
            ShowReportGroup(groupId, reportFilter, datasource, null, parameters);
        }

        /// <summary>
        /// Muestra el grupo de informes especificado utilizando los parámetros indicados.
        /// </summary>
        /// <param name="groupId">Valor del identificador del grupo de informe.</param>
        /// <param name="reportFilter">Filtro para añadir al informe.</param>
        /// <param name="datasource">Origen de datos para la ejecución del informe.</param>
        /// <param name="language">Lenguaje en el que se ejecutarán los informes del grupo</param>
        /// <param name="parameters">Opciones de visualización, que pueden incluir los parámetros "filter","action"</param>
        public void ShowReportGroup(string groupId, string reportFilter, object datasource, string language, CommandParameters parameters)
        {
            // The status text names the group for as long as the group is being prepared and
            // shown.
            using (new StatusTextContext(Resources.msg_s_ExecutingReportGroup_Arg1, groupId))
            {
                // The group view loads every report of the group for the language and also serves
                // as the first wizard page, where the user picks a report.
                ReportGroupView reportGroupView = new ReportGroupView(groupId, language);

                // An empty group throws before any wizard is built.
                if (reportGroupView.Reports.Count == 0)
                    throw new Exception(string.Format("No existe el infome '{0}' para el idioma '{1}'", groupId, language));

                IFilterView filterView = null;
                // "filterstep" names a control type that replaces the standard filter page as the
                // second step.
                string stepClass = parameters != null ? parameters.GetParameter("filterstep") : null;

                // Si hay informes en el grupo, preparar el wizard
                if (reportGroupView.Reports.Count > 0)
                {
                    // Crear el workingControl con el wizardstep de selección de informe
                    WizardSheet workingControl = new WizardSheet(Resources.msg_n_Report_Cap_Pl);
                    // Añadir el wizardstep de selección de informe
                    workingControl.Pages.Add(reportGroupView);

                    // A custom step replaces the filter page. When it is used, the report is not
                    // run automatically after the wizard.
                    if (stepClass != null)
                    {
                        // Cargar clase con el control del segundo paso
                        Type t = Type.GetType(stepClass);
                        // Type.GetType needs a name that resolves from here. A type that is not a
                        // Control gives null from the safe cast, and no page is added.
                        Control stepControl = Activator.CreateInstance(t) as Control;

                        // añadir información del grupo filtrado por el usuario
                        if (stepControl != null) workingControl.Pages.Add(stepControl);
                    }
                    else if (String.IsNullOrEmpty(reportFilter))
                    {
                        // Añadir wizardstep de filtrado del informe sólo si no se ha especificado un filtro
                        filterView = new FilterWizardStepView();
                        // The filter page is added only when the caller gave neither a custom step
                        // nor a filter.
                        workingControl.AddPage(filterView);
                        // Linking the filter view to the group view lets the group view pass the
                        // selected report's filter fields to it.
                        reportGroupView.FilterView = filterView;
                    }

                    // With a single report, the selection page is pointless, so the code either
                    // runs the report directly or jumps to the second page.
                    if (reportGroupView.Reports.Count == 1)
                    {
                        // Comprobar autorización de lectura para el informe
                        AuthorizationService.CheckCanRead((Int32)TipoObjetoSecurizable.Informe, reportGroupView.Reports[0].IdReport);

                        // mostrar el wizard sólo en caso de ser un informe estandard
                        if (stepClass==null)
                        {
                            // If there is no filter page, or the report defines no FilterFields,
                            // the wizard is skipped entirely. A supplied data source picks the
                            // overload that does not query.
                            if (filterView == null || string.IsNullOrEmpty(((ReportsView)reportGroupView.SelectedReport).FilterFields))
                            {
                                // si el informe no tiene un filtro definido no visualizar wizard
                                if (datasource == null)
                                    ShowReport(((ReportsView)reportGroupView.SelectedReport).IdReport, reportFilter, parameters);
                                else
                                    ShowReport(((ReportsView)reportGroupView.SelectedReport).IdReport, datasource, parameters);

                                // Returning here skips the wizard and the post-dialog branch.
                                return;
                            }

                            // The filter page is configured from the only report's FilterFields
                            // before the wizard opens.
                            filterView.Fields = ((ReportsView)reportGroupView.SelectedReport).FilterFields;
                        }

                        // hay que activar el correcto el paso porque aunque sólo haya un step activo
                        // el step por defecto es el primero y por tanto el filtro no se activaria
                        if (workingControl.Pages.Count > 0) workingControl.SetActivePage(1);
                    }

                    // Only OK continues; cancelling the wizard shows nothing.
                    if (workingControl.ShowDialog() == DialogResult.OK)
                    {
                        // En caso de ser informe estándard, continuar con la ejecución del mismo
                        if (stepClass==null)
                        {
                            if (filterView != null)
                            {
                                // filtrar con el filtro seleccionado
                                reportFilter = filterView.Filter;
                                // concatenar el texto del filtro
                                string filterText = filterView.FriendlyFilterText;

                                // "filtertext" is added when either the filter or its readable
                                // text is non-empty, so the report can print what was filtered.
                                if (!string.IsNullOrEmpty(reportFilter) || !string.IsNullOrEmpty(filterText))
                                {
                                    if (parameters == null) parameters = new CommandParameters();

                                    parameters.Add("filtertext", filterText);
                                }

                                // The typed filter items go along with the SQL filter to
                                // GetReportDataSource through ShowReport.
                                ShowReport(((ReportsView)reportGroupView.SelectedReport).IdReport, reportFilter, parameters, filterView.FilterItems);
                            }
                            else
                                ShowReport(((ReportsView)reportGroupView.SelectedReport).IdReport, reportFilter, parameters);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Muestra la vista con el nombre de tipo indicado, o el formulario asociado, en un frame hijo
        /// </summary>
        /// <param name="typeName">Valor del nombre de tipo de la vista, que tiene el formato "Assembly.Type, [Namespace]".</param>
        /// <example>ShowView("Obvobex.Outlook.DataEditForms.DbMenuEdit, Obvobex.Outlook")</example>
        public void ShowView(string typeName)
        {
            // The type name travels as a "type" parameter, which GetFormControl reads when there
            // is no "id".
            ShowView(string.Empty, CommandParameters.Create(String.Format("type={0}", typeName)));
        }

        /// <summary>
        /// Muestra la vista con el nombre de tipo indicado o formulario asociado, en un frame hijo, pasándole los parámetros indicados
        /// </summary>
        /// <param name="typeName">Valor del nombre de tipo de la vista, que tiene el formato "Assembly.Type, [Namespace]".</param>
        /// <param name="parameters">Parámetros para el método ParseParameters de la vista, para controlar la presentación.</param>
        /// <example>ShowView(Type.GetType("Obvobex.Outlook.DataEditForms.DbMenuEdit, Obvobex.Outlook"), CommandParameters.Create("action=Show;filter=this filter text"))</example>
        public void ShowView(string typeName, CommandParameters parameters)
        {
            // Obtener el valor de FormsDB.Id
            string viewId = parameters.GetParameter("id");
            // This holds an open view of the resolved type, or a newly built control if none is
            // open.
            Control chlView = null;

            // Si no se ha pasado el tipo buscar en el array de menús, que contiene el type y el id, si no buscarlo por el id del menú
            if (typeName == null && viewId != null)
            {
                // When there is no type name, the "id" parameter is mapped to the form entry's
                // TypeName.
                FormsView formView = FormsList.Find(FormsViewColumn.IdFormulario, viewId);
                if (formView != null) typeName = formView.TypeName;
            }


            // Buscar si existe el nid de la vista en el document de shell
            if (typeName != null)
                chlView = AltrixUI.Shell.Views.Get(Type.GetType(typeName));

            // Si todavía no existe la vista crearla
            if (chlView == null)
                chlView = GetFormControl(viewId, parameters);
            else if (chlView is EntityView)
            {
                // Pasar los parámetros para inicializar la vista.
                ((EntityView)chlView).ParseParameters(parameters);
            }

            // A null control is ignored by the next overload, so an unresolved view shows nothing.
            ShowView(chlView, parameters);
        }

        /// <summary>
        /// Muestra el control contenido.
        /// </summary>
        /// <param name="view">Identificación del control que contiene la vista</param>
        /// <param name="parameters">Parámetros para el método ParseParameters de la vista, para controlar la presentación.</param>
        public void ShowView(Control view, CommandParameters parameters)
        {
                // Parameters are passed to the shell together with the control.
                if(view!=null)AltrixUI.Shell.Views.Show(view, parameters);
        }

        /// <summary>
        /// Muestra el cuadro de diálogo de mensajes de correo
        /// </summary>
        public void ComposeMessage()
        {
            // Empty strings and an empty attachment array give a blank message in a modal dialog.
            ComposeMessage(string.Empty, string.Empty, string.Empty, null, new Attachment[0]);
        }

        /// <summary>
        /// Muestra el cuadro de diálogo de mensajes de correo.
        /// </summary>
        /// <param name="to">Lista de destinatarios separados por coma que irán a para del mensaje.</param>
        /// <param name="subject">Asunto del mensaje a enviar.</param>
        /// <param name="body">Cuerpo del mensaje a enviar.</param>     
        public void ComposeMessage(string to, string subject, string body)
        {
            // Null container and cc fields with no attachments give a modal dialog.
            ComposeMessage(null, to, null, subject, body, null);
        }

        /// <summary>
        /// Muestra el cuadro de diálogo de mensajes de correo.
        /// </summary>
        /// <param name="to">Lista de destinatarios separados por coma que irán a para del mensaje.</param>
        /// <param name="cc">Lista de destinatarios separados por coma que irán a cc del mensaje.</param>
        /// <param name="subject">Asunto del mensaje a enviar.</param>
        /// <param name="body">Cuerpo del mensaje a enviar.</param>
        /// <param name="attachments">Lista de objetos attachment que irán ligados al mensaje.</param>        
        public void ComposeMessage(string to, string cc, string subject, string body, params Attachment[] attachments)
        {
            // A null container means the mail view opens as a standalone modal dialog.
            ComposeMessage(null, to, cc, subject, body, attachments);
        }

        /// <summary>
        /// Muestra el cuadro de diálogo de mensajes de correo
        /// </summary>
        /// <param name="container">Control que contendrá el dialogo.</param>
        public void ComposeMessage(Control container, string to, string cc, string subject, string body, params Attachment[] attachments)
        {
            // The mail view is built before the container check, so it is the same control in both
            // display paths.
            MailView mailView = new MailView(to, cc, subject, body, attachments);

            // Si no hay container mostrar en diálogo modal si no asignar el control al container.
            if (container == null)
                AltrixApp.Services.Get<IModalDialogService>().Show("Nuevo Mensaje", mailView, ShowDialogStyle.Standalone);
            else
                container.Controls.Add(mailView);
        }

        /// <summary>
        /// Título de la aplicación para las ventanas de mensaje: el nombre que también da su carpeta
        /// de datos (<see cref="SettingsService"/>).
        /// </summary>
        public string GetAppTitle()
        {
            // A default title is stored in the shared Variables the first time, and any value
            // already set there is returned unchanged.
            if (!AltrixApp.Variables.ContainsKey("AltrixEnterprise"))
                AltrixApp.Variables.Add("AltrixEnterprise", "Altrix Enterprise");
            // The title is read from the same shared Variables dictionary that GetFormType uses
            // for CodePath.
            return AltrixApp.Variables["AltrixEnterprise"];
        }

        #endregion

        #region IInitializeService Members

        /// <summary>
        /// Clears cached binding data synchronously, then returns without waiting for the form
        /// list. A FormsList read before the queued load finishes loads the list on that thread
        /// instead.
        /// </summary>
        public void Initialize()
        {
            RelationBindingSource.ClearCachedData();
            // The load runs through ConnectionScope's thread pool helper so it can query the
            // database off the calling thread.
            ConnectionScope.EnqueueOnThreadPool(delegate(object objectState)
            {
                // It replaces formsList, disposing any previous list, so Tag types cached on old
                // entries are lost.
                LoadFormsList();
            }, null
            );
        }

        #endregion
    }
}
