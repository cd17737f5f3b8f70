using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Common.Core.Services
{
	/// <summary>
	/// Lado servidor de IServerServices: ejecuta los comandos recibidos por Remoting a través de
	/// AltrixApp. Lo publica Module (RemotingHelper.Publish) cuando el programa se ejecuta como
	/// servidor (variable IsServer = "1").
	/// </summary>
	public class ServerServices : MarshalByRefObject, IServerServices
	{
		public CommandResult ExecuteCommand(string database, string commandName)
		{
			// The session of the server moves to the company whose catalog is the given database,
			// keeping the server's principal.
			AltrixContext previous = AltrixApp.Context;
			if (previous == null || database != previous.Database)
			{
				AppEmpresa empresa = AppEmpresaService.Instance.GetAll().Find(AppEmpresaColumn.BaseDeDatos, database);
				AltrixContext context = AppService.StartSession(empresa, true);
				if (previous != null)
					context.Principal = previous.Principal;
				AltrixContext.Default = context;
			}
			return ExecuteCommand(commandName);
		}

		public CommandResult ExecuteCommand(string commandName)
		{
			AltrixApp.ExecuteCommand(commandName);
			return Command.Result;
		}

		/// <summary>
		/// El objeto publicado vive mientras vive el servidor.
		/// </summary>
		public override object InitializeLifetimeService()
		{
			return null;
		}
	}
}
