using Obvobex.Zennolin.Common.Controls;
using Obvobex.Zennolin.Common.Services;
using Obvobex.Zennolin.Core;
using System.Windows.Forms;
using Obvobex.Zennolin.Model;

namespace Obvobex.Zennolin.Common.Commands
{
	/// <summary>
	/// Configurar el sistema
	/// </summary>
    public sealed class ConfigurarCommand : Core.Commands.Command
	{
		/// <summary>
		/// The dialog works on the view's current entity. The result is saved and set as the
		/// context configuration only when the user confirms with OK.
		/// </summary>
		public override void Execute()
		{
			var view = ZennolinApp.Services.Get<IAppService>().GetFormControl("103", null) as EntityView;
			var rslt = ZennolinApp.Services.Get<IModalDialogService>().Show(view, ShowDialogStyle.InWizard);
			if (rslt == DialogResult.OK)
			{
				view.Save();
				ZennolinContext.Current.Config = view.Current as Configuracion;
			}
		}
	}
}
