using System.Collections.Generic;
using Obvobex.Zennolin.Common.Controls;
using Obvobex.Zennolin.Core.Commands;
using Obvobex.Zennolin.Common.Core.Utilities;
using Obvobex.Zennolin.Common.Services;
using Obvobex.Zennolin.Common.Properties;
using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Core;

namespace Obvobex.Zennolin.Common.Commands
{
	/// <summary>
	/// Parses the property expressions and values on a view and passes the resulting parameters to that view.
	/// </summary>
	public class EntityViewCommand : Core.Commands.Command
	{
		public override void Execute()
		{

		}

		/// <summary>
		/// Stops when the current entity has unsaved changes, unless allowdirty is set. With
		/// forceSave it saves first and stops if the save fails.
		/// </summary>
		public override void Execute(Core.Commands.CommandParameters parameters)
		{
			if (parameters == null)
				return;

			var view = ZennolinUI.Shell.ActiveView as EntityView;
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
					ZennolinApp.Services.Get<IMessageBoxService>().Show(Resources.msg_s_EntityPendingChanges);
					return;
				}
			}

			CommandParameters listCommandParams = new CommandParameters();
			// Every parameter value, including the flags above, is resolved as a filter expression
			// against the view.
			foreach (KeyValuePair<string, string> item in parameters)
			{
				listCommandParams.Add(item.Key, EntityDataUtil.GetFilterExpression(view, item.Value));
			}
			// ParseParameters is not called when no parameters were given.
			if (listCommandParams.Count > 0)
			{
				view.ParseParameters(listCommandParams);
			}
		}
	}
}
