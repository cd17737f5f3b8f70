/*
 * Builds a new parameter set whose values are resolved by EntityDataUtil.GetFilterExpression
 * against a context object. By default the context is the registered view of the type named by
 * "srcviewtype" when given. Failing that, it is the shell's active document, and then the active
 * entity view's value. A value containing "{ParentView." or "{CurrentView." switches that one
 * value to the parent view's value or to the active entity view, with the prefix removed.
 */
using System;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Common.Core.Utilities;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;

namespace Obvobex.Altrix.Common.Commands
{
	public class ProcessCommandParameters
	{
		public static CommandParameters Process(string query)
		{
			return Process(CommandParameters.Create(query));
		}

		public static CommandParameters Process(CommandParameters parameters)
		{
			// Null in gives null out, and FormCommand passes that null on to the app service.
			if (parameters == null)
				return null;

			CommandParameters newparams = new CommandParameters();
			object parentView = null;
	

			if (parameters.ContainsKey("srcviewtype"))
			{
				// Type.GetType returns null when the name cannot be resolved.
				Type viewType = Type.GetType(parameters["srcviewtype"]);
				EntityView view = AltrixApp.Services.Get<IViewsService>().Get(viewType) as EntityView; 
				if(view != null)
					parentView = view.Value;
			}
			else
			{
				parentView = AltrixUI.Shell.ActiveDocument;
				if(parentView == null && EntityView.ActiveView != null)
					parentView = EntityView.ActiveView.Value;
			}


			foreach (var param in parameters)
			{                   
				string val = param.Value;
				object relativeTo = parentView;

				// This branch applies only when the context is itself an EntityView, which happens
				// when the active document is one. For example, "{ParentView.Id}" becomes "{Id}"
				// and is resolved against the parent's value, or against null when there is no
				// parent.
				if (val.IndexOf("{ParentView.") >= 0 && parentView is EntityView)
				{
					EntityView parentEntityView = parentView as EntityView;
					val = val.Replace("ParentView.", "");
					relativeTo = parentEntityView.ParentView != null ? parentEntityView.ParentView.Value : null;
				}
				else if (val.IndexOf("{CurrentView.") >= 0 && AltrixUI.Shell.ActiveView is EntityView)
				{
					val = val.Replace("CurrentView.", "");
					relativeTo = AltrixUI.Shell.ActiveView as EntityView;
				}
				// Every key is kept, "srcviewtype" included, so the result has the same keys as
				// the input.
				newparams.Add(param.Key, EntityDataUtil.GetFilterExpression(relativeTo, val));
			}

			return newparams;
		}
	}
}
