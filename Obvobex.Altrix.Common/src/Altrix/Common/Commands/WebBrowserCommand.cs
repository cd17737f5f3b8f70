/*
 * Opens a url taken from the command parameters. Mailto links go to the system handler, and other
 * urls open in an external program or an in-app browser document. Without a url parameter, the
 * configured site opens in the app.
 */
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Common.UI.Views;
using Obvobex.Altrix.Core;
using System.Diagnostics;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.Core.Utilities;

namespace Obvobex.Altrix.Common.Commands
{
	public class WebBrowserCommand : Altrix.Core.Commands.Command
	{
		public WebBrowserCommand()
		{

		}

		public override void Execute()
		{
			InternalExecute(null, null);
		}

		public override void Execute(Altrix.Core.Commands.CommandParameters parameters)
		{
			string url;
			if (parameters.TryGetValue("url", out url))
			{
				// mailto links go to the system handler and ignore parse and external.
				if (url.StartsWith("mailto:", System.StringComparison.InvariantCultureIgnoreCase))
				{
					Process.Start(url);
				}
				else 
				{
					string parse;
					if (parameters.TryGetValue("parse", out parse) && parse.ToString() == bool.TrueString.ToLower())
						url = ProcessCommandParameters.Process(CommandParameters.Create("url=" + url))["url"].Replace("https=", "https:").Replace("http=", "http:").Replace("||","#").Replace("|","&");

                    // An external browser is used only for absolute http or https urls. Anything
                    // else opens inside the app.
                    if (parameters.TryGetValue("external", out parse) && parse.ToString() == bool.TrueString.ToLower() && IsWebUrl(url))
                    {
                        Process.Start(url);
                    }
                    else
                    {
                        InternalExecute(url, parameters.GetParameter("title"));
                    }
				}

			}
			else
			{
				Execute();
			}
		}



		private static bool IsWebUrl(string url)
		{
			System.Uri uri;
			// Relative urls and other schemes fail this check, so an external request for them
			// opens in the app.
			return System.Uri.TryCreate(url, System.UriKind.Absolute, out uri) &&
				(uri.Scheme == System.Uri.UriSchemeHttp || uri.Scheme == System.Uri.UriSchemeHttps);
		}

		private void InternalExecute(string url, string title)
		{
			// With no url, the configured site opens.
			if (url == null)
				url = AltrixApp.Context.Config.SharePointSite;

			AltrixUI.Shell.Documents.Show(new WebBrowserView(url), title);
		}
	}
}
