/*
 * Logs a user into a company database, then builds and publishes the session context that the rest
 * of the code reads through AltrixContext.Current. It also creates entities and fills their fields
 * from table metadata, expanding brace placeholders such as {now-1d} or {serie:...} through
 * GetGlobalVariable. Filter patterns and Expression trees are turned into SQL text by a chain of
 * methods (GetSQLFilterExpression, GetSQLPropertyPath, GetSQLProperty) that pass format strings
 * with a {0} slot, into which the operator, the value or a nested WHERE is later inserted. Shared
 * state lives in DataRepository providers, ConnectionScope.Current and AltrixContext.Current and
 * Default. GetDatabaseProvider must register a database before any service call against it, and
 * StartSession must have set Current before default values or SQL paths use the repository
 * metadata.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Events;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Properties;
using Obvobex.Altrix.Services.Utilities;
using System.DirectoryServices;
using System.Security;

namespace Obvobex.Altrix.Services
{
    public class AppService
    {
        /// <summary>
        /// Name of the event fired by Create for each new entity; for a type named Foo it becomes
        /// "Entity_Foo_Created".
        /// </summary>
        public const string EntityCreatedEventFormat = "Entity_{0}_Created";
        private const char SplitAliasChar = '@';
        /// <summary>
        /// Serializes StartSession, which writes the process-wide ConnectionScope, DataRepository
        /// and AltrixContext.Current.
        /// </summary>
        static readonly object lockObject = new object();

        public static Usuarios Login(String idEmpresa, Int64 pin)
        {
            // Resolves the company record from its id; the overload taking AppEmpresa does the
            // real work.
            var empresa = AppEmpresaService.Instance.GetByIdEmpresa(idEmpresa);
            return Login(empresa,pin);
        }

        public static Usuarios Login(AppEmpresa empresa, Int64 pin)
        {
            // Loads the company's provider and makes it the default, so the PIN lookup that
            // follows runs against that company's database.
            GetDatabaseProvider(empresa.BaseDeDatos, true);
            Usuarios usuario;
            // The result may be null when the PIN is not accepted; the private Login then returns
            // null without starting a session.
            usuario = UsuariosService.Instance.ValidateUser(pin);
            // A PIN login has no password, so the session's SecuredPassword stays null.
            return Login(empresa, usuario, null);
        }

        public static Usuarios Login(String idEmpresa, String idUsuario, String password)
        {
            var empresa = AppEmpresaService.Instance.GetByIdEmpresa(idEmpresa);
            return Login(empresa, idUsuario, password);
        }
        
        /// <summary>
        /// Treats the typed id first as a directory account name; only when that does not select
        /// exactly one user does it fall back to the application user id, and an unknown id throws.
        /// </summary>
        public static Usuarios Login(AppEmpresa empresa, String idUsuario, String password)
        {
            GetDatabaseProvider(empresa.BaseDeDatos, true);
            Usuarios usuario = null;
            
            //buscar primero el usuario por idUsaurioAD
            if(ExistIdUsuarioAD(idUsuario, ref usuario))
            {
                // The user was found by IdUsuarioAD; ValidateUser may swap it for the result of a
                // directory login or of the local password check.
                ValidateUser(idUsuario, password, ref usuario);
            }
            else
            {
                usuario = UsuariosService.Instance.GetByIdUsuario(idUsuario);
                if (usuario == null)
                {
                    // The log records an unknown user, but the exception carries the
                    // invalid-password text, so callers see the same message for a bad user and a
                    // bad password.
                    AltrixApp.Logger.Warn(Resources.exc_UnknownUser);
                    throw new Exception(Resources.exc_InvalidPassword);
                }
                ValidateUser(idUsuario, password, ref usuario);
            }            

            // Copies the plain password into a SecureString, which StartSession stores on the new
            // context as SecuredPassword.
            SecureString securedPassword = new SecureString();
            foreach (char c in password.ToCharArray())
            {
                securedPassword.AppendChar(c);
            }
            
            return Login(empresa, usuario, securedPassword);
        }
        
        /// <summary>
        /// Verifica en la base de datos si el idUsuario pasado coincide con el idUsuarioAD
        /// </summary>
        /// <param name="idUsuario"></param>
        /// <param name="usuario"></param>
        private static bool ExistIdUsuarioAD(string idUsuario, ref Usuarios usuario)
        {
            // Single quotes are doubled so the id stays inside the quoted literal, e.g. O'Neil
            // becomes O''Neil; a null id is searched as an empty string.
            TList<Usuarios> list = UsuariosService.Instance.Find(string.Format("IdUsuarioAD = '{0}'", (idUsuario ?? string.Empty).Replace("'", "''")));
            // Zero matches, or an ambiguous match of two or more users, both count as "not a
            // directory user".
            if(list.Count == 0 || list.Count > 1)
            {
                return false;
            }
            // The ref argument is written only on success, so after false the caller's variable
            // keeps its previous value.
            usuario = list[0];
            return true;
        }
        
        private static void ValidateUser(string idUsuario, string password, ref Usuarios usuario)
        {
            // The directory check uses the user's stored IdUsuarioAD, while the local fallback
            // uses the id that was typed; the ref user is replaced by whichever service result
            // applies.
            if (ActiveDirectoryValidUser(usuario.IdUsuarioAD, password))
            {
                //Si es usuario del AD entonces el login se realiza igual que si fuera por PIN
                usuario = UsuariosService.Instance.LoginFromActiveDirectory(usuario);
            }
            else
            {
                //Se comprueba si el usuario existe en altrix y tiene la misma clave
                usuario = UsuariosService.Instance.ValidateUser(idUsuario, password);   
            }
        }

        /// <summary>
        /// Comprueba si la clave pasada es un usuario valido 
        /// </summary>
        /// <param name="idUsuario"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        private static bool ActiveDirectoryValidUser(string idUsuario, string password)
        {
            // Without a configured DominioAD, or with an empty account or password, the directory
            // is skipped and the caller moves to the local password check.
            String domain = ConfiguracionService.Instance.GetCurrent().DominioAD;
            if (string.IsNullOrEmpty(domain) || string.IsNullOrEmpty(idUsuario) || string.IsNullOrEmpty(password))
                return false;

            // Reading NativeObject makes DirectoryEntry bind with the given credentials; a
            // rejected login and any other failure, such as an unreachable server, both end in
            // false.
            using (DirectoryEntry entry = new DirectoryEntry(domain, idUsuario, password))
            {
                try
                {
                    object nativeObject = entry.NativeObject;
                    return true;
                }
                catch (System.Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Shared tail of every Login overload: a null user returns null and nothing else happens;
        /// otherwise the company lock is checked, the session is started and the caches are reset,
        /// in that order.
        /// </summary>
        private static Usuarios Login(AppEmpresa empresa, Usuarios usuario, SecureString securedPassword)
        {
            if(usuario != null)
            {
                // When the company is locked, only users whose role list holds the IdRol
                // "Administrador" may get in; everyone else gets an exception.
                if(empresa.Bloqueado && usuario.RolUsuarioCollection.Find(RolUsuarioColumn.IdRol,"Administrador") == null)
                    throw new Exception("La base de datos está bloqueada por el administrador!");
                //limpiamos los triggers anteriores
                TriggerService ts=new TriggerService();
                // Triggers are cleared before the new session starts and only re-initialized after
                // the new context is current and default.
                ts.Clear();

                // StartSession is called without setAsDefault, but the provider was already made
                // the default by the Login overload that called this one.
                StartSession(empresa, usuario.IdUsuario, securedPassword);
            
                // Makes the context just published as Current the process default as well.
                AltrixContext.Default = AltrixContext.Current;

                new TriggerService().Initialize(false);

                // The cache is emptied last, once the new company's context is in place.
                AxCache.Clear();
            }

            return usuario;
        }

        /// <summary>
        /// Checks PIN credentials without starting a session or touching AltrixContext.
        /// </summary>
        public static Usuarios ValidateUser(String idEmpresa, Int64 pin)
        {
            var empresa = AppEmpresaService.Instance.GetByIdEmpresa(idEmpresa);
            return ValidateUser(empresa,pin);
        }
        protected static Usuarios ValidateUser(AppEmpresa empresa, Int64 pin)
        {
            // Unlike Login, the provider is loaded without being made the default.
            GetDatabaseProvider(empresa.BaseDeDatos);
            Usuarios usuario;
            usuario = UsuariosService.Instance.ValidateUser(pin);
            return usuario;
        }

        /// <summary>
        /// Checks a user id and password against the application users only; the directory is never
        /// consulted here.
        /// </summary>
        public static Usuarios ValidateUser(String idEmpresa, string idUsuario, string password)
        {
            var empresa = AppEmpresaService.Instance.GetByIdEmpresa(idEmpresa);
            return ValidateUser(empresa,idUsuario,password);
        }
        protected static Usuarios ValidateUser(AppEmpresa empresa, string idUsuario, string password)
        {
            GetDatabaseProvider(empresa.BaseDeDatos);
            Usuarios usuario;
            usuario = UsuariosService.Instance.ValidateUser(idUsuario, password);
            return usuario;            
        }

        /// <summary>
        /// Ejecutar antes de iniciar una sesión.
        /// </summary>
        /// <param name="idEmpresa">El identificador de la empresa con la que comenzar la sesión.</param>
        public static AltrixContext StartSession(String idEmpresa)
        {
            // Starts an anonymous session: no user, no password, and the provider is not made the
            // default.
            return StartSession(idEmpresa, null, null);
        }
        /// <summary>
        /// Ejecutar antes de iniciar una sesión.
        /// </summary>
        /// <param name="idEmpresa">El identificador de la empresa con la que comenzar la sesión.</param>
        /// <param name="idUsuario">El identificador del usuario que inicia la sesión.</param>
        public static AltrixContext StartSession(String idEmpresa, String idUsuario, SecureString securedPassword)
        {
            var empresa = AppEmpresaService.Instance.GetByIdEmpresa(idEmpresa);
            return StartSession(empresa, idUsuario, securedPassword);
        }
        /// <summary>
        /// Ejecutar antes de iniciar una sesión.
        /// </summary>
        /// <param name="empresa">La empresa con la que comenzar la sesión.</param>
        public static AltrixContext StartSession(AppEmpresa empresa)
        {
            return StartSession(empresa, null, null, false);
        }
        /// <summary>
        /// Ejecutar antes de iniciar una sesión.
        /// </summary>
        /// <param name="empresa">La empresa con la que comenzar la sesión.</param>
        /// <param name="setAsDefault">True si queremos cargar esa base de datos como una nueva base de datos por defecto, false en-caso contrario.</param>
        public static AltrixContext StartSession(AppEmpresa empresa, bool setAsDefault)
        {
            return StartSession(empresa, null, null, setAsDefault);
        }
        /// <summary>
        /// Ejecutar antes de iniciar una sesión.
        /// </summary>
        /// <param name="empresa">La empresa con la que comenzar la sesión.</param>
        /// <param name="idUsuario">El identificador del usuario que inicia la sesión.</param>
        public static AltrixContext StartSession(AppEmpresa empresa, String idUsuario, SecureString securedPassword)
        {
            return StartSession(empresa, idUsuario, securedPassword, false);
        }
        /// <summary>
        /// Ejecutar antes de iniciar una sesión.
        /// </summary>
        /// <param name="empresa">La empresa con la que comenzar la sesión.</param>
        /// <param name="idUsuario">El identificador del usuario que inicia la sesión.</param>
        /// <param name="setAsDefault">True si queremos cargar esa base de datos como una nueva base de datos por defecto, false en-caso contrario.</param>
        public static AltrixContext StartSession(AppEmpresa empresa, String idUsuario, SecureString securedPassword, bool setAsDefault)
        {
            // Builds a new AltrixContext for the company and publishes it as
            // AltrixContext.Current; the lock keeps two callers from interleaving their writes to
            // the shared scope and context.
            lock(lockObject)
            {
                // When setAsDefault is true, GetDatabaseProvider clears ConnectionScope during
                // this call, before the provider is assigned to the current scope.
                ConnectionScope.Current.DataProvider = GetDatabaseProvider((empresa).BaseDeDatos, setAsDefault);
                AltrixApp.Logger.DebugFormat("DataBaseProvider.Empresa {0}, default {1}",empresa.BaseDeDatos,setAsDefault);
                // The provider is loaded again with the default flag set to true, whatever
                // setAsDefault was.
                DataRepository.LoadProvider(ConnectionScope.Current.DataProvider, true);
                AltrixContext context = new AltrixContext();
                EntityTypeDescriptorProvider.RemoveTypeDescriptors();
                // idUsuario may be null for the anonymous overloads; the session id also names the
                // per-session assembly built in AddTypeDescriptors.
                context.SessionID = SesionesService.Instance.StartSession(idUsuario);
                // The current fiscal-year id is what the {ejercicio} placeholders add to or
                // subtract from.
                context.Ejercicio = EjercicioFiscalService.Instance.GetCurrentId();
                context.Company = empresa;
                context.Database = empresa.BaseDeDatos;
                // Reads the connection string that GetDatabaseProvider registered under the
                // database name.
                context.ConnectionString = DataRepository.Connections[empresa.BaseDeDatos];
                context.Version = empresa.Version;
                // The repository holds the table, field and relation metadata that default values
                // and SQL path building look up by type name.
                context.Repository = new Repository(context, AppProvider.LoadRepositoryData(ConnectionScope.Current.DataProvider));
                context.IdEmpleado = EmpleadosService.Instance.GetFirstIdEmpleadoByIdUsuario(idUsuario);
                context.SecuredPassword = securedPassword;
                // Current is set before Config is loaded and again after it, so the configuration
                // lookup already runs with this context current.
                AltrixContext.Current = context;
                context.Config = new ConfiguracionService().GetCurrent();
                AltrixContext.Current = context;
                // Runs last because it needs both Repository and SessionID on the context.
                AddTypeDescriptors(context);
                return context;
            }
        }

        /// <summary>
        /// Takes two passes over the repository tables. The first emits a GenericEntity subclass
        /// for each custom table and compiles them all into one assembly per session. The second
        /// registers type descriptors for tables that have custom fields. Any failure is logged and
        /// never thrown.
        /// </summary>
        public static void AddTypeDescriptors(AltrixContext context)
        {
            var repo = context.Repository;
            EntityTypeDescriptorProvider.RemoveTypeDescriptors();
            var codigo = new StringBuilder();
            foreach (var tabla in repo.Tables)
            {
                if (tabla.EsPersonalizado)
                {
                    // Braces are doubled because this is a format string; {0} is the table name,
                    // used both as the class name and as tableName, so it must be a valid C#
                    // identifier.
                    codigo.AppendFormat(@"
                        namespace Obvobex.Altrix.Model
                        {{
                        [System.Serializable]
                        public class {0} : GenericEntity
                        {{
                            public {0}()
                            {{
                                this.tableName = ""{0}"";
                            }}
                            
                        }}}}",tabla.Tabla);
                }
            }

            // With no custom table, nothing is compiled and CustomAssemblyName keeps its previous
            // value.
            if (codigo.Length > 0)
            {
                // The folder is the TempPath application variable if it is set, otherwise a "tmp"
                // folder under the application base directory.
                var folder = AltrixApp.Variables.ContainsKey("TempPath")
                    ? AltrixApp.Variables["TempPath"]
                    : System.IO.Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "tmp");
                // The session id is part of the file name, so each distinct session id writes its
                // own assembly file.
                var tempFile = System.IO.Path.Combine(folder, string.Format("Obvobex.Altrix.Model.Custom.{0}.dll", context.SessionID) );
                try
                {
                    // A compile error is only logged; the descriptor pass below still runs.
                    context.CustomAssemblyName = CodeCompiler.Compile(tempFile, codigo.ToString()).FullName;
                }
                catch (Exception ex)
                {
                    AltrixApp.Logger.Fatal("Error compilando nuevos tipos en " + tempFile, ex);
                }
            }            
            
            // The second pass runs after compilation, so GetNetType can see the newly compiled
            // custom types; a failure on one table is logged and the loop goes on to the next.
            foreach (var tabla in repo.Tables)
            {
                if (tabla.HasCustomFields)
                {
                    try
                    {
                        Type tipo = tabla.GetNetType();
                        EntityTypeDescriptorProvider.AddTypeDescriptor(tipo);
                    }
                    catch (Exception ex)
                    {
                        AltrixApp.Logger.Fatal("Error obteniendo el tipo de  " + tabla.Tabla, ex);
                    }
                }
            }
        }

        #region crear objetos con valores por defecto
        /// <summary>
        /// Intenta crear una instancia del tipo especificado y le aplica valores por defecto.
        /// </summary>
        /// <typeparam name="T">Tipo de la entidad a crear</typeparam>
        /// <returns>Una entidad del tipo especificado.</returns>
        public static T Create<T>() where T : IEntity, new()
        {
            // Same as Create<T>(true): the defaults come from table metadata only.
            return Create<T>(true);
        }
        /// <summary>
        /// Intenta crear una instancia del tipo especificado le aplicar valores por defecto.
        /// </summary>
        /// <typeparam name="T">Tipo de la entidad a crear</typeparam>
        /// <param name="setDefaultValues">Si es true aplicará valores por defecto a la entidad.</param>
        /// <returns>Una entidad del tipo especificado.</returns>
        public static T Create<T>(Boolean setDefaultValues) where T : IEntity , new()
        {
            return Create<T>(setDefaultValues, null);
        }
        #region crear objetos con solo valores por defecto
        /// <summary>
        /// Intenta crear una instancia del tipo especificado y le aplica valores por defecto.
        /// </summary>
        /// <typeparam name="T">Tipo de la entidad a crear</typeparam>
        /// <returns>Una entidad del tipo especificado.</returns>
        public static T Create<T>(Dictionary<String,String> defaultValues) where T : IEntity , new()
        {
            // The values in the dictionary override the metadata default of the fields they name;
            // the other fields still get their metadata defaults.
            return Create<T>(true, defaultValues);
        }
        #endregion
        /// <summary>
        /// The creation event is always fired, even when setDefaultValues is false, with a null
        /// sender and the new instance in the arguments.
        /// </summary>
        private static T Create<T>(Boolean setDefaultValues, Dictionary<String, String> defaultValues) where T : IEntity , new()
        {
            T instance = new T();
            if (setDefaultValues && instance != null)
            {
                SetDefaultValues(instance, defaultValues);
            }

            // The event name is built from the type's simple name, so subscribers register per
            // entity type.
            EventManager.Fire(null, String.Format(EntityCreatedEventFormat, typeof(T).Name), new EntityCreatedEventArgs(instance));
            return instance;
        }
        #region establecer valores por defecto de una instancia directamente
        /// <summary>
        /// Establece los valores por defecto al objeto 
        /// </summary>
        /// <param name="entity">El objeto a establecer valores por defecto</param>
        public static void SetDefaultValues(object entity)
        {
            SetDefaultValues(entity, null);
        }
        /// <summary>
        /// Establece los valores por defecto al objeto 
        /// </summary>
        /// <param name="entity">El objeto a establecer valores por defecto</param>
        /// <param name="defaultValues">Diccionario de valores por defecto</param>
        public static void SetDefaultValues(object entity, Dictionary<String, String> defaultValues)
        {
            Tabla t = AltrixContext.Current.Repository.Tables[entity.GetType().Name];
            if (t == null)
                return;
            
            foreach (LineaTabla fieldRef in t.LineaTablaCollection)
            {
                if (defaultValues == null || !defaultValues.ContainsKey(fieldRef.Campo))
                    SetDefaultValue(entity, fieldRef);
                else SetDefaultValue(entity, fieldRef.Campo, defaultValues[fieldRef.Campo]);
            }
        }
        /// <summary>
        /// Establece los valores por defecto a la propiedad.
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="fieldName"></param>
        public static void SetDefaultValue(object entity, String fieldName)
        {
            // Looks up one field's metadata line by name and applies its ValorPorDefecto.
            Tabla t = AltrixContext.Current.Repository.Tables[entity.GetType().Name];
            if (t == null)
                return;

            SetDefaultValue(entity, t.GetFieldLine(fieldName));
        }
        /// <summary>
        /// Establece los valores por defecto al campo.
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="fieldRef"></param>
        public static void SetDefaultValue(object entity, LineaTabla fieldRef)
        {
            SetDefaultValue(entity, fieldRef.Campo, fieldRef.ValorPorDefecto);
        }
        /// <summary>
        /// Expands the value through GetGlobalVariable; a null result (empty value or an unresolved
        /// placeholder) leaves the property untouched. A value starting with "{serie:" takes the
        /// next series number on every call.
        /// </summary>
        public static void SetDefaultValue(object entity, String field, String value)
        {
            string defValue = GetGlobalVariable(value);
            if (defValue != null)
            {
                try
                {
                    // A failed conversion or a missing property is logged and swallowed, so one
                    // bad field does not stop the others in SetDefaultValues.
                    EntityUtil.SetPropertyValue(entity, field,defValue);
                }
                catch (Exception ex)
                {
                    AltrixApp.Logger.ErrorFormat(ex.Message, ex);
                }
            }
        }
        #endregion
        #endregion

        #region Cancelar documento/entity
        /// <summary>
        /// Ejecuta logica de negocio comprobando la serie del entity y dependiendo 
        /// de si corresponde a una serie numerable la anula o recupera.
        /// 
        /// Si el entity es IDescripcionDocumento borra su textoDocumento.
        /// </summary>
        /// <param name="item"></param>
        public static void CancelInstance(object item)
        {
            if (item == null)
                return;

            RecoverSeriesValue(item);
            if (item is IDocumentId)
                new TextoDocumentoService().DeleteByDocument(item as IDocumentId);            
        }
        /// <summary>
        /// Ejecuta logica de negocio comprobando la serie del entity y dependiendo 
        /// de si corresponde a una serie numerable la anula o recupera.
        /// 
        /// </summary>
        /// <param name="item"></param>
        public static void RecoverSeriesValue(object item)
        {
            if (item == null)
                return;

            Tabla t = AltrixContext.Current.Repository.Tables[item.GetType().Name];
            if (t == null)
                return;

            foreach (var lt in t.LineaTablaCollection)
            {
                if (lt.ValorPorDefecto != null && lt.ValorPorDefecto.StartsWith("{serie:"))
                {
                    object value = EntityUtil.GetPropertyValue(item, lt.Campo);
                    if (value != null)
                        SeriesService.Instance.RecoverValue(lt.ValorPorDefecto, value.ToString());
                }
            }
        }
        #endregion Cancelar documento/entity

        #region Variables globales
        /// <summary>
        /// {now [+n[[dMyhmsw]] || -n[[dMyhmsw]]] || :"formatString"]}
        /// </summary>
        /// <remarks>
        /// now-d, now-M, now-y, now-h, now-m, now-s, now-w
        /// now-ys (inicio de año), now-ye (fin de año)
        /// now-MS (inicio de mes), now-ME (fin de mes)
        /// now-ws (inicio de semana), now-we (fin de semana)
        /// now-ts (fecha inicio ejercicio), now-te (fecha fin ejercicio)
        /// </remarks>
        public static String GetGlobalVariable(String variable)
        {
            if (string.IsNullOrEmpty(variable))
                return null;
            if (variable.StartsWith("{serie:"))
            {
                return SeriesService.Instance.GetNextValue(variable);
            }
            // Plain literals pass through, so a default of "10" sets "10".
            if (!variable.StartsWith("{"))
                return variable;

            // "{now" is matched case-insensitively; the character right after it picks the form.
            if (variable.StartsWith("{now",StringComparison.InvariantCultureIgnoreCase))
            {
                char charOp = variable["now".Length + 1];
                switch (charOp)
                {
                    // "{now}" gives the current date and time formatted in the current culture.
                    case '}': return DateTime.Now.ToString();
                    // Strips the five-character "{now:" prefix and the closing brace, so
                    // "{now:yyyy-MM-dd}" formats with "yyyy-MM-dd".
                    case ':': return DateTime.Now.ToString(variable.Substring(5, variable.Length - 6));
                    case '+':
                    case '-':
                        int dir = variable["now".Length + 1] == '-' ? -1 : 1;
                        // The digits start at index 5. For "{now-3d}": dir is -1, the digits are
                        // "3" and i stops at 6, so the unit is Substring(6, 1) = "d" and the
                        // result is three days ago. Without digits ("{now+M}") the amount is 0.
                        var i = 5;
                        while (variable.Length > i && Char.IsDigit(variable[i])) { i++; }
                        string strCantidad = variable.Substring(5, i - 5);
                        int cantidad = Convert.ToInt32(string.IsNullOrEmpty(strCantidad) ? "0" : strCantidad);
                        string frecuencia = variable.Substring(i, variable.Length - i - 1);
                        // Units are case-sensitive: "M" means months and "m" means minutes. An
                        // unknown unit falls out of the switch and goes on to the later checks.
                        switch (frecuencia)
                        {
                            case "d": return DateTime.Now.AddDays(dir * cantidad).ToString();
                            case "M": return DateTime.Now.AddMonths(dir * cantidad).ToString();
                            case "y": return DateTime.Now.AddYears(dir * cantidad).ToString();
                            // January 1 of the current year at midnight, shifted by whole years;
                            // "{now-1ys}" gives January 1 of the previous year.
                            case "ys": { var dt = DateTime.Today;  return new DateTime(dt.Year, 1, 1).AddYears(dir * cantidad).ToString();}
                            case "ye": { var dt = DateTime.Today; return new DateTime(dt.Year, 12, 31).AddYears(dir * cantidad).ToString(); }
                            case "h": return DateTime.Now.AddHours(dir * cantidad).ToString();
                            case "m": return DateTime.Now.AddMinutes(dir * cantidad).ToString();
                            case "s": return DateTime.Now.AddSeconds(dir * cantidad).ToString();
                            case "w": return DateTime.Now.AddDays(dir * cantidad * 7).ToString();
                            //+now-MS 
                            case "MS":
                                {
                                    // Moves to the first day of the shifted month and keeps the
                                    // time of day: on day 17 it subtracts 16 days.
                                    var ahora = DateTime.Now.AddMonths(dir*cantidad);
                                    ahora = ahora.AddDays(-(ahora.Day-1));
                                    return ahora.ToString();
                                }
                            //+now-ME 
                            case "ME":
                                {
                                    // First day of the shifted month, plus one month, minus one
                                    // day gives that month's last day; from February 1 of a leap
                                    // year it goes to March 1 and then back to February 29.
                                    var ahora = DateTime.Now.AddMonths(dir * cantidad);
                                    ahora = ahora.AddDays(-(ahora.Day - 1));
                                    ahora = ahora.AddMonths(1);
                                    ahora = ahora.AddDays(-1);
                                    return ahora.ToString();
                                }
                            //+now-ws
                            case "ws":
                            {
                                var ws = DateTime.Now.AddDays(dir*cantidad*7);
                                // Weeks start on Monday: Sunday (DayOfWeek 0) counts as 7, so a
                                // Sunday moves back 6 days and a Wednesday (3) moves back 2. The
                                // time of day is kept.
                                ws = ws.AddDays(1- (int)(ws.DayOfWeek==0 ? 7 : (int)ws.DayOfWeek));
                                return ws.ToString();
                            }
                            //+now-we
                            case "we":
                            {
                                var ws = DateTime.Now.AddDays(dir * cantidad * 7);
                                // Moves forward to the week's Sunday: a Wednesday moves ahead 4
                                // days, and a Sunday stays where it is.
                                ws = ws.AddDays(7 - (int)(ws.DayOfWeek == 0 ? 7 : (int)ws.DayOfWeek));
                                return ws.ToString();
                            }
                            case "ts":
                                {
                                    // "ts" and "te" give the start and end dates of the current
                                    // fiscal year, shifted by whole years.
                                    var e = EjercicioFiscalService.Instance.GetCurrent();
                                    var dt = e.FechaInicioEjercicio;
                                    return dt.AddYears(dir*cantidad).ToString();
                                }
                            case "te":
                                {
                                    var e = EjercicioFiscalService.Instance.GetCurrent();
                                    var dt = e.FechaFinEjercicio;
                                    return dt.AddYears(dir * cantidad).ToString();
                                }
                        }
                        // An unmatched unit leaves the now block; no later prefix matches "{now",
                        // so the method ends in null.
                        break;
                }
            }

            if (variable.StartsWith("{ejercicio", StringComparison.InvariantCultureIgnoreCase))
            {
                // The character at index 10 follows "{ejercicio". "{ejercicio-1}" reads digits
                // from index 11, giving cantidad 1.
                char charOp = variable["ejercicio".Length + 1];
                switch (charOp)
                {
                    case '+':
                    case '-':
                        int dir = variable["ejercicio".Length + 1] == '-' ? -1 : 1;
                        int i = "ejercicio".Length + 2;
                        int j = i;
                        while (variable.Length > i && Char.IsDigit(variable[i])) { i++; }
                        string strCantidad = variable.Substring(j, i - j);
                        int cantidad = Convert.ToInt32(string.IsNullOrEmpty(strCantidad) ? "0" : strCantidad);
                        string frecuencia = variable.Substring(i, variable.Length - i - 1);
                        // Plain integer arithmetic on the fiscal-year id: with Ejercicio 7,
                        // "{ejercicio+2}" returns "9".
                        return (AltrixContext.Current.Ejercicio + dir * cantidad).ToString(); 
                }
                if (charOp == '}')
                {
                    return AltrixContext.Current.Ejercicio.ToString(); ;
                }
            }
            // "{idusuario}" gives null when no one is authenticated, so the field is left unset
            // rather than filled with an empty user.
            if (variable.Equals("{idusuario}", StringComparison.CurrentCultureIgnoreCase))
            {
                if (!AltrixContext.Current.IsAuthenticated)
                    return null;
                return AltrixContext.Current.IdUsuario;
            }

            if(variable.StartsWith("{config:") || variable.StartsWith("{config=") )
            {
                // Strips the 8-character "{config:" or "{config=" prefix and the closing brace,
                // then reads that property of the current configuration as a string.
                return EntityUtil.GetPropertyValue<String>(AltrixContext.Current.Config, variable.Substring(8, variable.Length - 9));
            }
            if (variable.StartsWith("{context:") || variable.StartsWith("{context="))
            {
                // Same as config with the 9-character "{context:" prefix, but reads a property of
                // the current context.
                return EntityUtil.GetPropertyValue<String>(AltrixContext.Current, variable.Substring(9, variable.Length - 10));
            }
            if(variable.StartsWith("{res:") || variable.StartsWith("{res=") )
            {
                // Looks up the resource for the context culture; if it is missing, the checks
                // continue and the result is null.
                Recursos res = RecursosService.Instance.GetByIdResourceIdCulture(variable.Substring(5, variable.Length - 6), AltrixContext.Current.Culture);
                if (res != null)
                    return res.Descripcion;
            }
            if(variable.Equals("{week}", StringComparison.CurrentCultureIgnoreCase))
            {
                // "{week}" gives Monday of the current week at the current time, using the same
                // Sunday-as-7 rule as "ws".
                return DateTime.Now.AddDays(1 - (DateTime.Now.DayOfWeek == 0 ? 7 : (int)DateTime.Now.DayOfWeek)).ToString();
            }
            if (variable.StartsWith("{app:") || variable.StartsWith("{app="))
            {
                // Application variables are read by the key between "{app:" and the closing brace;
                // an unknown key gives null.
                string key = variable.Substring(5, variable.Length - 6);
                if (AltrixApp.Variables.ContainsKey(key))
                {
                    return AltrixApp.Variables[key];
                }
            }

            return null;
        }
        #endregion

	    #region Where to Expression ( Static functions )

        
        /// <summary>
        /// Fills a filter pattern's {Prop} placeholders with values from source, falling back to
        /// global variables. First ':' becomes '=', then '==' becomes ':', so
        /// "IdCliente:{IdCliente}" becomes "IdCliente={IdCliente}" and "a::b" becomes "a:b". Colons
        /// inside braces are converted too, which is why GetGlobalVariable also accepts '=' after
        /// config, context, res and app.
        /// </summary>
        public static string GetFilterExpression(object source, string filterPattern)
        {
            if (String.IsNullOrEmpty(filterPattern))
                return null;
            var result = filterPattern.Replace(":", "=");
            result = result.Replace("==", ":");

            // A pattern with no placeholder is returned after the colon conversion only.
            if(filterPattern.IndexOf("{")<0) return result;
            //parametros que empiezan con: {
            int i = result.IndexOf("{");
            while (i >= 0)
            {
                int j = result.IndexOf("}", i);
                // An unclosed brace returns the original pattern without the colon conversion.
                if (j < 0)
                    return filterPattern;
                string propertyName = result.Substring(i + 1, j - i - 1);
                
                string nombreVariable = "{"+propertyName+"}";
                object value = null;
                try
                {
                    object obj=source;
                    if (obj != null)
                        value = EntityUtil.GetPropertyPathValue(obj, propertyName);
                    //si obj.GetPropertyPath(propertyName) devuelve null puede ser por que la propiedad a la que apunta es un campo perciso
                    if (value == null || value == DBNull.Value)
                    {
                        // A property that exists but holds null becomes the SQL word null; a name
                        // that is not a property is tried as a global variable, and when that
                        // fails too the placeholder text stays as it is.
                        if(EntityUtil.IsProperty(obj, propertyName))
                        {
                            value = "null";
                        }
                        else
                        {
                            value = GetGlobalVariable(nombreVariable);
                            if (value == null)
                                value = nombreVariable;
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception while resolving the placeholder replaces it with an empty
                    // string.
                    value = string.Empty;
                }
                // Replace swaps every occurrence of the same placeholder at once; the scan then
                // continues from the next '{' after position i.
                result = result.Replace(nombreVariable, value.ToString());
                if (result.Length > i)
                    i = result.IndexOf("{", i + 1);
                else i = -1;
            }
            return result;
        }

        
        /// <summary>
        /// Replaces each {...} token in text: objects in values are searched in order and the first
        /// non-null property value wins, then GetGlobalVariable is tried on the whole token. The
        /// "{!Field:default}" form falls back to default, "{!Field}" falls back to the text null,
        /// and an unresolved plain "{Field}" is left in place.
        /// </summary>
        public static string ParseExpressionText(string text, params object[] values)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            // The lazy pattern stops at the first closing brace, so "{a}{b}" gives two tokens; a
            // token cannot hold a nested brace.
            var regEx = new Regex(@"\{.+?\}",RegexOptions.IgnoreCase);
            var matches = regEx.Matches(text);
            var resultado = new StringBuilder(text);
            foreach (Match match in matches)
            {
                string valorPorDefecto =null;
                string campo;
                string matchText = text.Substring(match.Index, match.Length);
                if (matchText.StartsWith("{!"))
                {
                    var idxDefault = matchText.IndexOf(":");
                    if (idxDefault > 0)
                    {
                        // For "{!Importe:0}" (length 12, ':' at 9): the default is Substring(10,
                        // 1) = "0" and the field is Substring(2, 7) = "Importe".
                        valorPorDefecto = matchText.Substring(idxDefault + 1, match.Length - idxDefault - 2);
                        campo = matchText.Substring(2, idxDefault - 2);
                    }
                    else
                    {
                        valorPorDefecto = "null";
                        campo = matchText.Substring(2, match.Length - 3);
                    }
                }else
                    campo = matchText.Substring(1, match.Length - 2);
                
                object value = null;

                //buscamos en los objetos pasados
                if (values != null)
                {
                    foreach (object obj in values)
                    {
                        value = EntityUtil.GetPropertyPathValue(obj, campo);
                        if (value != null)
                            break;
                    }
                }
                if (value == null)
                {
                    // The global lookup gets the token as written, including any '!', so only the
                    // plain form matches prefixes such as "{now".
                    value = GetGlobalVariable(matchText);
                    if (value == null)
                        value = valorPorDefecto;
                }
                if (value != null)
                {
                    // Every occurrence of the token in the builder is replaced in one call.
                    resultado.Replace(matchText, value.ToString());
                }
            }
            return resultado.ToString();
        }

        public static Expression GetSQLExpression(Type itemType, string filterPattern)
        {
            if(string.IsNullOrEmpty(filterPattern))
                return null;

            // A leading '#' marks raw SQL, which has no Expression form.
            if (filterPattern.StartsWith("#"))
                return null;
            Expression e = ExpressionFactory.SplitFilter(filterPattern);            
            return e;
        }

        public static string GetSQLFilterExpression(Type itemType, string filterPattern)
        {
            if (string.IsNullOrEmpty(filterPattern))
                return null;

            // Raw SQL goes through without its marker: "#A = 1" gives "A = 1".
            if (filterPattern.StartsWith("#"))
                return filterPattern.Substring(1);
            Expression expression = ExpressionFactory.SplitFilter(filterPattern);            
            return GetSQLFilterExpression(itemType, expression);
        }


        public static string GetSQLFilterExpression(Type type, Expression expression)
        {
            return GetSQLFilterExpression(type, expression, null);
        }

        /// <summary>
        /// Recursively renders an Expression tree. Conditions join their two sides with the
        /// factory's AND or OR text and add no parentheses. A leaf resolves its property to a
        /// format string and then fills the {0} slot either with " op value" or, for HasWhere
        /// leaves, with an IN or NOT IN subquery.
        /// </summary>
        private static string GetSQLFilterExpression(Type type, Expression expression, string alias)
        {
            if (expression == null)
                return string.Empty;

            string result;

            if (expression.IsCondition)
            {
                string exleft = GetSQLFilterExpression(type, expression.Left,alias);
                string exright = GetSQLFilterExpression(type, expression.Right, alias);
                result = string.Format("{0}{1}{2}",
                    exleft,
                    expression.IsAnd ? ExpressionFactory.AndOperator : ExpressionFactory.OrOperator,
                    exright
                    );
            }
            else
            {
                string propertyExpression;
                string dbValue = string.Empty;
                string userValue = GetSQLValue(type, expression.UserValue);


                // A leaf's property must be a plain path in this entity; a name holding the entity
                // separator, or a leaf that has a Left child, is rejected as invalid syntax.
                if (expression.PropertyName.IndexOf(EntityUtil.SplitEntityChar) >= 0 || expression.Left != null)
                    throw new Exception(string.Format(Resources.exc_SQLExpression_InvalidSyntax_Arg1_Arg2, expression.PropertyName, expression.Left != null?expression.Left.PropertyName:string.Empty));

                propertyExpression = GetSQLPropertyPath(type, expression.PropertyName, alias);

                if (!expression.HasWhere)
                {
                    // For a plain field "T.Campo {0}" and the value 5 with "=", this gives
                    // "T.Campo  = 5".
                    result = string.Format(propertyExpression, string.Format(" {0} {1}", expression.Operator, userValue));
                }
                else
                {
                    result = GetSQLPropertyExpression(type, expression, propertyExpression, userValue);
                }
            }
            return result;
        }

        /// <summary>
        /// Operator "=" becomes IN and every other operator becomes NOT IN. userValue is itself a
        /// format string whose {0} slot receives " WHERE " and the nested condition from
        /// GetSQLWhere.
        /// </summary>
        private static string GetSQLPropertyExpression(Type itemType, Expression expression, string propiedadFormat,string userValue)
        {
            string whereExpression = GetSQLWhere(itemType, expression, propiedadFormat,userValue);
            string resultExpression = string.Format("{0}",
                string.Format(propiedadFormat, string.Format(" {0} {1}", 
                expression.Operator == "="?"IN":"NOT IN", 
                string.Format(userValue, " WHERE " + whereExpression)
                )));
            return resultExpression;
        }

        /// <summary>
        /// Returns only the subquery text, without the outer IN; InternalExpandExpression runs this
        /// text directly.
        /// </summary>
        private static string GetSQLQuery(Type itemType, Expression expression, string propiedadFormat, string userValue)
        {
            string whereExpression = GetSQLWhere(itemType, expression, propiedadFormat, userValue);
            return string.Format(userValue, " WHERE " + whereExpression);
        }

        /// <summary>
        /// A one-part UserValue keeps the nested condition on itemType. "Type" or "Type@Alias"
        /// before the entity separator switches to that model type, and the alias then qualifies
        /// the nested fields. More than one '@' is rejected.
        /// </summary>
        private static string GetSQLWhere(Type itemType, Expression expression, string propiedadFormat, string userValue)
        {
            var p = expression.UserValue.Split(EntityUtil.SplitEntityChar);
            string[] desplegarAlias = null;
            Type entidad;
            if (p.Length == 1)
            {
                entidad = itemType;
            }
            else
            {
                string userType = p[0];
                desplegarAlias = p[0].Split('@');
                if (desplegarAlias.Length > 2)
                    throw new Exception(string.Format(Resources.exc_SQLExpression_InvalidSyntax_Arg1_Arg2, itemType, userValue));
                if (desplegarAlias.Length == 2)
                {
                    userType = desplegarAlias[0];
                }
                entidad = EntityUtil.GetType(string.Format("Obvobex.Altrix.Model.{0}", userType));
            }

            return GetSQLFilterExpression(entidad, expression.Right, desplegarAlias!=null && desplegarAlias.Length == 2 ? desplegarAlias[1] : null);
        }

        /// <summary>
        /// A value holding the entity or the field separator is treated as a property path and
        /// becomes a subselect format string; anything else is returned exactly as written, quotes
        /// included.
        /// </summary>
        private static string GetSQLValue(Type itemType, string userValue)
        {
            var hasValueWithEntityMask = userValue.IndexOf(EntityUtil.SplitEntityChar) >= 0;
            var hasPropertyValue = userValue.IndexOf(EntityUtil.SplitFieldChar) >= 0;
            if (hasValueWithEntityMask || hasPropertyValue)
            {
                return GetSQLPropertyPath(itemType, userValue);
            }
            return userValue;
        }

        public static string GetSQLProperty(Type type, string propertyName, out Type browseType)
        {
            return GetSQLProperty(type, propertyName, null, out browseType);
        }
        /// <summary>
        /// Returns a format string with a {0} slot for the rest of the condition and reports the
        /// property's type through browseType. A scalar property becomes "From.Field {0}" after
        /// checking that the field exists. An entity property becomes a single-column relation
        /// subselect. An unknown name is accepted only as a quoted literal or a number.
        /// </summary>
        public static string GetSQLProperty(Type type, string propertyName, string alias, out Type browseType)
        {
            browseType = null;
            if (String.IsNullOrEmpty(propertyName))
                return string.Empty;

	        if (type.GetInterface("IEntity") == null)
            {
                throw new Exception(Resources.exc_InvalidTypeEntity);
            }
            browseType = EntityUtil.GetPropertyType(type, propertyName);
	        if (browseType == null) {
	            if (propertyName.StartsWith("'") && propertyName.EndsWith("'"))
	            {
                    return string.Format("{0} {{0}}", propertyName);
	            }
	            decimal dummy;
	            // Parsing uses the current culture, so "1.5" counts as a number only where '.' is
	            // the decimal separator.
	            if (decimal.TryParse(propertyName, out dummy))
	            {
                    return string.Format("{0} {{0}}", propertyName);
	            }
	            throw new Exception(string.Format(Resources.exc_Entity_PropertyNotFound_Arg1_Arg2,
	                                              propertyName, type.Name));
	        }
	        var source = AltrixContext.Current.Repository.Tables[type.Name];
	        // The caller's alias, when given, replaces the table name as qualifier.
	        var fromName = alias ?? source.Tabla;
	        if (browseType.GetInterface("IEntity") == null)
            {
                Campo fieldType = source.GetField(propertyName);
                if(fieldType==null)
                    throw new Exception(string.Format(Resources.exc_Table_FieldNotFound_Arg1, propertyName));

                return string.Format("{1}.{0} {{0}}", propertyName, QueryService.GetAllowedSQLName(fromName));
            }

            //estamos suponiendo que propertycolumn es siempre un iEntity
            //es decir es un join y por tanto tenemos que obtener la tabla primaria en este caso 'IdTabla'
            var sqlExpression = new StringBuilder();
            // The name is upper-cased and "SOURCE" removed, so "IdClienteSource" becomes
            // "IDCLIENTE", which is compared case-insensitively with the relation's primary
            // column.
            string inputProperty = propertyName.ToUpper().Replace("SOURCE", string.Empty);
            var foreignTable = AltrixContext.Current.Repository.Tables[browseType.Name];
            Relacion relation = null;
            foreach (var rl in source.RelacionCollectionGetByIdTabla)
            {
                // Only a relation to the property's table with exactly one column pair whose
                // primary column matches the property qualifies; the first one found is used.
                if (rl.IdTablaForanea == foreignTable.IdTabla && rl.LineaRelacionCollection.Count == 1 && rl.LineaRelacionCollection[0].CampoPrimario.Equals(inputProperty.Trim(), StringComparison.CurrentCultureIgnoreCase))
                {
                    relation = rl;
                    break;
                }
            }
            if(relation==null)
                throw new Exception(string.Format(Resources.exc_RelationNotFound_Arg1_Arg2, type.Name, browseType.Name));

            // Gives "From.PROP IN ( SELECT Foreign.Key FROM Foreign {0} )", where {0} is left for
            // a nested WHERE.
            sqlExpression.AppendFormat("{3}.{0} IN ( SELECT {2}.{1} FROM {2} {{0}} )",
                inputProperty,
                relation.LineaRelacionCollection[0].CampoForaneo,
                QueryService.GetAllowedSQLName(foreignTable.Tabla),
                QueryService.GetAllowedSQLName(fromName)
                );

            return sqlExpression.ToString();
        }

        public static string GetSQLPropertyPath(string type,string propertyPathName)
        {
            return GetSQLPropertyPath(type, propertyPathName, null);
        }

        /// <summary>
        /// type is "Type" or "Type@Alias". The property is rendered inside a scalar subquery on
        /// that type's table, with the alias after AS, and {0} is left after it. For "T@a" and "P"
        /// the inner "a.P {0}" is formatted empty, giving "(SELECT a.P  FROM &lt;table of T&gt; AS
        /// a {0})". With no type, an alias is required and "alias.P{0}" is returned.
        /// </summary>
        private static string GetSQLPropertyPath(string type, string propertyPathName, string aliasName)
        {
            string[] aliasTypeResult =null;
            string typeName = type;
            aliasTypeResult = type != null ? type.Split('@') : null;
            if (aliasTypeResult != null && aliasTypeResult.Length > 2)
                throw new Exception(string.Format(Resources.exc_SQLExpression_InvalidSyntax_Arg1_Arg2, type, propertyPathName));
            //si no se ha pasado el tipo devolvemos la propiedad asi tal cual.
            if (aliasTypeResult == null)
            {
                if (string.IsNullOrEmpty(aliasName))
                    throw new Exception(string.Format(Resources.exc_SQLExpression_InvalidSyntax_Arg1_Arg2,aliasName, propertyPathName));
                return string.Format("{0}.{1}{{0}}", QueryService.GetAllowedSQLName(aliasName), propertyPathName);
            }
            typeName = aliasTypeResult[0];


            Type typeResult = EntityUtil.GetType(string.Format("Obvobex.Altrix.Model.{0}", typeName));

            string propiedadResult = GetSQLPropertyPath(typeResult, propertyPathName, aliasTypeResult.Length == 2 ? aliasTypeResult[1] : null);
            return string.Format("(SELECT {0} FROM {1}{2}{{0}})"
                , string.Format(propiedadResult, ""),
                QueryService.GetAllowedSQLName(AltrixContext.Current.Repository.Tables[typeResult.Name].Tabla),
                aliasTypeResult.Length == 1 ? string.Empty : string.Format(" AS {0} ", aliasTypeResult[1]));
        }

        /// <summary>
        /// Obtiene la sintaxis del path de una propiedad en el lenguaje SQL
        /// formato de propiedad
        /// [Tipo][Propiedad][.Propiedad]
        /// donde
        /// 
        ///  [T] Propiedad = [A P        D
        ///  [T] Tipo = SQLTABLE
        ///  [T] Propiedad = [A P        D
        /// 
        /// [Tipo] = "SQLTabla"
        /// [Propiedad] = "[A P D]"
        /// *SQLTabla siempre hace referencia al tipo del preselect
        /// *Su utiliza Tipo (SQLTabla) cuando no se especifica se hace referencial al SQLTabla del preselect
        /// *el tipo utiliza el dot "." como separador
        /// </summary>
        /// <param name="type">El tipo inicial del que partir.</param>
        /// <param name="propertyPathName">El path de la propiedad completo.</param>
        /// <returns>Una cadena de caracteres en formato SQL.</returns>
        public static string GetSQLPropertyPath(Type type, string propertyPathName)
        {
            return GetSQLPropertyPath(type, propertyPathName, null);
        }

        /// <summary>
        /// Resolves a path when no CLR type is known. A "Type@Alias" prefix that resolves to a
        /// model type goes to the typed overload; a path with one entity separator goes to the
        /// string-typed overload. Anything else is qualified with the outer alias or the parsed
        /// alias as "alias.prop{0}", and a field separator left in the path is rejected.
        /// </summary>
        private static string GetRawSQLPropertyPath(string property, string aliasName)
        {
            Type type=null;
            //el TipoAlias viene con el formato TipoQuery@Alias:Propiedad
            string propertyPathName = property;
            string userAliasName;
            type = GetRawSQLType(property, aliasName, out propertyPathName, out userAliasName);
            if (type != null)
                return GetSQLPropertyPath(type,propertyPathName, userAliasName);

            var valores = property.Split(EntityUtil.SplitEntityChar);
            if (valores.Length == 2)
            {
                return GetSQLPropertyPath(valores[0].Trim(), valores[1].Trim());
            }
            string englobada;


            string typeOrAlias_externo = aliasName??userAliasName;
            if (typeOrAlias_externo == null && property.IndexOf(EntityUtil.SplitFieldChar) > 0 ||
                propertyPathName.IndexOf(EntityUtil.SplitFieldChar) > 0)
            {
                throw new Exception(string.Format(Resources.exc_SQLExpression_InvalidSyntax_Arg1_Arg2, property, aliasName));
            }
            //si no se ha pasado el tipo devolvemos la propiedad asi tal cual.
            englobada = string.Format("{0}{1}{{0}}", typeOrAlias_externo != null ? string.Format("{0}.", typeOrAlias_externo) : string.Empty, propertyPathName);
            return englobada;
        }

        /// <summary>
        /// dada una cadena del tipo
        /// CXX@A:PPP
        /// obtiene el typo, alias y la cadena PPP
        /// </summary>
        /// <param name="property"></param>
        /// <param name="aliasExterno">alias del que parte PPP</param>
        /// <param name="propertyPathName"></param>
        /// <param name="aliasName"></param>
        /// <returns></returns>
        private static Type GetRawSQLType(string property,string aliasExterno,out string propertyPathName, out string aliasName)
        {
            Type type=null;

            string elType;
            string[] aliasTypeResult = property.Split(EntityUtil.SplitFieldChar);
            string[] aliasType;
            
            int i=property.IndexOf(EntityUtil.SplitFieldChar);
            var usaSoloAliasTypeResult = 0;
            if(i>=0)
                propertyPathName = property.Substring(i+1);
            else
                propertyPathName=property;

            aliasName = null;
            if (aliasTypeResult.Length > 1)
            {
                elType = aliasTypeResult[0];
                aliasType = aliasTypeResult[0].Split('@');
                if (aliasType.Length == 2)
                {
                    elType = aliasType[0];
                    aliasName = aliasType[1];
                }else if (aliasType.Length > 2)
                    throw new Exception(string.Format(Resources.exc_SQLExpression_InvalidSyntax_Arg1_Arg2, property, aliasName));

                while (true)
                {
                    try
                    {
                        // A TypeLoadException for a "Type@Alias" prefix becomes a syntax error;
                        // for a plain prefix the loop goes on to the next candidate.
                        type = EntityUtil.GetType(string.Format("Obvobex.Altrix.Model.{0}", elType));
                    }
                    catch (TypeLoadException) { if (aliasType.Length > 1 && aliasTypeResult[0] != string.Empty)throw new Exception(string.Format(Resources.exc_SQLExpression_InvalidSyntax_Arg1_Arg2, property, aliasName));}
                    if(type!=null)
                        break;
                    if (!string.IsNullOrEmpty(aliasName) && usaSoloAliasTypeResult<1)
                    {
                        elType = aliasName;
                        usaSoloAliasTypeResult = 1;
                    }
                    else if (!string.IsNullOrEmpty(aliasExterno) && usaSoloAliasTypeResult < 2)
                    {
                        elType = aliasExterno;
                        usaSoloAliasTypeResult = 2;
                    }
                    else break;
                }
            }
            return type;
        }

        /// <summary>
        /// Walks a field-separated path one segment at a time. Each segment but the last gets
        /// "Source" appended, so GetSQLProperty treats it as a relation, and each result is nested
        /// into the {0} slot of the previous one as " WHERE next ". For "A&lt;sep&gt;B" on T this
        /// gives "T.A IN ( SELECT F.key FROM F  WHERE F.B {0}  )", with the last {0} left for the
        /// operator.
        /// </summary>
        public static string GetSQLPropertyPath(Type type, string propertyPathName, string alias)
        {
            if (type == null)
            {
                return GetRawSQLPropertyPath(propertyPathName, alias);
            }


            var allProperties = propertyPathName.Split(EntityUtil.SplitEntityChar);
            if (allProperties.Length == 2)
            {
                return GetSQLPropertyPath(allProperties[0].Trim(), allProperties[1].Trim());
            }
            // A path with more than one entity separator gives null.
            if(allProperties.Length>1)
                return null;
            var all = propertyPathName.Split(EntityUtil.SplitFieldChar);
            string result = string.Empty;
            string resultActual, pt;
            
            Type actualType = type;
            for (int i = 0; i < all.Length; i++)
            {
                if (i < all.Length - 1)
                    pt = string.Format("{0}Source", all[i]);
                else
                    pt = all[i];
                // The out argument advances actualType to the related type for the next segment.
                resultActual = GetSQLProperty(actualType, pt, alias, out actualType);
                if (result.Length == 0)
                {
                    result = resultActual;
                }
                else
                {
                    result = string.Format(result, string.Format(" WHERE {0} ", resultActual));
                }
                // The alias only qualifies the first segment; later segments use their own table
                // names.
                alias = null;
            }
            return result;
        }
	    #endregion

        public static void ValidateSqlFilter(Expression expression, Type itemType)
        {
            
        }

        #region Where to Expression ( Static functions )

        /// <summary>
        /// Crea un filtro SQL apartir de los datos del entity.
        /// </summary>
        /// <param name="data">El objeto del que obtener el where.</param>
        /// <param name="relations">La cadena con las relaciones a aplicar.</param>
        /// <returns>Una cadena con la expresión SQL para hacer un filtrado sql.</returns>
        public static string GetFilterExpression(object data, string[] relations)
        {
            return GetFilterExpression(data, relations, false);
        }
        /// <summary>
        /// Crea un filtro SQL apartir de los datos del entity.
        /// </summary>
        /// <param name="data">El objeto del que obtener el where.</param>
        /// <param name="relations">La cadena con las relaciones a aplicar.</param>
        /// <returns>Una cadena con la expresión SQL para hacer un filtrado sql.</returns>
        /// <param name="ignoreNull">Si hay un campo de relacionafo con la propiedad y esta es nula puede
        /// ocasionar que el where-sql resultante sea incorrecto; si esta propiedad es <code>true</code>
        /// el método de filtro ignora los valores nulos sin producir error </param>
        public static string GetFilterExpression(object data, string[] relations, Boolean ignoreNull)
        {
            String where = null;
	        String localField;
            string remoteField;
            Object localValue = null;
            foreach (String relation in relations)
            {
                if (!string.IsNullOrEmpty(relation))
                {
                    if (relation.IndexOf("=") >= 0)
                    {
                        // Only the first two parts are used; text after a second '=' is ignored.
                        var relationSplitted = relation.Split('=');
                        localField = relationSplitted[0].Trim();
                        remoteField = relationSplitted[1].Trim();
                    }
                    else
                    {
                        localField = remoteField = relation;
                    }
                    if (localField.StartsWith("\'"))
                    {
                        //ej: WHERE Tipo = 'Borrador'
                        if (where != null)
                            where += ExpressionFactory.AndOperator;
                        where += string.Format("{0} = {1}", remoteField, localField);
                    }
                    else if (localField.StartsWith("&b"))
                    {
                        //ej: WHERE Tipo = 99
                        if (where != null)
                            where += ExpressionFactory.AndOperator;
                        where += string.Format("{0} = {1}", remoteField, localField.Substring(2));
                    }
                    else
                    {
                        //ej: WHERE IdPedidoCliente = '199/1/1'

                        //Ubicar el valor del campo
                        Object objAux = data;
                        // Intermediate path segments are walked from data to reach the object that
                        // holds the last property.
                        var parts = localField.Split('.');
                        for (int i = 0; i < parts.Length - 1; i++)
                        {
                            objAux = EntityUtil.GetPropertyValue(objAux, parts[i]);
                        }

                        localValue = EntityUtil.GetPropertyValue(objAux, parts[parts.Length - 1]);

                        //el objeto contiene un valor nulo
                        if (localValue == null || localValue == DBNull.Value)
                        {
                            // A null value gives "remote is null" unless ignoreNull is set, in
                            // which case that relation adds no clause.
                            if (!ignoreNull)
                            {
                                if (where != null)
                                    where += ExpressionFactory.AndOperator;
                                where += string.Format("{0} is null", remoteField);
                                AltrixApp.Logger.DebugFormat(" AppService.GetFilterExpression: where = {0}", where);
                            }
                        }
                        else
                        {
                            if (where != null)
                                where += ExpressionFactory.AndOperator;
                            // Strings are quoted with their single quotes doubled, so a property
                            // holding "199/1/1" gives "IdPedidoCliente = '199/1/1'"; other values
                            // are written with ToString in the current culture.
                            string strIgual = localValue is string ? "'" : "";
                            object sqlValue = localValue is string ? ((string)localValue).Replace("'", "''") : localValue;
                            where += string.Format("{0} = {2}{1}{2}", remoteField, sqlValue, strIgual);
                        }
                    }
                }
            }
            return where;
        }

        /// <summary>
        /// Obtencion de los metodos de servicio a través del nombre del objeto.
        /// </summary>
        /// <param name="entityName">Puede ser el namepace completo del objeto o solo el nombre del mismo.</param>
        /// <returns>Instancia de la interface de servicio requerida.</returns>
        public static IEntityServiceModel GetService(string entityName)
        {
            // Accepts either a full model type name or a bare one, and maps it to the matching
            // service class name, e.g. Foo to FooService.
            string tipo = entityName.Replace("Obvobex.Altrix.Model.","");

            // The lookup ignores case and gives null instead of throwing; a namespace-qualified
            // name without an assembly is searched in the calling assembly and the core library
            // only.
            Type tService = Type.GetType(string.Format("Obvobex.Altrix.Services.{0}Service", tipo), false, true);
            if (tService != null)
            {
                // A type that does not implement IEntityServiceModel also ends in null because of
                // the 'as' cast.
                return Activator.CreateInstance(tService) as IEntityServiceModel;
            }
            return null;
        }
        
        public static SqlNetTiersProvider GetDatabaseProvider(string database)
        {
            return GetDatabaseProvider(database, false);
        }

        /// <summary>
        /// Reuses the provider already registered under the database name; otherwise it derives the
        /// connection string, registers it, and initializes a new provider named after the
        /// database. Every call loads the provider, and setAsDefault also clears ConnectionScope.
        /// </summary>
        public static SqlNetTiersProvider GetDatabaseProvider(string database, bool setAsDefault)
        {
            SqlNetTiersProvider provider=null;
            if (!DataRepository.Providers.TryGetValue(database, out provider))
            {
                string conn = GetConnectionString(database);
                DataRepository.AddConnection(database, conn);
                provider = new SqlNetTiersProvider();
                provider.Initialize(database, database, conn);
            }
            DataRepository.LoadProvider(provider, setAsDefault);
            if(setAsDefault)
                ConnectionScope.Clear();
            return provider;
        }

        public static string GetConnectionString(string database)
        {
            // Assumes every company database shares the default provider's server and credentials:
            // every occurrence of the text AltrixAdmin (case-sensitive) in its connection string
            // is replaced with the database name.
            return DataRepository.Providers[DataRepository.DefaultProviderName].ConnectionString.Replace("AltrixAdmin", database);
        }

        public static void ClearProviders()
        {
            DataRepository.Clear();
        }


        public static string GetTextoValorCampo(string fieldName, string valor)
        {
            // Looks up the display text for a field value in the current repository.
            return AltrixContext.Current.Repository.GetTextoValorCampo(fieldName, valor);
        }

        public static string GetTextoValorCampo(Campo fieldType, string valor)
        {
            return AltrixContext.Current.Repository.GetTextoValorCampo(fieldType, valor);
        }
        /// <summary>
        /// Expande la expresión de filtro a un filtro invertido (se inserta IN y NOT IN)
        /// </summary>
        /// <param name="itemType">Tipo de entidad.</param>
        /// <param name="expression">Expresión original.</param>
        /// <returns>Retorna una expresión extendida.</returns>
        public static Expression ExpandExpression(Type itemType, Expression expression)
        {
            return InternalExpandExpression(itemType, expression.Clone() as Expression);
        }
        /// <summary>
        /// Expande la expresión de filtro a un filtro invertido (se inserta IN y NOT IN)
        /// </summary>
        /// <param name="itemType">Tipo de entidad.</param>
        /// <param name="expression">Expresión original.</param>
        /// <returns>Retorna una expresión extendida.</returns>
        private static Expression InternalExpandExpression(Type itemType, Expression expression)
        {
            // Conditions keep their shape and have both children replaced by their expanded forms;
            // leaves are rebuilt from database rows.
            if (expression.IsCondition)
            {
                expression.SetLeft(InternalExpandExpression(itemType, expression.Left));
                expression.SetRight(InternalExpandExpression(itemType, expression.Right));
            }
            else
            {
                string propertyExpression;
                string dbValue = string.Empty;
                string userValue = GetSQLValue(itemType, expression.UserValue);

                if (expression.PropertyName.IndexOf(EntityUtil.SplitEntityChar) >= 0 || expression.Left != null)
                    throw new Exception(string.Format(Resources.exc_SQLExpression_InvalidSyntax_Arg1_Arg2, expression.PropertyName, expression.Left != null ? expression.Left.PropertyName : string.Empty));

                
                propertyExpression = GetSQLPropertyPath(itemType, expression.PropertyName, null);

                string query = null;
                if (!expression.HasWhere)
                {
                    query =string.Format(propertyExpression, string.Format(" {0} {1}", expression.Operator, userValue));
                }
                else
                {
                    // Passes null as the item type, so a one-part UserValue is resolved through
                    // the untyped path code.
                    query = GetSQLQuery(null, expression, propertyExpression, userValue);
                }

                // The first column of every returned row becomes one alternative. Rows 3 and 7 for
                // property P give "P=3 OR P=7", and DBNull is written as null.
                DataSet ds = QueryService.ExecuteQuery(query);

                var result = new StringBuilder();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    result.AppendFormat("{2}{0}={1}", expression.PropertyName, row[0] != DBNull.Value ? row[0] : "null", result.Length > 0 ? " OR " : null);
                }

                var newExpression = ExpressionFactory.SplitFilter(result.ToString());
                return newExpression;
            }
            return expression;
        }
        #endregion

        #region BelongsTo
        /// <summary>
        /// Determina si el objeto se encuentra dentro de la lista de objetos 
        /// pasada.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="lista"></param>
        /// <param name="StrFilter"></param>
        /// <returns></returns>
        public static Boolean BelongsTo(Object item, IList lista, string StrFilter)
        {
            if (string.IsNullOrEmpty(StrFilter))
                throw new ArgumentNullException("StrFilter");

            if (item == null || lista == null)
                return false;

            return BelongsTo(item, lista, ExpressionFactory.SplitFilter(StrFilter)); 
        }

        /// <summary>
        /// Determina si el objeto se encuentra dentro de la lista de objetos 
        /// pasada.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="lista"></param>
        /// <param name="expression"></param>
        /// <returns></returns>
        public static Boolean BelongsTo(Object item, IList lista, Expression expression)
        {
            if (expression == null)
                throw new ArgumentNullException("expression");

            if (item == null || lista == null || lista.Count == 0)
                return false;
            try
            {
                EntityFilterHelper.ValidateFilterProperties(expression, item.GetType());
            }
            catch (ArgumentException ex)
            {
                PropertyInfo sourceProp;
                Object value = EntityUtil.GetPropertyValue(item, expression.PropertyName, true, out sourceProp);
            }
            foreach (Object obj in lista)
            {
                if (item is IEntity && obj is IEntity && ((IEntity)item).EntityTrackingKey.Equals(((IEntity)obj).EntityTrackingKey))
                {
                    return true;
                }
                else if (obj.Equals(item))
                {
                    return true;
                }
                if (IsEqual(item, obj, expression))
                {
                    return true;
                }
            }
            return false;
        }



        /// <summary>
        /// Determina si el objeto se encuentra dentro de la lista de objetos 
        /// pasada o se cumple la condicion especificada.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="StrFilter"></param>
        /// <returns></returns>
        public static Boolean BelongsTo(Object item, String StrFilter)
        {
            // With no filter, every item counts as belonging.
            if (string.IsNullOrEmpty(StrFilter))
                return true;

            return BelongsTo(item, ExpressionFactory.SplitFilter(StrFilter));            
        }

        /// <summary>
        /// Determina si el objeto se encuentra dentro de la lista de objetos 
        /// pasada o se cumple la condicion especificada.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="expression"></param>
        /// <returns></returns>
        public static Boolean BelongsTo(Object item, Expression expression)
        {
            if (expression == null)
                throw new ArgumentNullException("expression");
            EntityFilterHelper.ValidateFilterProperties(expression, item.GetType());
            
            return false;
        }

        /// <summary>
        /// Walks the tree with short-circuit AND and OR. Each leaf compares only the named property
        /// of the two objects and ignores the leaf's operator and value, so "A=1 AND B=2" matches
        /// when A and B are equal on both objects, whatever 1 and 2 are. Two nulls are equal, and a
        /// single null is not.
        /// </summary>
        private static Boolean IsEqual(Object item, Object match, Expression expression)
        {
            if (expression.IsCondition)
            {
                if (!expression.IsAnd)
                    return IsEqual(item, match, expression.Left) || IsEqual(item, match, expression.Right);
                if (!IsEqual(item, match, expression.Left))
                {
                    return false;
                }
                else return IsEqual(item, match, expression.Right);
            }

            Object value = EntityUtil.GetPropertyValue(item, expression.PropertyName, true);
            Object vobj = EntityUtil.GetPropertyValue(match, expression.PropertyName, true);

            return (value==null && vobj==null) || (value != null && vobj != null && value.Equals(vobj));
        }
        #endregion
    }
}
