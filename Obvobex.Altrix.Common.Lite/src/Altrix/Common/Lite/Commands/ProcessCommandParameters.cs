/*
 * Evaluates each command parameter value as an expression against a source object and returns a
 * new parameter set with the results. The source is the view of the type named by srcviewtype, or
 * else the active document, or failing that the active entity view's value. Values containing
 * {ParentView. or {CurrentView. are evaluated against the parent view's value or the active entity
 * view instead.
 */
using Obvobex.Altrix.Common.Core.Utilities;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.Lite.Controls;
using System.Collections.Generic;
using Obvobex.Altrix.Common.Lite.Services;

namespace Obvobex.Altrix.Common.Lite.Commands
{
    public class ProcessCommandParameters
    {
		public static CommandParameters Process(string query)
		{
			return Process(CommandParameters.Create(query));
		}

		public static CommandParameters Process(CommandParameters parameters)
		{
			// A null input yields null rather than an empty set, so callers can pass null straight
			// through.
			if (parameters == null)
				return null;

			CommandParameters commandParameters = new CommandParameters();

			object value = null;

			if (parameters.ContainsKey("srcviewtype"))
			{
				System.Type dt = System.Type.GetType(parameters["srcviewtype"]);
				EntityView view = AltrixApp.Services.Get<IViewsService>().Get(dt) as EntityView;
				if (view != null)
					value = view.Value;
			}
			else
			{
				value = (AltrixUI.Shell.ActiveDocument);

				if (value == null && EntityView.ActiveView != null)
					value = EntityView.ActiveView.Value;
			}

			foreach (KeyValuePair<string,string> parameter in parameters)
			{
				string expression		= parameter.Value;
				object evalValue		= value;
				// This applies only when the source is itself an EntityView. For example,
				// {ParentView.Id} becomes {Id} and is read from the parent view's value. Without a
				// parent view, it is evaluated against null.
				if (expression.IndexOf("{ParentView.") >= 0 && value is EntityView)
				{
					EntityView view = value as EntityView;
					expression			= expression.Replace("ParentView.", "");
					evalValue			= view.ParentView!=null ? view.ParentView.Value : null;
				}
				else if (expression.IndexOf("{CurrentView.") >= 0 && AltrixUI.Shell.ActiveView is EntityView)
				{
					expression			= expression.Replace("CurrentView.", "");
					evalValue			= AltrixUI.Shell.ActiveView as EntityView;
				}
				commandParameters.Add(parameter.Key, EntityDataUtil.GetFilterExpression(evalValue, expression));
			}

			return commandParameters;
		}
	}
}
