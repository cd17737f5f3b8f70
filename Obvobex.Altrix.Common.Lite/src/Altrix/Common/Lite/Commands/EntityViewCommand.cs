/*
 * Passes filter parameters to the active entity view after evaluating each value against that
 * view. It refuses to proceed while the view has unsaved changes, unless changes are allowed or
 * they are saved first.
 */
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.Core.Utilities;
using Obvobex.Altrix.Common.Core.Serialization;
using Obvobex.Altrix.Common.Lite.Controls;
using Obvobex.Altrix.Common.Lite.Services;
using Obvobex.Altrix.Common.Lite.Properties;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Lite.Commands
{
    public class EntityViewCommand : Command
    {
        public override void Execute() { }

        public override void Execute(CommandParameters parameters)
        {
            if (parameters == null)
                return;

			EntityView view = AltrixUI.Shell.ActiveView as EntityView;			
			if (view == null)
				return;

			bool allowdirty = parameters.GetBoolValue("allowdirty", false);
			bool forceSave = parameters.GetBoolValue("forceSave", false);

			// With allowdirty=true, pending changes are ignored. Otherwise forceSave=true tries to
			// save and stops if saving fails. With neither flag, the user is warned and nothing is
			// applied.
			if (!allowdirty && view.Current != null && view.Current.IsDirty)
			{
				if (forceSave)
				{
					if (!view.Save())
						return;
				}
				else
				{
					AltrixApp.Services.Get<IMessageBoxService>().Show(Resources.msg_s_EntityPendingChanges);
					return;
				}
			}

			CommandParameters commandParameters = new CommandParameters();
			// Every incoming pair is evaluated and forwarded, including the allowdirty and
			// forceSave flags.
			foreach (KeyValuePair<string,string> p in parameters)
				commandParameters.Add(p.Key, EntityDataUtil.GetFilterExpression(view, p.Value));

			if(commandParameters.Count > 0)
				view.ParseParameters(commandParameters);
        }
    }
}
