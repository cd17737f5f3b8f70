/*
 * Drives the active entity view from script tokens. It consumes keywords one at a time until the
 * tokens run out or a word that is not a keyword appears. Nothing is consumed when the active view
 * is not an EntityView.
 */
using System;
using Obvobex.Altrix.Model.Utilities;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Common.Scripts
{
    public class EntityViewAutomation : AutomationScriptBase
    {
        public override void Dispatch(StringTokenizer reader)
        {
            var view = AltrixUI.Shell.ActiveView as EntityView;
            if (view == null)
                return;

            while (reader.HasElements)
            {
                // Lower-casing makes keywords case-insensitive, so Salvar and SALVAR both save.
                string word = reader.Peek().ToLower();
                switch (word)
                {
                    case "nuevo":
                        view.AddNew();
                        reader.Next();
                        break;
                    case "cancel":
                        view.CancelEdit();
                        reader.Next();
                        break;
                    case "salvar":
                        view.Save();
                        reader.Next();
                        break;
                    case "buscar":
                    case "b":
                        // The search keyword needs a following value; without one the script stops
                        // with an exception.
                        if (!reader.HasNextElements(1))
                            throw new Exception("Falta valor a buscar.");
                        view.FindInFields(reader.Next(1), false);
                        break;
                    case "cerrar":
                        reader.Next();
                        view.ParentForm.Close();
                        break;
                    // An unknown word ends dispatch and stays unconsumed. For example, with nuevo
                    // salvar otro only nuevo and salvar run.
                    default:
                        return;
                }
            }

        }
    }
}
