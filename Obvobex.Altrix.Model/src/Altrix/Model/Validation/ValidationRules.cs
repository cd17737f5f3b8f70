/*
 * Keeps, for one target object, a list of rule handlers with their arguments and a list of the
 * rules that failed on their last run. ValidateRules runs every rule or one property's rules, and
 * each run replaces that rule's earlier entry in the broken list.
 */
using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model.Validation
{
	/// <summary>
	/// The rules of one entity and the rules it breaks now.
	/// </summary>
	public class ValidationRules
	{
		private class ValidationRuleInfo
		{
			public ValidationRuleHandler Handler;
			public ValidationRuleArgs Args;
		}

		private readonly object target;
		private readonly List<ValidationRuleInfo> rules = new List<ValidationRuleInfo>();
		private readonly BrokenRulesList brokenRules = new BrokenRulesList();

		public ValidationRules(object target)
		{
			this.target = target;
		}

		public void AddRule(ValidationRuleHandler handler, ValidationRuleArgs args)
		{
			ValidationRuleInfo info = new ValidationRuleInfo();
			info.Handler = handler;
			info.Args = args;
			rules.Add(info);
		}

		public void AddRule(ValidationRuleHandler handler, string propertyName)
		{
			AddRule(handler, new ValidationRuleArgs(propertyName));
		}

		public void RemoveRule(ValidationRuleHandler handler, string propertyName)
		{
			rules.RemoveAll(r => r.Handler == handler && r.Args.PropertyName == propertyName);
			// Clears every broken entry for the property, including entries from other handlers
			// that stay registered.
			brokenRules.RemoveAll(b => b.Property == propertyName);
		}

		/// <summary>
		/// Runs every rule.
		/// </summary>
		public void ValidateRules()
		{
			// Iterates a snapshot, so a handler that adds or removes rules does not break the
			// loop.
			foreach (ValidationRuleInfo info in rules.ToArray())
				Check(info);
		}

		/// <summary>
		/// Runs the rules of one property.
		/// </summary>
		public void ValidateRules(string propertyName)
		{
			foreach (ValidationRuleInfo info in rules.ToArray())
				if (info.Args.PropertyName == propertyName)
					Check(info);
		}

		private void Check(ValidationRuleInfo info)
		{
			BrokenRule old = brokenRules.Find(b => b.Rule == info);
			if (old != null)
				brokenRules.Remove(old);
			// Cleared so that a description left from an earlier failure cannot be attached to
			// this result.
			info.Args.Description = null;
			if (!info.Handler(target, info.Args))
				brokenRules.Add(new BrokenRule(info, info.Args.PropertyName, info.Args.Description));
		}

		public bool IsValid
		{
			// Reflects only rules that have run; a rule that was never checked counts as passing.
			get { return brokenRules.Count == 0; }
		}

		public BrokenRulesList GetBrokenRules()
		{
			return brokenRules;
		}
	}
}
