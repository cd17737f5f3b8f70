/*
 * Opens URLs either in an in-app browser document or through the system. mailto links always go to
 * the system handler. Other URLs may first be expanded by ProcessCommandParameters, and with
 * external=true only absolute http or https addresses are started.
 */
using System;
using System.Windows.Forms;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.Lite.Controls;
using Obvobex.Altrix.Common.Lite.UI.Views;
using Obvobex.Altrix.Common.Lite.Services;
using System.Diagnostics;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Lite.Commands
{
	public class WebBrowserCommand : Command
	{
		public WebBrowserCommand() {}
		
		public override void Execute()
		{
			InternalExecute(null, null);
		}

		public override void Execute(CommandParameters parameters)
		{
			string url;
			if (parameters.TryGetValue("url",out url))
			{
				if (url.StartsWith("mailto:", StringComparison.InvariantCultureIgnoreCase))
				{
					Process.Start(url);
				}
				else
				{
					string parse;
					// After evaluation, http= and https= become http: and https:, then || becomes
					// # and any remaining | becomes &.
					if (parameters.TryGetValue("parse", out parse) && parse.ToString() == "true")
						url = ProcessCommandParameters.Process("url=" + url)["url"].Replace("https=", "https:").Replace("http=", "http:").Replace("||", "#").Replace("|", "&");

					if (parameters.TryGetValue("external", out parse) && parse.ToString() == "true")
					{
						if (IsWebUrl(url))
							Process.Start(url);
					}
					else
						InternalExecute(url, parameters.GetParameter("title"));
				}
			}
			else
				Execute();
		}

		private static bool IsWebUrl(string url)
		{
			Uri uri;
			return Uri.TryCreate(url, UriKind.Absolute, out uri)
				&& (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
		}

		private void InternalExecute(string url, string title)
		{
			// Without a URL, the configured SharePointSite is shown.
			if (url == null)
				url = AltrixApp.Context.Config.SharePointSite;

			AltrixUI.Shell.Documents.Show(new WebBrowserView(url), title);
		}
	}
}
