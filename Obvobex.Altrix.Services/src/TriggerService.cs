#region

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using System;
using System.Collections.Generic;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// 	This class allows you to encapsulate the complex transaction and business rules logic 
	///		from your UI. All service method are created within its transaction scope. 
	///		
	///		The ServiceBase class is a base class for all service classes creating in the 
	///		service layer. It provides generic configuration related to transaction behavior 
	///		for all inherited methods. It also provides extensibility points where you can   
	///		implement additional behavior. The class that inherits from the ServiceBase class 
	///		is transient in nature and its methods can be invoked simultaneously or 
	///		independently.
	/// </summary>
	[System.CLSCompliant(true)]
	public class TriggerService : TriggerServiceBase
    {
        /// <summary>
        /// This is static, so it is shared by every instance and kept across Initialize calls. It
        /// maps a company id to the table names whose providers already have handlers attached, so
        /// each provider is subscribed only once.
        /// </summary>
        private static Dictionary<string, List<string>> tablesWithTriggerByIdEmpresa = new Dictionary<string, List<string>>();
        private string idEmpresa;
        /// <summary>
        /// This is created lazily by the Instance property.
        /// </summary>
        private static TriggerService instance = null;

        #region Constructors
        /// <summary>
        /// 	Initializes a new instance of the <see cref="TriggerService"/>.
        /// </summary>
        public TriggerService() : base() 
        { 
        }
        #endregion // Constructors

        #region Save methods
	    /// <summary>
	    ///		<para>Saves an existing <see cref="Trigger"/> instance into the datasource.</para>
	    /// </summary>
	    /// <remarks>
	    /// <para>
		///		This method automatically determines whether to call <c> Insert</c> or 
		///		<c> Update</c> using the following unique constraints to perform this operation.
		///	</para>
		///	<code>
		///		Trigger
		///	</code>	 
	    /// </remarks>
        public override Obvobex.Altrix.Model.Trigger Save(Obvobex.Altrix.Model.Trigger entity)
        {
            // The trigger is stored first so that the reload below reads the new definition from
            // the datasource.
            base.Save(entity);
            // The registrations are rebuilt so the saved change takes effect without a restart.
            this.Initialize(true);
            return entity;
        }

        #endregion

        /// <summary>
        /// Registra los eventos para la ejecución de los triggers que han sido asignados a la empresa
        /// </summary>
        /// <param name="reload"></param>
        public void Initialize(bool reload)
        {
            // Each call works for the company of the current context. The handlers attached to a
            // provider use whichever company was current when they were registered.
            idEmpresa = ((AppEmpresaBase)AltrixContext.Current.Company).IdEmpresa ?? String.Empty;

            if (idEmpresa != null && !tablesWithTriggerByIdEmpresa.ContainsKey(idEmpresa))
            {
                // The list must exist before RegisterEntityTriggers indexes it by idEmpresa.
                tablesWithTriggerByIdEmpresa.Add(idEmpresa, new List<string>());
            }

            // All script registrations are dropped before being rebuilt. Provider event
            // subscriptions are not removed, and the dictionary above keeps them from being added
            // twice.
            ScriptManager.Clear();

            Repository repository = AltrixContext.Current.Repository;
            // A reload reads the triggers fresh from the datasource. Otherwise the cached
            // repository list is used, and its lines are assumed to be loaded already.
            TList<Trigger> triggerCol = reload ? GetAll() : repository.All.Triggers;
            foreach (Trigger trigger in triggerCol)
            {
                // Blocked triggers are skipped entirely, so none of their lines are registered.
                if (!trigger.Bloqueado)
                {
                    if (reload)
                    {
                        // This loads only the LineaTrigger children. The loop below needs them,
                        // and it is skipped for the repository copy.
                        DeepLoad(trigger, false, DeepLoadType.IncludeChildren, typeof(TList<LineaTrigger>));
                    }
                    foreach (LineaTrigger linea in trigger.LineaTriggerCollection)
                    {
                        // Table events come from the token bits. The named event and the startup
                        // event are registered separately, so one line can take part in all three.
                        RegisterEntityTriggers(trigger, linea, repository);
                        if (!String.IsNullOrEmpty(linea.Evento))
                        {
                            RegisterTrigger(trigger, linea, linea.Evento);
                        }
                        if (linea.AtStartup)
                        {
                            // Lines marked to run at startup are registered under the AtStartup
                            // token name.
                            RegisterTrigger(trigger, linea, TriggerToken.AtStartup.ToString());
                        }
                    }
                }
            }
        }

        public void Clear()
        {
            // Only the subscription record is reset. A later Initialize can then attach the same
            // handlers to providers again.
            tablesWithTriggerByIdEmpresa = new Dictionary<string, List<string>>();
        }

        /// <summary>
        /// Registra los eventos de trigger asociados a las <see cref="Obvobex.Altrix.Model.Tabla"/> mantenidas contra ella
        /// </summary>
        /// <param name="trigger"> <see cref="Obvobex.Altrix.Model.Trigger"/></param>
        /// <param name="linea"> <see cref="Obvobex.Altrix.Model.LineaTrigger"/></param>
        /// <param name="repository"> <see cref="Obvobex.Altrix.Model.Repository"/></param>
        private void RegisterEntityTriggers(Trigger trigger, LineaTrigger linea, Repository repository)
        {
            // Lines without a table only register named or startup events.
            if (!linea.IdTabla.HasValue)
            {
                return;
            }
            Obvobex.Altrix.Model.Tabla tabla = repository.Tables.ItemById(linea.IdTabla.Value);
            if (tabla == null)
            {
                return;
            }
            // The provider is looked up by convention as the static property "<Tabla>Provider" on
            // DataRepository.
            BaseProvider provider = EntityUtil.GetStaticPropertyValue(typeof(DataRepository), tabla.Tabla + "Provider") as BaseProvider;
            if (provider == null && tabla.EsPersonalizado)
            {
                // Custom tables have no generated provider, so they share the generic provider.
                provider = ConnectionScope.Current.DataProvider.GenericProvider;
            }
            if (provider != null)
            {
                InternalAddTrigger(tabla, trigger, linea);

                // The plain table name records that the Before handler is attached to this
                // provider.
                if (!tablesWithTriggerByIdEmpresa[idEmpresa].Contains(tabla.Tabla))
                {
                    if (linea.BeforeDelete || linea.BeforeInsert || linea.BeforeUpdate)
                    {
                        tablesWithTriggerByIdEmpresa[idEmpresa].Add(tabla.Tabla);
                        // A single handler serves all Before events for the table. It dispatches
                        // by method name at run time.
                        provider.DataRequesting += new DataRequestingEventHandler(provider_DataRequesting);
                    }
                }
                // The name with "2" appended records the After subscription separately from the
                // Before one. For example, the entry "X" means the Before handler is attached for
                // table X, and "X2" means the After handler is attached.
                if (!tablesWithTriggerByIdEmpresa[idEmpresa].Contains(tabla.Tabla + "2"))
                {
                    if (linea.AfterDelete || linea.AfterInsert || linea.AfterUpdate)
                    {
                        tablesWithTriggerByIdEmpresa[idEmpresa].Add(tabla.Tabla + "2");
                        provider.DataRequested += new DataRequestedEventHandler(provider_DataRequested);
                    }
                }
            }
        }

        /// <summary>
        /// Analiza si el trigger tiene los token de ejecución para las operaciones básicas
        /// </summary>
        /// <param name="table"><see cref="Obvobex.Altrix.Model.Tabla"/></param>
        /// <param name="trigger"><see cref="Obvobex.Altrix.Model.Trigger"/></param>
        /// <param name="linea"><see cref="Obvobex.Altrix.Model.LineaTrigger"/></param>
        private void InternalAddTrigger(Obvobex.Altrix.Model.Tabla table, Trigger trigger, LineaTrigger linea)
        {
            // Each of the six tokens is tested separately, so a single line can register for
            // several operations.
            InternalAddTrigger(table, trigger, linea, TriggerToken.AfterUpdate);
            InternalAddTrigger(table, trigger, linea, TriggerToken.BeforeUpdate);
            InternalAddTrigger(table, trigger, linea, TriggerToken.AfterInsert);
            InternalAddTrigger(table, trigger, linea, TriggerToken.BeforeInsert);
            InternalAddTrigger(table, trigger, linea, TriggerToken.AfterDelete);
            InternalAddTrigger(table, trigger, linea, TriggerToken.BeforeDelete);
        }

        /// <summary>
        /// Registra el trigger
        /// </summary>
        /// <param name="table"><see cref="Obvobex.Altrix.Model.Tabla"/></param>
        /// <param name="trigger"><see cref="Obvobex.Altrix.Model.Trigger"/></param>
        /// <param name="linea"><see cref="Obvobex.Altrix.Model.LineaTrigger"/></param>
        /// <param name="triggerToken"><see cref="Obvobex.Altrix.Model.TriggerToken"/></param>
        private void InternalAddTrigger(Obvobex.Altrix.Model.Tabla table, Trigger trigger, LineaTrigger linea, TriggerToken triggerToken)
        {
            // Token is a bit mask, and each TriggerToken value whose bit is set adds one
            // registration.
            if ((linea.Token & (int)triggerToken) != 0)
            {
                // The name has the form "_<Tabla>_<Token>_", for example "_X_AfterUpdate_". It
                // must match exactly the name built in DataProviderExecuteTrigger.
                string eventName = String.Format("_{0}_{1}_", table.Tabla, triggerToken);
                RegisterTrigger(trigger, linea, eventName);
            }
        }

        /// <summary>
        /// Registro del Trigger a partir de la línea del evento
        /// </summary>
        /// <param name="trigger"> <see cref="Obvobex.Altrix.Model.Trigger"/></param>
        /// <param name="linea"> <see cref="Obvobex.Altrix.Model.LineaTrigger"/></param>
        /// <param name="eventName">Evento</param>
        private void RegisterTrigger(Trigger trigger, LineaTrigger linea, string eventName)
        {
            // A script id takes precedence. Without one, the trigger's TypeName is registered
            // instead.
            if (linea.IdScript.HasValue)
            {
                ScriptManager.Register(eventName, linea.IdScript.Value, linea.Asincrono, linea.AbortOnException);
            }
            else
            {
                ScriptManager.Register(eventName, trigger.TypeName, linea.Asincrono, linea.AbortOnException);
            }
        }

        private void provider_DataRequested(object sender, CommandEventArgs e)
        {
            // "After" + "Insert" gives "AfterInsert", which matches the TriggerToken name used
            // when the event was registered.
            DataProviderExecuteTrigger("After" + e.MethodName, e);
        }

        private void provider_DataRequesting(object sender, CommandEventArgs e)
        {
            DataProviderExecuteTrigger("Before" + e.MethodName, e);
        }

        private void DataProviderExecuteTrigger(string methodName, CommandEventArgs e)
        {

            // The switch is on the raw method name, not the prefixed one. Calls other than Insert,
            // Delete and Update run no scripts.
            switch (e.MethodName)
            {
                case "Insert":
                case "Delete":
                case "Update":

                    // The table part of the event name comes from the command, so it must produce
                    // the same text as Tabla.Tabla at registration.
                    string triggerName = Triggers.AuditTrigger.GetEntityName(e);    

                    ScriptManager.Execute(String.Format("_{0}_{1}_", triggerName, methodName), e);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Encuentra una instancia relativa a la aplicación
        /// </summary>
        public static TriggerService Instance
        {
            get
            {
                // This is created on first access and the same instance is shared afterwards. No
                // locking is done.
                if (instance == null)
                {
                    instance = new TriggerService();
                }
                return instance;
            }
        }
    }
}
