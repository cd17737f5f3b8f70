/*
 * Passes command parameters to the active entity view after resolving each value against that
 * view. A view with unsaved changes is refused unless "allowdirty" is true. If "forceSave" is
 * true, the view is saved first and the command stops when saving fails. Otherwise the user is
 * told about the pending changes and nothing is passed.
 */
using System.Collections.Generic;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.Core.Utilities;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Common.Properties;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Common.Commands
{
	/// <summary>
	/// Parses the property expressions and values on a view and passes the resulting parameters to that view.
	/// </summary>
	public class EntityViewCommand : Altrix.Core.Commands.Command
	{
		/// <summary>
		/// This overload does nothing, because there are no parameters to pass.
		/// </summary>
		public override void Execute()
		{

		}

		public override void Execute(Altrix.Core.Commands.CommandParameters parameters)
		{
			if (parameters == null)
				return;

			var view = AltrixUI.Shell.ActiveView as EntityView;
			if (view == null)
				return;


			bool allowDirty = parameters.GetBoolValue("allowdirty", false);
			bool forceSave = parameters.GetBoolValue("forceSave", false);

			if (!allowDirty && view.Current != null && view.Current.IsDirty)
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

			CommandParameters listCommandParams = new CommandParameters();
			// Every parameter is copied, including "allowdirty" and "forceSave" themselves. Each
			// value is first run through GetFilterExpression relative to the view.
			foreach (KeyValuePair<string, string> item in parameters)
			{
				listCommandParams.Add(item.Key, EntityDataUtil.GetFilterExpression(view, item.Value));
			}
			if (listCommandParams.Count > 0)
			{
				view.ParseParameters(listCommandParams);
			}
		}
	}
}
