/*
 * Sends the text of the "cmd" parameter to the application server to run; a missing "cmd" does
 * nothing, and the parameterless Execute always throws.
 */
using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;

namespace Obvobex.Altrix.Common.Core.Commands
{
	public class ServerRemotingCommand : Command
	{
		#region ICommand Members

		public override void Execute()
		{
			throw new NotSupportedException();
		}

		public override void Execute(CommandParameters parameters)
		{
			string cmd;
			if (parameters.TryGetValue("cmd", out cmd))
			{
				AltrixApp.Server.ExecuteCommand(cmd);
			}
		}
		#endregion
	}
}
