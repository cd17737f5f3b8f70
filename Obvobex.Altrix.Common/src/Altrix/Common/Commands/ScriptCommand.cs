/*
 * Runs a script by id through the scripts service, passing the shell's active document. When
 * parameters are given, the id is read from the "id" parameter after ProcessCommandParameters
 * resolves it.
 */
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Common.Commands
{
	/// <summary>
	/// Execute a script
	/// </summary>
	public class ScriptCommand : Altrix.Core.Commands.Command
	{
		private long scriptId;
		public ScriptCommand()
		{
		}
		public ScriptCommand(int scriptId)
		{
			this.scriptId = scriptId;
		}

		public override void Execute(Altrix.Core.Commands.CommandParameters parameters)
		{
			if (parameters != null)
			{
				string id = ProcessCommandParameters.Process(parameters).GetParameter("id");
				// If GetParameter yields null, Convert.ToInt64 returns 0; text that is not a
				// number throws.
				scriptId = System.Convert.ToInt64(id);
			}
			Execute();
		}
		public override void Execute()
		{
			AltrixApp.Services.Get<IScriptsService>().Execute(scriptId, AltrixUI.Shell.ActiveDocument);
		}
	}
}
