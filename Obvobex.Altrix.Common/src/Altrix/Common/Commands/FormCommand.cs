/*
 * Opens a form by id, with its parameters resolved by ProcessCommandParameters. The id and
 * parameters come from a constructor or from Execute(parameters), which stores both in fields and
 * then runs Execute(). The boolean flags "dialog" and "wizard" choose a standalone or wizard
 * dialog over a normal form. The "refresh" flag decides whether the active entity view is reloaded
 * after a dialog ends with OK.
 */
using System;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Core;
using System.Windows.Forms;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.Core.Utilities;

namespace Obvobex.Altrix.Common.Commands
{
	/// <summary>
	/// Show a form
	/// </summary>
    public sealed class FormCommand : Altrix.Core.Commands.Command
	{
		private string formId;
		private CommandParameters parameters;

		public FormCommand()
		{
			
		}

		public FormCommand(string formId)
		{
			this.formId = formId;
		}

		public FormCommand(string formId, CommandParameters parameters)
			: this(formId)
		{
			this.parameters = parameters;
		}
		
		public override void Execute(Altrix.Core.Commands.CommandParameters parameters)
		{
			string id;
			// An "id" parameter overrides the constructor's form id; without one, the earlier id
			// is kept.
			if (parameters.TryGetValue("id", out id))
				formId = id;
			this.parameters = parameters;
			Execute();
		}

		public override void Execute()
		{
			// With no parameters the form opens normally, and Process passes null through.
			if (parameters != null)
			{
				// Only the two dialog branches can set this. It needs both an OK result and a true
				// "refresh" flag: dialog=true&refresh=true closed with OK refreshes the view,
				// while the same dialog cancelled does not.
				bool refresh = false;

				// "dialog" is checked before "wizard", so when both flags are true the form opens
				// as a standalone dialog.
				if (parameters.GetBoolValue("dialog"))
				{
					refresh = AltrixApp.Services.Get<IAppService>().ShowDialogForm(formId, ProcessCommandParameters.Process(parameters), ShowDialogStyle.Standalone) ==
						DialogResult.OK && 
						parameters.GetBoolValue("refresh");
				}
				else if (parameters.GetBoolValue("wizard"))
				{
					refresh = AltrixApp.Services.Get<IAppService>().ShowDialogForm(formId, ProcessCommandParameters.Process(parameters), ShowDialogStyle.InWizard) ==
						DialogResult.OK && 
						parameters.GetBoolValue("refresh");
				}
				else
				{
					// A full collection, a wait for pending finalizers and a second collection run
					// before every non-dialog form opens. The second pass frees objects whose
					// finalizers ran in between.
					GC.Collect();
					GC.WaitForPendingFinalizers();
					GC.Collect();

					AltrixApp.Services.Get<IAppService>().ShowForm(formId, ProcessCommandParameters.Process(parameters));
				}
				if (refresh && Controls.EntityView.ActiveView != null)
				{
					Controls.EntityView.ActiveView.Refrescar();
				}
			}
			else
				AltrixApp.Services.Get<IAppService>().ShowForm(formId, ProcessCommandParameters.Process(parameters));

		}
	}
}
