/*
 * Opens a view of the stored type through the application service's ShowView, with the stored
 * parameters run through ProcessCommandParameters first; the parameterized Execute stores its
 * parameters, replacing any given at construction, before delegating to the parameterless one.
 */
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.Lite.Controls;
using Obvobex.Altrix.Common.Lite.Services;

namespace Obvobex.Altrix.Common.Lite.Commands
{
    public class ViewCommand: Command
    {
        private string typeId;
        private CommandParameters parameters;

        public ViewCommand() {}

        public ViewCommand(string typeId)
        {
            this.typeId = typeId;
        }

        public ViewCommand(string typeId, CommandParameters parameters): this(typeId)
        {
            this.parameters = parameters;
        }

		public override void Execute(CommandParameters parameters)
		{
			// A "type" parameter replaces the view type; without it the constructor value stays.
			string type;
			if (parameters.TryGetValue("type", out type)) typeId = type;
			this.parameters = parameters;
			this.Execute();
		}

		public override void Execute()
		{
			// With the parameterless or one-argument constructor and no parameterized call,
			// parameters is still null here.
			AltrixApp.Services.Get<IAppService>().ShowView(typeId, ProcessCommandParameters.Process(parameters));
		}
    }
}
