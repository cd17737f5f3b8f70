/*
 * Sends cut, copy and paste requests to the active view when that view handles the clipboard, and
 * otherwise to a shared default handler. The action comes from the name given to the constructor
 * or from the "action" parameter, and it is matched regardless of letter case.
 */
using System;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Common.Utilities;

namespace Obvobex.Altrix.Common.Commands
{
	/// <summary>
	/// Generic class to handle edit operations
	/// </summary>
	public class EditCommand : Altrix.Core.Commands.Command
	{
		/// <summary>
		/// Shared by every EditCommand. The DefaultHandler getter creates it on first use, and the
		/// setter can replace it.
		/// </summary>
		static IClipboardHandler defaultHandler;
		private string commandName;

		public EditCommand()
		{
		}

		public EditCommand(string commandName)
		{
			this.commandName = commandName;
		}
		
		public override void Execute()
		{
			InternalExecute(commandName);
		}

		public override void Execute(Altrix.Core.Commands.CommandParameters parameters)
		{
			InternalExecute(parameters.GetParameter("action"));
		}

		private void InternalExecute(string action)
		{
			// This return also keeps ToLower from running on null. Actions other than cut, copy
			// and paste fall through the switch and do nothing.
			if (action == null)
				return;

			var activeView = AltrixUI.Shell.ActiveView as IClipboardHandler ??
				DefaultHandler;
			// Lowercasing makes "Copy", "COPY" and "copy" reach the same case.
			switch (action.ToLower())
			{
				case "cut":
					activeView.Cut();
					break;

				case "copy":
					activeView.Copy();
					break;

				case "paste":
					activeView.Paste();
					break;

			}

		}

		public static IClipboardHandler DefaultHandler
		{
			get
			{
				// Setting the property to null makes the next get create a fresh
				// DefaultClipboardHandler.
				if (defaultHandler == null)
				{
					defaultHandler = new DefaultClipboardHandler();
				}
				return defaultHandler;
			}
			set
			{
				defaultHandler = value;
			}
		}


	}
}
