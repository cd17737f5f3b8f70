/*
 * Runs a script by id through the scripts service, passing the active document. With parameters,
 * the id is read after expression evaluation, so it can be computed from the current document.
 */
using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Common.Lite.Commands
{
    public class ScriptCommand : Command
	{
		private long scriptId;

        public ScriptCommand() { }

        public ScriptCommand(int scriptId)
        {
            this.scriptId = scriptId;
        }

		public override void Execute(CommandParameters parameters)
		{
			if (parameters != null)
                scriptId = Convert.ToInt64(ProcessCommandParameters.Process(parameters).GetParameter("id"));

			this.Execute();
		}

        public override void Execute()
        {
			AltrixApp.Services.Get<IScriptsService>().Execute(scriptId, AltrixUI.Shell.ActiveDocument);
        }
    }
}
