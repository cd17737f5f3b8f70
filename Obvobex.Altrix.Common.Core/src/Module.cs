/*
 * Wires up the application at startup. Constructing Module puts default implementations of ten
 * service interfaces into AltrixApp.Services, then adds a command handler and, on a server,
 * publishes a remoting type. All the work happens in the constructor, so creating the object is
 * its whole effect and no further calls are needed. The registrations go into AltrixApp's shared
 * collections, keyed by interface type or by command key.
 */
using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Common.Core.Commands;
using Obvobex.Altrix.Common.Core.Services;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Common.Core.Utilities;
using Obvobex.Altrix.Core.Utility;

namespace Obvobex.Altrix.Common.Core
{
	/// <summary>
	/// Startup module: constructing it registers the core services and the server command with
	/// AltrixApp.
	/// </summary>
	public sealed class Module
    {
        public Module()
        {
            // Services are registered before commands, so they are already in place when the
            // command is added and the server type is published.
            AddServices();
            AddCommands();
        }

        /// <summary>
        /// Each service is added only when none is registered yet for its interface, so an
        /// implementation registered earlier is kept and not replaced.
        /// </summary>
        private void AddServices()
        {
            if(!AltrixApp.Services.Contains<ILoggingService>())
                AltrixApp.Services.Add((ILoggingService)new LoggingService());
            if (!AltrixApp.Services.Contains<ITypeResolver>())
                AltrixApp.Services.Add((ITypeResolver)new TypeResolver());
             if (!AltrixApp.Services.Contains<IAuditService>())
                AltrixApp.Services.Add<IAuditService>(new AuditService());
             if (!AltrixApp.Services.Contains<IScriptsService>())
                 AltrixApp.Services.Add<IScriptsService>(new ScriptsService());
             if (!AltrixApp.Services.Contains<ITimerService>())
                 AltrixApp.Services.Add<ITimerService>(new TimerService());
             if (!AltrixApp.Services.Contains<IBusinessServiceLocator>())
                 AltrixApp.Services.Add<IBusinessServiceLocator>(new BusinessServiceLocator());
             if (!AltrixApp.Services.Contains<IResourcesService>())
                 AltrixApp.Services.Add<IResourcesService>(new ResourcesService());
             if (!AltrixApp.Services.Contains<IAuthorizationService>())
                 AltrixApp.Services.Add<IAuthorizationService>(new AuthorizationService());
             if (!AltrixApp.Services.Contains<IMessagingService>())
                 AltrixApp.Services.Add<IMessagingService>(new MessagingService());
             if (!AltrixApp.Services.Contains<ISyncService>())
                 AltrixApp.Services.Add<ISyncService>(new SyncService());
        }

        private void AddCommands()
        {
            // This command is added on every construction, whether or not this process is a
            // server.
            AltrixApp.Commands.Add("sys://ServerCommand", new ServerRemotingCommand());

            string isServer;
            // Publishing needs the IsServer variable to exist and to equal exactly "1". A missing
            // variable, "true" or "01" leaves ServerServices unpublished.
            if (AltrixApp.Variables.TryGetValue("IsServer", out isServer) && isServer == "1")
                RemotingHelper.Publish<IServerServices>(typeof(ServerServices));
        }
	}
}
