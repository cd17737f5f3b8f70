/*
 * Sends cut, copy and paste actions to the active view when it handles the clipboard, and
 * otherwise to a shared default handler.
 */
using System;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.Lite.Utilities;

namespace Obvobex.Altrix.Common.Lite.Commands
{
	public class EditCommand: Command
	{
		/// <summary>
		/// Shared by all instances. The DefaultHandler getter creates it on first use, and the
		/// setter can replace it.
		/// </summary>
		private static IClipboardHandler defaultHandler = null;
		private string commandName;
		
		public EditCommand() { }

		public EditCommand(string commandName) 
		{
			this.commandName = commandName;
		}

		public override void Execute()
		{
			InternalExecute(commandName);
		}

		public override void Execute(CommandParameters parameters)
		{
			InternalExecute(parameters.GetParameter("action"));
		}

		private void InternalExecute(string action)
		{
			if(action == null)
				return;

			IClipboardHandler handler = AltrixUI.Shell.ActiveView as IClipboardHandler ?? DefaultHandler;
			// Matching ignores case, so "Copy" and "COPY" both copy. Any other action does
			// nothing.
			switch (action.ToLower())
			{
				case "cut": handler.Cut(); break;
				case "copy": handler.Copy(); break;
				case "paste": handler.Paste(); break;
			}
		}

		public static IClipboardHandler DefaultHandler
		{
			get
			{
				if (defaultHandler == null)
					defaultHandler = new DefaultClipboardHandler();
				return defaultHandler;
			}
			set { defaultHandler = value; }
		}
	}
}
