/*
 * Runs the command named by the next script token and then consumes that token; an unknown name
 * leaves the token unread.
 */
using Obvobex.Altrix.Model.Utilities;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;

namespace Obvobex.Altrix.Common.Scripts
{
    public class CommandAutomation : AutomationScriptBase
    {
        public override void Dispatch(StringTokenizer reader)
        {
            Command c = AltrixApp.Commands.Get(reader.Peek());
            if (c != null)
            {
                c.Execute();
                reader.Next();
            }
        }
    }
}
