/*
 * Shows the configuration entity form in a wizard-style modal dialog. When the user confirms with
 * OK, it saves the form and publishes the edited entity as the current context configuration.
 */
using System.Windows.Forms;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.Lite.Controls;
using Obvobex.Altrix.Common.Lite.Services;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Lite.Commands
{
	/// <summary>
	/// Formulario para acceder a la configuracion.
	/// </summary>
	public sealed class ConfigurarCommand: Command
	{
		public override void Execute()
		{
			EntityView view = AltrixApp.Services.Get<IAppService>().GetFormControl("103", null) as EntityView;

			if (AltrixApp.Services.Get<IModalDialogService>().Show(view, ShowDialogStyle.InWizard) == DialogResult.OK)
			{
				view.Save();
				AltrixContext.Current.Config = view.Current as Configuracion;
			}
		}
	}
}
