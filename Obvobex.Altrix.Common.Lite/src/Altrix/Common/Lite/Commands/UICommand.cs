/*
 * Represents a command defined by a command link record and keeps its enabled and checked state in
 * step with every UI element bound to it. Each bound element is paired with a translator from the
 * UI builder, and state changes are pushed through that translator. Running the command dispatches
 * it by name to the UI command executor.
 */
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.Lite.Services;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Lite.Commands
{
    public class UICommand : Command
    {
        private List<UICommandInstance> instances;
        private string idResource;
        private string imageName;
        private bool isChecked;
        private string shortcut;
        private string commandName;

        public UICommand(CommandLink commandLink)
        {
            instances = new List<UICommandInstance>();
            // Only a CommandLinkState of zero starts the command enabled. Any other value disables
            // it.
            enabled = commandLink.CommandLinkState == 0;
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
			AltrixUI.ExecuteCommand(this.Name, commandName);
        }

        public void AddInstance(UIBuilderService manager, MenuUIElements uiInfo, object instance)
        {
			// The builder picks the translator from the element itself. The translator is told
			// about the element before the element is added to the list.
			UICommandInstance value = new UICommandInstance(this, uiInfo.CommandName, instance);
			value.Translator        = manager.GetCommandTranslator(instance);
			value.Translator.InstanceAdded(instance, value);
			instances.Add(value);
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
			get { return enabled;}
			// Each registered UI element is updated after the base flag is set; the value passed
			// is the new enabled value.
			set
			{
				base.enabled = value;
				foreach (UICommandInstance item in instances)
					item.Translator.Enable(item.Instance, value);
			}
		}

        public bool Checked
        {
            get { return isChecked; }
            // Unlike Enabled, the checked flag is stored only in this class and then pushed to
            // each bound element.
            set 
			{ 
				isChecked = value;
				foreach (UICommandInstance item in instances)
					item.Translator.Check(item.Instance, isChecked);
			}
        }
    }
}
