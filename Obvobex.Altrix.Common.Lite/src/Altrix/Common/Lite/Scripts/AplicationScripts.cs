/*
 * Runs scripted UI actions read from a StringTokenizer: CommandAutomation executes one registered
 * command named by the current token, while EntityViewAutomation applies a run of tokens to the
 * shell's active EntityView until input ends or a token is unknown.
 */
using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model.Utilities;
using Obvobex.Altrix.Services;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Lite.Services;
using Obvobex.Altrix.Common.Lite.Controls;
using System.Windows.Forms.Design;
using System.CodeDom;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Lite.Scripts
{
    public class CommandAutomation : AutomationScriptBase
	{
		#region AutomationScriptBase Members

		public override void Dispatch(StringTokenizer reader)
		{
			// The token is consumed only after the command runs; an unknown name leaves it in
			// place for another dispatcher.
			Obvobex.Altrix.Core.Commands.Command cmd = AltrixApp.Commands.Get(reader.Peek());
			if (cmd != null) {
				cmd.Execute();
				reader.Next();		// Comando
			}
		}
		#endregion
	}

	public class EntityViewAutomation : AutomationScriptBase
	{

		#region AutomationScriptBase Members
		public override void Dispatch(StringTokenizer reader)
		{
			EntityView view = AltrixUI.Shell.ActiveView as EntityView;
			if (view == null)
				return;
			while(reader.HasElements) 
			{
				// Matching is case-insensitive, and any unrecognised token ends the loop without
				// being consumed.
				switch (reader.Peek().ToLower()) 
				{
					case "nuevo":
						view.AddNew();
						reader.Next();		// Comando
						break;
					case "cancel":
						view.CancelEdit();
						reader.Next();		// Comando
						break;
					case "salvar":
						view.Save();
						reader.Next();		// Comando
						break;
					case "buscar":
					case "b":
						if (!reader.HasNextElements(1))
							throw new Exception("Falta valor a buscar.");
						view.FindInFields(reader.Next(1), false);
						break;
					case "cerrar":
						reader.Next();		// Comando
						view.ParentForm.Close();
						break;
					default:
						// No se reconoció el comando nos salimos
						return;
				}

			}
		}
		#endregion

	}
}
