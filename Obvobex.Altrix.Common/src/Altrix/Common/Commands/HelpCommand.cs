/*
 * Shows a help page in a web browser document titled with the topic. The topic is the "content"
 * parameter. When that is empty, it is the active help view's topic with ".htm" added if missing,
 * and the fallback is "Indice.htm".
 */
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Common.UI.Views;

namespace Obvobex.Altrix.Common.Commands
{
	public class HelpCommand : Altrix.Core.Commands.Command
	{
		public HelpCommand()
		{
		}

		public override void Execute(Altrix.Core.Commands.CommandParameters parameters)
		{
			InternalExecute(parameters.GetParameter("content"));
		}

		public override void Execute()
		{
			InternalExecute(null);
		}

		private void InternalExecute(string content)
		{
			// For example, a view topic "Clientes" becomes "Clientes.htm". An explicit content
			// value is used unchanged and gets no extension.
			if (string.IsNullOrEmpty(content))
			{
				var helpView = AltrixUI.Shell.ActiveView as IHelpView;
				if (helpView != null)
					content = helpView.HelpTopic;

				if (content != null && !content.EndsWith(".htm"))
					content += ".htm";
			}

			if (string.IsNullOrEmpty(content))
				content = "Indice.htm";

			ShowHelp(content);
		}

		private void ShowHelp(string topic)
		{
			var url = string.Format("http://www.producthelp.example/help/{0}", topic);
			AltrixUI.Shell.Documents.Show(new WebBrowserView(url), "Ayuda - " + topic);
		}
	}
}
