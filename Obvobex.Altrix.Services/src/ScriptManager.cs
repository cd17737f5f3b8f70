/*
 * Binds named events to scripts and runs those scripts when an event is raised. A script is
 * identified either by a type name or by a stored script id. Registration builds one ordered item
 * collection per event in a static sorted dictionary. Each item resolves its script lazily on
 * first run: a type name goes through a cached resolver lookup, and an id compiles the stored
 * source. Raising an event runs its items in registration order, synchronous ones inline and
 * asynchronous ones queued on the thread pool, stopping when a synchronous script asks to cancel
 * the chain.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Reflection;
using System.Text;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Message;
using Obvobex.Altrix.Services.Triggers;

namespace Obvobex.Altrix.Services
{
    public class ScriptManager
    {
        #region Class EventScriptItemCollection
		/// <summary>
		/// Ordered list of the items bound to one event, where registration order is also execution
		/// order.
		/// </summary>
		private class EventScriptItemCollection : List<EventScriptItem>
		{
			private string eventName;
			public EventScriptItemCollection(string eventName)
			{
				this.eventName = eventName;
			}

			/// <summary>
			/// An item with the same type name is returned unchanged, so a repeated registration is
			/// ignored and the async and abortOnException flags from the first call stay in effect.
			/// </summary>
			public EventScriptItem Register(string typeName, bool async, bool abortOnException)
			{
				int index = FindIndex(match => match.TypeName == typeName);
				if (index < 0)
				{
					var bi = new EventScriptItem(eventName, typeName, async, abortOnException);
					Add(bi);
					return bi;
				}

				return this[index];
			}

			/// <summary>
			/// Same deduplication as the type-name overload, keyed on the script id; items
			/// registered by type name have a null id and never match here.
			/// </summary>
			public EventScriptItem Register(long idScript, bool async, bool abortOnException)
			{
				int index = FindIndex(match => match.IdScript == idScript);
				if (index < 0)
				{
					var bi = new EventScriptItem(eventName, idScript, async, abortOnException);
					Add(bi);
					return bi;
				}

				return this[index];
			}

			/// <summary>
			/// An async item always returns false, so only a synchronous script whose
			/// CancelExecutionChain is true can stop the rest. An exception rethrown by an
			/// abortOnException item also leaves the loop.
			/// </summary>
			public void Execute(object value)
			{
				foreach (var scriptBinding in this)
				{
					bool cancelExecutionChain = scriptBinding.Execute(value);
					if (cancelExecutionChain)
					{
						break;
					}
				}
			}
		}
		#endregion

		#region Class EventScriptItem
		/// <summary>
		/// One binding of a script to an event, identified by typeName or by idScript depending on
		/// which constructor built it.
		/// </summary>
		private class EventScriptItem
		{
			private string eventName;
			private string typeName;
			private bool async;
			private IExecutableScript script;
			private long? idScript;
			private bool abortOnException;

			public EventScriptItem(string eventName, string typeName, bool async, bool abortOnException)
			{
				this.eventName = eventName;
				this.typeName = typeName;
				this.async = async;
				this.abortOnException = abortOnException;
			}

			public EventScriptItem(string eventName, long idScript, bool async, bool abortOnException)
			{
				this.eventName = eventName;
				this.idScript = idScript;
				this.async = async;
				this.abortOnException = abortOnException;
			}

			/// <summary>
			/// An id takes precedence over a type name. A non-null result is cached on the item,
			/// while a null result is not, so resolution (and, for ids, compilation) is tried again
			/// on the next access.
			/// </summary>
			public IExecutableScript Script
			{
				get
				{
					if (script == null)
					{
						if (idScript.HasValue)
						{
							script = GetScript(idScript.Value);
						}
						else
						{
							script = GetScript(typeName);
						}

					}
					return script;
				}
				set { script = value; }
			}

			public string TypeName
			{
				get { return typeName; }
				set { typeName = value; }
			}

			public string EventName
			{
				get { return eventName; }
				set { eventName = value; }
			}

			public bool Async
			{
				get { return async; }
				set { async = value; }
			}

			public long? IdScript
			{
				get { return idScript; }
				set { idScript = value; }
			}

			public bool AbortOnException
			{
				get { return abortOnException; }
				set { abortOnException = value; }
			}

			/// <summary>
			/// Synchronous items run inline and report the script's cancel flag. Asynchronous items
			/// return false at once and the script runs later on the thread pool.
			/// </summary>
			public bool Execute(object value)
			{
				if (!this.async)
				{
					return InternalExecute(Script, eventName, value);
				}

				#region clonar la entidad
				// Applies only to async items whose type name contains the AuditTrigger full name
				// and whose value is CommandEventArgs. If the entity has non-null OriginalData,
				// the queued script gets new arguments wrapping a clone of the entity instead of
				// the live instance.
				if(TypeName!=null && TypeName.Contains(typeof(AuditTrigger).FullName) && value is CommandEventArgs)
				{
					var args = value as CommandEventArgs;
					var entityType	= args?.CurrentEntity?.GetType();
					var originalData = entityType?.GetProperty("OriginalData")
						?.GetValue(args?.CurrentEntity, null) as ICloneable;
					if (originalData != null)
					{
						ICloneable cloneblent = args?.CurrentEntity as ICloneable;
						var clonedentity = (cloneblent?.Clone()) as IEntity;
						entityType = clonedentity.GetType();
						// La clonación no clona '_originalData' si está en la base de datos
						// por lo que el siguiente código soluciona el problema
						FieldInfo bfi = null;
						// GetField with Instance flags does not return private fields declared on
						// base types, so the loop walks up BaseType until the field is found or
						// the hierarchy ends.
						while (bfi == null && entityType != null)
						{
							bfi = entityType.GetField("_originalData",
								BindingFlags.NonPublic
								| BindingFlags.Public
								| BindingFlags.Instance);
							entityType = entityType.BaseType;
						}
						bfi?.SetValue(clonedentity, originalData.Clone());
							//Si está en nula es que viene de un insert, se deja el entidad sin clonar.
						if (EntityUtil.GetPropertyValue(clonedentity, "OriginalData")!=null)
							value = new CommandEventArgs(args.Command, args.MethodName, clonedentity);
					}
				}
				#endregion

				// The lambda captures value, so it receives the cloned arguments when the step
				// above replaced them.
				ConnectionScope.EnqueueOnThreadPool(() => InternalExecute(Script, eventName, value));
				return false;
			}

			/// <summary>
			/// A missing script counts as not cancelling. Exceptions are logged and swallowed
			/// unless abortOnException is set, in which case they are rethrown to the caller. When
			/// swallowed, the script's cancel flag is still read and returned.
			/// </summary>
			private bool InternalExecute(IExecutableScript script, string eventName, object value)
			{
				if (script == null)
				{
					return false;
				}
				var scr = script as Script;

				try
				{
					AltrixApp.Logger.InfoFormat("Executing script {0} ({1}){2}", eventName, typeName, scr!=null ? " [id="+scr.IdScript+"]" : string.Empty);
					script.Execute(eventName, value);
				}
				catch (Exception ex)
				{
					AltrixApp.Logger.Error(string.Format("Error ejecutando el script {3}{0} ({1}):{2}", 
						eventName, typeName, ex.Message,  scr != null ? "[id=" + scr.IdScript + "] " : string.Empty), ex);
					if (abortOnException)
					{
						throw;
					}

				}
				return script.CancelExecutionChain;
			}

		}
		#endregion

		/// <summary>
		/// Items registered through RegisterGlobalScript; Clear puts them back into fresh
		/// collections so they survive a reset.
		/// </summary>
		private static List<EventScriptItem> globalBindings = new List<EventScriptItem>();
        /// <summary>
        /// Event name mapped to its item collection, created on demand by GetEventItemCollection.
        /// </summary>
        private static SortedDictionary<string, EventScriptItemCollection> bindings = new SortedDictionary<string, EventScriptItemCollection>();
        /// <summary>
        /// Script instances cached by type name, including null entries for names that did not
        /// resolve to an IExecutableScript type.
        /// </summary>
        private static Dictionary<string, IExecutableScript> scripts = new Dictionary<string, IExecutableScript>();
        private static ScriptService scriptService = new ScriptService();
        /// <summary>
        /// Guards creation of event collections and the type-name script cache.
        /// </summary>
        private static object syncRoot = new object();

        /// <summary>
        /// Empties every collection and the script cache, then rebuilds collections holding only
        /// the global items. Those items keep any script object they already resolved, since their
        /// cached field is untouched.
        /// </summary>
        public static void Clear()
        {
            foreach (var coll in bindings.Values)
            {
                coll.Clear();
            }
            bindings.Clear();
            scripts.Clear();
            foreach (var item in globalBindings)
            {
                GetEventItemCollection(item.EventName).Add(item);
            }
        }

		/// <summary>
		/// Defaults to asynchronous execution that does not rethrow script exceptions.
		/// </summary>
		public static void Register(string eventName, string typeName)
		{
			Register(eventName, typeName, true, false);
		}
		public static void Register(string eventName, string typeName, bool async, bool abortOnException)
		{
			// A null event name is silently ignored rather than used as a dictionary key.
			if (eventName == null)
				return;
			GetEventItemCollection(eventName).Register(typeName, async, abortOnException);
		}

		public static void RegisterGlobalScript(string eventName, string typeName, bool async, bool abortOnException)
        {
            if (eventName == null)
                return;
            // An existing item for the same type name is reused, and the Contains check keeps
            // globalBindings free of duplicates.
            var item = GetEventItemCollection(eventName).Register(typeName, async, abortOnException);
            if (!globalBindings.Contains(item))
                globalBindings.Add(item);
        }

        /// <summary>
        /// Automation scripts run synchronously and rethrow failures to the caller.
        /// </summary>
        public static void RegisterAutomationScript(string typeName)
        {
            RegisterGlobalScript("AutomationScript", typeName, false, true);
        }

		public static void Register(string eventName, long idScript)
		{
			Register(eventName, idScript, true, false);
		}
		public static void Register(string eventName, long idScript, bool async, bool abortOnException)
        {
            if (eventName == null)
            {
                return;
            }
            GetEventItemCollection(eventName).Register(idScript, async, abortOnException);
        }

		private static EventScriptItemCollection GetEventItemCollection(string eventName)
        {
            EventScriptItemCollection coll = null;
            // Lookup and insertion happen under one lock, so two threads cannot both add the same
            // event name, which SortedDictionary.Add would reject with an exception.
            lock (syncRoot)
            {
                if (!bindings.TryGetValue(eventName, out coll))
                {
                    coll = new EventScriptItemCollection(eventName);
                    bindings.Add(eventName, coll);
                }
            }
            return coll;
        }

        /// <summary>
        /// Obtiene la instancia compilada de un script a partir del tipo.
        /// </summary>
        public static IExecutableScript GetScript(string typeName)
        {
            IExecutableScript result = null;
            lock (syncRoot)
            {
                // A null result is cached too, so a name that fails to resolve is not looked up
                // again until Clear. When no ITypeResolver service is available, nothing is cached
                // and null is returned.
                if (!scripts.TryGetValue(typeName, out result))
                {
                    ITypeResolver resolver = AltrixApp.Services.Get<ITypeResolver>();
                    if (resolver != null)
                    {
                        Type scriptType = resolver.Resolve(typeName);
                        if (scriptType != null)
                        {
                            result = Activator.CreateInstance(scriptType) as IExecutableScript;
                        }
                        scripts.Add(typeName, result);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Obtiene la instancia compilada de un script a partir de su código fuente
        /// </summary>
        public static IExecutableScript GetScript(long idScript)
        {
            // Nothing is cached here, so every call compiles again. A failed compile sends a mail
            // notification with the script id and the current session and user, then returns null.
            var scriptType = Compile(idScript);
            if (scriptType == null)
            {
                MailService ser = new MailService();
                ser.Send("NotificacionesDesarrolloAltrix", "Error compilando script con id: " + idScript + ".", "Se ha producido desde la sesión " + AltrixContext.Current.SessionID + " y usuario " + AltrixContext.Current.IdUsuario + ".");
            }
            if (scriptType == null) return null;
            return Activator.CreateInstance(scriptType) as IExecutableScript;
        }

        /// <summary>
        /// Obtiene la instancia compilada de un script a partir de su código fuente
        /// </summary>
        public static IExecutableScript GetScript(Script script)
        {
            var scriptType = Compile(script);
            return Activator.CreateInstance(scriptType) as IExecutableScript;
        }

        /// <summary>
        /// An event name with no registrations does nothing.
        /// </summary>
        public static void Execute(string eventName, object value)
        {
            EventScriptItemCollection scriptItemColl = null;
            if (bindings.TryGetValue(eventName, out scriptItemColl))
            {
                scriptItemColl.Execute(value);
            }
        }

        /// <summary>
        /// Runs a script once, outside any binding, passing a null event name; any exception is
        /// logged and not rethrown.
        /// </summary>
        public static void Execute(long idScript, object value)
        {
            try
            {
                var script = GetScript(idScript);
                script.Execute(null, value);
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error(e.Message, e);
            }
        }

        /// <summary>
        /// Same as the id overload but starting from an already loaded Script entity; exceptions
        /// are logged and not rethrown.
        /// </summary>
        public static void Execute(Script script, object value)
        {
            try
            {
                var sc = GetScript(script);
                sc.Execute(null, value);
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error(e.Message, e);
            }
        }

        /// <summary>
        /// Compila el código fuente del script indicado en una nuevo tipo. 
        /// </summary>
        public static Type Compile(long idScript)
        {
            // Loads the Script entity by id and delegates to the entity overload.
            var script = scriptService.GetByIdScript(idScript);
            return Compile(script);
        }

        /// <summary>
        /// Compila el código fuente en una nuevo tipo. 
        /// </summary>
        public static Type Compile(Script script)
        {
            if (!string.IsNullOrEmpty(script.TypeName))
            {
                // El script está compilado, obtiene el tipo...
                return GetScriptType(script.TypeName);
            }

            // Without a stored type name, the source is compiled anew on every call, producing a
            // new generated type each time.
            return Compile(script.CodeData);
        }

        private static Type GetScriptType(string typeName)
        {
            var typ = Type.GetType(typeName);
            if (typ == null)
            {
                // Intenta cargar el tipo del assembly indicado en el nombre seguido de una coma y el nombre de assembly
                string[] data = typeName.Split(',');
                string t = data[0];
                if (data.Length > 1)
                {
                    string asm = data[1].Trim();

                    foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        if (assembly.GetName().Name == asm)
                        {
                            return assembly.GetType(t);
                        }
                    }
                }
            }
            return typ;
        }


		/// <summary>
		/// Format template in which {0} is the generated class name and {1} is the script body,
		/// inserted as members of a class derived from ScriptingBase; literal braces are doubled
		/// for string.Format.
		/// </summary>
		const string sourceScriptTemplate =
@"
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Text;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Common;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Common.UI.Views;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Services.Message;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Scripts
{{
public class {0} : ScriptingBase
{{
    protected string GetResource(string key)
    {{
        return GetResource(key, key);
    }}

    protected string GetResource(string key, string def)
    {{
        return AltrixApp.Services.Get<IResourcesService>().GetString(key, def);
    }}

    protected IMessageBoxService MessageBox
    {{
        get {{ return AltrixUI.Shell.MessageBox; }}
    }}

    protected string GetTextoValorCampo(string fieldName, string valor)
    {{
        return AltrixApp.Repository.GetTextoValorCampo(fieldName, valor);
   /*     string texto = null;
        Campo fieldType = AltrixApp.Repository.Fields[fieldName];
        if (fieldType != null)
        {{
            ValorCampo valorCampo = fieldType.ValorCampoCollection.Find(ValorCampoColumn.Valor, valor);
            if (valorCampo != null)
            {{
                string cultura = AltrixApp.Context.Culture.Replace(""-"", String.Empty);
                texto = EntityUtil.GetPropertyValue<string>(valorCampo, char.ToUpper(cultura[0]).ToString() + cultura.Substring(1));
            }}
        }}
        return texto??valor;*/
    }}

    {1}
}}
}}
";
		public static Type Compile(string code)
        {
			#region Generar código a compilar
			// The GUID in "N" format gives 32 hex digits without hyphens, so the class name is a
			// valid identifier and differs for every compile.
			string cn = "Class_" + Guid.NewGuid().ToString("N");
			string src = string.Format(sourceScriptTemplate, cn, code);
			#endregion

			#region Compilar la clase
			try
			{
				// Compile failures are logged and yield null, which GetScript(long) treats as a
				// failed compile.
				var asm = CodeCompiler.Compile(src);
				return asm.GetType("Obvobex.Altrix.Scripts." + cn);
			}
			catch (Exception ex)
			{
				AltrixApp.Logger.Error("Error compilando script (" + cn + ")", ex);
			}
			#endregion
			return null;
		}




	}
}
