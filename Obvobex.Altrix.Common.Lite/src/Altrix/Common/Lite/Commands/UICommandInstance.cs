/*
 * Binds one UI element to a shared UICommand. Running it dispatches its own command name under the
 * parent's name when one is set, and otherwise runs the parent command. Remove detaches it from
 * the parent's instance list.
 */
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.Lite.Services;

namespace Obvobex.Altrix.Common.Lite.Commands
{
	public class UICommandInstance : Command
	{
		private UICommand		command;
		private string			commandName;
		private object			instance;
		/// <summary>
		/// UICommand.AddInstance sets this after construction, so it is null until then.
		/// </summary>
		private UICommandTranslator translator;

		public UICommandInstance(UICommand command, string commandName, object instance)
		{
			this.command	= command;
			this.commandName = commandName;
			this.instance	= instance;
		}

		public object Instance
		{
			get { return instance; }
			set { instance = value; }
		}

		public UICommandTranslator Translator
		{
			get { return translator; }
			set { translator = value; }
		}

		public override void Execute()
		{
			if (!string.IsNullOrEmpty(commandName))
				AltrixUI.ExecuteCommand(command.Name, commandName);
			else
				command.Execute();
		}
		
		public void Remove()
		{
			command.Instances.Remove(this);
		}
	}
}
