/*
 * Opens a form by id as a standalone dialog, a wizard dialog or a regular form, chosen by boolean
 * flags in its parameters. The parameters are first evaluated by ProcessCommandParameters. A
 * dialog closed with OK, when the refresh flag is set, reloads the active entity view.
 */
using System.Windows.Forms;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.Lite.Controls;
using Obvobex.Altrix.Common.Lite.Services;

namespace Obvobex.Altrix.Common.Lite.Commands
{
	public sealed class FormCommand: Command
	{
		private string formId;
		private CommandParameters parameters;

		public FormCommand() { }

		public FormCommand(string formId)
		{
			this.formId = formId;
		}

		public FormCommand(string formId, CommandParameters parameters): this(formId)
		{
			this.parameters = parameters;
		}

		/// <summary>
		/// An id parameter overrides the form id given at construction. The parameters are kept in
		/// the field so that the parameterless Execute can use them.
		/// </summary>
		public override void Execute(CommandParameters parameters)
		{
			string id;
			if (parameters.TryGetValue("id", out id))
				formId = id;
			this.parameters = parameters;
			this.Execute();
		}

		public override void Execute()
		{
			if (parameters != null)
			{
				bool refresh = false;
				// dialog takes precedence over wizard when both are set. For example,
				// dialog=true&refresh=true refreshes only if the dialog returns OK.
				if (parameters.GetBoolValue("dialog"))
					refresh = AltrixApp.Services.Get<IAppService>().ShowDialogForm(formId, ProcessCommandParameters.Process(parameters), ShowDialogStyle.Standalone) == DialogResult.OK && parameters.GetBoolValue("refresh");
				else if (parameters.GetBoolValue("wizard"))
					refresh = AltrixApp.Services.Get<IAppService>().ShowDialogForm(formId, ProcessCommandParameters.Process(parameters), ShowDialogStyle.InWizard) == DialogResult.OK && parameters.GetBoolValue("refresh");
				else
					AltrixApp.Services.Get<IAppService>().ShowForm(formId, ProcessCommandParameters.Process(parameters));

				if (refresh && EntityView.ActiveView != null)
					EntityView.ActiveView.Refrescar();
			}
			else
				AltrixApp.Services.Get<IAppService>().ShowForm(formId, ProcessCommandParameters.Process(parameters));
		}
	}
}
