using Obvobex.Zennolin.Common.Services;
using Obvobex.Zennolin.Common.UI.Views;
using Obvobex.Zennolin.Core;
using Obvobex.Zennolin.Core.Services;

namespace Obvobex.Zennolin.Common.Commands
{
	public class SelectLanguageCommand : Core.Commands.Command
	{
		public override void Execute()
		{
			IResourcesService rs = ZennolinApp.Services.Get<IResourcesService>();
			SelectLanguageView view = new SelectLanguageView(rs);
			// The culture changes only on OK with a language selected.
			if (ZennolinApp.Services.Get<IModalDialogService>().Show("Idioma", view) == System.Windows.Forms.DialogResult.OK)
			{
				if (view.SelectedLanguage != null)
					rs.CurrentCulture = view.SelectedLanguage.Name;
			}
		}
	}
}
