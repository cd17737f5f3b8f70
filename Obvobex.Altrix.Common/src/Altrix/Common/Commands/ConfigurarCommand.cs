/*
 * Shows form "103" as a wizard-style modal dialog. When the user confirms with OK, the edited
 * entity is saved and then becomes the context's configuration.
 */
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Core;
using System.Windows.Forms;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Commands
{
	/// <summary>
	/// Configurar el sistema
	/// </summary>
    public sealed class ConfigurarCommand : Altrix.Core.Commands.Command
	{
		public override void Execute()
		{
			// The cast gives null when the returned control is not an EntityView.
			var view = AltrixApp.Services.Get<IAppService>().GetFormControl("103", null) as EntityView;
			var rslt = AltrixApp.Services.Get<IModalDialogService>().Show(view, ShowDialogStyle.InWizard);
			if (rslt == DialogResult.OK)
			{
				view.Save();
				// The cast gives null when the current entity is not a Configuracion, and that
				// null is then stored as the configuration.
				AltrixContext.Current.Config = view.Current as Configuracion;
			}
		}
	}
}
