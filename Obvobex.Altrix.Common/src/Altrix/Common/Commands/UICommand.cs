/*
 * Ties one command described by a CommandLink to the menu and toolbar items that trigger it. Each
 * item is wrapped in a UICommandInstance that gets a translator from the UIBuilderService. Setting
 * Enabled or Checked on the command pushes the new state to every item through its translator.
 * Running the command or any instance goes to AltrixUI.ExecuteCommand with the command's Name and
 * a command name string.
 */
using System.Collections.Generic;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Commands
{
	public class UICommand : Altrix.Core.Commands.Command
	{
		/// <summary>
		/// These are the items bound to this command. AddInstance appends to the list and
		/// UICommandInstance.Remove takes items out.
		/// </summary>
		private List<UICommandInstance> instances;

		//toolbar commands properties
		private string idResource;
		private string imageName;
		/// <summary>
		/// Starts false, and only the Checked setter changes it.
		/// </summary>
		private bool isChecked;
		private string shortcut;
		private string commandName;

		public UICommand(CommandLink commandLink)
		{
			instances = new List<UICommandInstance>();
			// The command starts enabled only when the link state's numeric value is 0; any other
			// state starts it disabled.
			this.enabled = (int)commandLink.CommandLinkState == 0;
			idResource = commandLink.IdResource;
			imageName = commandLink.ImageName;
			shortcut = commandLink.Shortcut;
			commandName = commandLink.CommandName;
		}

		public List<UICommandInstance> Instances
		{
			get { return instances; }
		}

		public override void Execute()
		{
			AltrixUI.ExecuteCommand(Name, commandName);
		}

		public void AddInstance(UIBuilderService manager, MenuUIElements uiInfo, object instance)
		{
			// The translator is assigned and told about the item before the item joins the list,
			// so the Enabled and Checked loops always find a translator.
			var commandInstance = new UICommandInstance(this, uiInfo.CommandName, instance);
			commandInstance.Translator = manager.GetCommandTranslator(instance);
			commandInstance.Translator.InstanceAdded(instance, commandInstance);
			instances.Add(commandInstance);
		}

		public string IdResource
		{
			get { return idResource; }
		}

		public string ImageName
		{
			get { return imageName; }
		}

		public string CommandName
		{
			get { return commandName; }
		}

		public string Shortcut
		{
			get { return shortcut; }
		}
        
		public override bool Enabled
		{
			get { return enabled; }
			set
			{
				// The field is updated before the loop, so each translator receives the new value.
				this.enabled = value;
				foreach (UICommandInstance instance in instances)
				{
					instance.Translator.Enable(instance.Instance, enabled);
				}
			}
		}

		public bool Checked
		{
			get { return isChecked; }
			set
			{
				this.isChecked = value;
				foreach (UICommandInstance instance in instances)
				{
					instance.Translator.Check(instance.Instance, isChecked);
				}
			}
		}
	}

	/// <summary>
	/// Represents the specific instance of a command
	/// </summary>
	public class UICommandInstance : Altrix.Core.Commands.Command
	{
		private UICommand command;
		private string commandName;
		private object instance;
		private UICommandTranslator translator;

		public UICommandInstance(UICommand command, string commandName, object instance)
		{
			this.command = command;
			this.commandName = commandName;
			this.instance = instance;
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
			// An instance with its own command name runs that name under the parent's Name.
			// Otherwise it defers to the parent's Execute, which uses the link's command name.
			if (!string.IsNullOrEmpty(commandName))
			{
				AltrixUI.ExecuteCommand(command.Name, commandName);
				return;
			}
			command.Execute();
		}

		public void Remove()
		{
			// This only detaches the item from the parent's list, so later Enabled and Checked
			// changes no longer reach it.
			command.Instances.Remove(this);
		}
	}
}
