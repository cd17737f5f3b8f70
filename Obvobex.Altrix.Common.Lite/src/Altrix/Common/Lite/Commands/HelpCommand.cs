/*
 * Shows a help topic page in a browser document. The topic comes from a content parameter, else
 * from the active view's help topic, else an index page.
 */
using System;
using System.Windows.Forms;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.Lite.UI.Views;
using Obvobex.Altrix.Common.Lite.Utilities;
using Obvobex.Altrix.Common.Lite.Services;

namespace Obvobex.Altrix.Common.Lite.Commands
{
	public class HelpCommand : Command
	{
		public HelpCommand()
		{
		}

		public override void Execute(CommandParameters parameters)
		{
			InternalExecute(parameters.GetParameter("content"));
		}


		#region Command Members

		public override void Execute()
		{
			InternalExecute(null);
		}

		private void InternalExecute(string content)
		{
			if (string.IsNullOrEmpty(content))
			{
				IHelpView helpView = AltrixUI.Shell.ActiveView as IHelpView;
				if (helpView != null)
					content = helpView.HelpTopic;

				// Only a topic taken from the view gets .htm appended, so Clientes becomes
				// Clientes.htm. A non-empty content parameter is used exactly as given.
				if (content != null && !content.EndsWith(".htm"))
					content += ".htm";
			}

			if (string.IsNullOrEmpty(content))
				content = "Indice.htm";

			ShowHelp(content);
		}

		private void ShowHelp(string topic)
		{
			string url = string.Format("http://www.product-help.example/help/{0}", topic);
			AltrixUI.Shell.Documents.Show(new WebBrowserView(url), "Ayuda - " + topic);
		}
		#endregion
	}
}
