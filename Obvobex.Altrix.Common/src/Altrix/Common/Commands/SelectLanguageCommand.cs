/*
 * Lets the user pick a language in a modal dialog titled "Idioma" and, on OK, sets the resources
 * service's current culture to the chosen language's name.
 */
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Common.UI.Views;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Common.Commands
{
	public class SelectLanguageCommand : Altrix.Core.Commands.Command
	{
		public override void Execute()
		{
			IResourcesService rs = AltrixApp.Services.Get<IResourcesService>();
			// The view gets the same resources service instance whose culture is set afterwards.
			SelectLanguageView view = new SelectLanguageView(rs);
			// The culture changes only on OK with a language selected.
			if (AltrixApp.Services.Get<IModalDialogService>().Show("Idioma", view) == System.Windows.Forms.DialogResult.OK)
			{
				if (view.SelectedLanguage != null)
					rs.CurrentCulture = view.SelectedLanguage.Name;
			}
		}
	}
}
