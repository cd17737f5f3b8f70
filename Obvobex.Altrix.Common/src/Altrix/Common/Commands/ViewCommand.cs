/*
 * Opens a view through the app service. The view type comes from the constructor or from a "type"
 * parameter, and the parameters given last are processed before ShowView receives them.
 */
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Common.Commands
{
	public class ViewCommand : Altrix.Core.Commands.Command
	{
		private string typeId;
		private CommandParameters parameters;

		public ViewCommand()
		{

		}

		public ViewCommand(string typeId)
		{
			this.typeId = typeId;
		}

		public ViewCommand(string typeId, CommandParameters parameters)
			: this(typeId)
		{
			this.parameters = parameters;
		}

		public override void Execute(Altrix.Core.Commands.CommandParameters parameters)
		{
			// A "type" parameter replaces the view type; without it the constructor value stays.
			string type;
			if (parameters.TryGetValue("type", out type)) typeId = type;
			// The passed parameters replace any set at construction, even when they carry no
			// "type".
			this.parameters = parameters;
			Execute();
		}

		public override void Execute()
		{
			// Parameters are null here when the command was built without them and run through
			// this overload directly.
			AltrixApp.Services.Get<IAppService>().ShowView(typeId, ProcessCommandParameters.Process(parameters));		
		}
	}
}
