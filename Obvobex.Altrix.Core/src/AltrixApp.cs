/*
 * Static entry point that holds the application's service and command collections and a shared
 * string variable dictionary, all created once by the static constructor. Environment and Logger
 * are looked up in Services on first use and then cached, while Server and Repository are fetched
 * again on every access. Start and Exit raise the lifecycle events, and Exit runs the logout
 * command first.
 */
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Core.Collections;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core.Utility;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Core
{
	/// <summary>
	/// Fachada del Framework para utilizar los diferentes servicios de la aplicación.
	/// </summary>
	public static class AltrixApp
	{
		public static event EventHandler ApplicationStart;
		public static event EventHandler ApplicationExit;

		private static ServiceCollection serviceCollection;
		private static CommandsCollection commandsCollection;
		private static IEnvironment envService;
		private static ILoggingService loggingService;

		static AltrixApp()
		{
			serviceCollection = new ServiceCollection();
			commandsCollection = new CommandsCollection();
			variables = new Dictionary<string, string>();
		}

		public static AltrixContext Context
		{
			get { return AltrixContext.Default; }
		}

		public static ServiceCollection Services
		{
			get { return serviceCollection; }
		}

		public static CommandsCollection Commands
		{
			get { return commandsCollection; }
		}

		public static Repository Repository
		{
			get { return AltrixContext.Default.Repository; }
		}

		public static IEnvironment Environment
		{
			get
			{
				// The service is cached only once a non-null one is found, so a lookup that
				// returns null is repeated on the next access.
				if (envService == null)
					envService = Services.Get<IEnvironment>();
				return envService;
			}
		}

		public static ILoggingService Logger
		{
			get
			{
				if (loggingService == null)
					loggingService = Services.Get<ILoggingService>();
				// When no logging service is registered, a fresh NullLogger is returned on each
				// access, so callers never get null.
				return loggingService ?? new NullLogger();
			}
		}

		public static IServerServices Server
		{
			// Looked up through RemotingHelper on every access; the result is not cached in this
			// class.
			get { return RemotingHelper.GetObject<IServerServices>(); }
		}

		private static Dictionary<string, string> variables;
		public static Dictionary<string, string> Variables
		{
			get { return variables; }
		}

		public static void ExecuteCommand(Command command)
		{
			Commands.Execute(command);
		}

		public static void ExecuteCommand(string commandName)
		{
			Commands.Execute(commandName);
		}

		public static void ExecuteCommand(string name, string commandName)
		{
			Commands.Execute(name, commandName);
		}

		public static void Start()
		{
			if (ApplicationStart != null)
				ApplicationStart.Invoke(null, EventArgs.Empty);
		}

		public static void Exit()
		{
			// Logout runs before the ApplicationExit handlers; if the command throws, the event is
			// not raised.
			ExecuteCommand("sys://LogoutCommand");
			
            if (ApplicationExit != null)
				ApplicationExit.Invoke(null, EventArgs.Empty);
		}
	}
}
