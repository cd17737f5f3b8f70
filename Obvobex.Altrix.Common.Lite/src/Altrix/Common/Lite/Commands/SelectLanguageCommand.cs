/*
 * Lets the user pick a language in a modal dialog. On OK with a selection, it sets the resources
 * service's current culture to the selected language's name.
 */
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Common.Lite.UI.Views;
using Obvobex.Altrix.Common.Lite.Services;

namespace Obvobex.Altrix.Common.Lite.Commands
{
	public class SelectLanguageCommand: Command
	{
		public override void Execute()
		{
			IResourcesService resourcesService = AltrixApp.Services.Get<IResourcesService>();

			SelectLanguageView view = new SelectLanguageView(resourcesService);

			if (AltrixApp.Services.Get<IModalDialogService>().Show("Idioma", view) == System.Windows.Forms.DialogResult.OK)
				if (view.SelectedLanguage != null)
				{
					resourcesService.CurrentCulture = view.SelectedLanguage.Name;
				}
			}
    }
}
