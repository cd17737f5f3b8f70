using System;
using System.Collections.Generic;
using System.Text;

namespace Obvobex.Altrix.Model.Validation
{
	/// <summary>
	/// A rule that an entity breaks: the property and the message.
	/// </summary>
	public class BrokenRule
	{
		private readonly object rule;
		private readonly string property;
		private readonly string description;

		internal BrokenRule(object rule, string property, string description)
		{
			this.rule = rule;
			this.property = property;
			this.description = description;
		}

		internal object Rule
		{
			get { return rule; }
		}

		public string Property
		{
			get { return property; }
		}

		public string Description
		{
			get { return description; }
		}
	}

	/// <summary>
	/// The rules an entity breaks.
	/// </summary>
	public class BrokenRulesList : List<BrokenRule>
	{
		/// <summary>
		/// The messages of one property, one a line.
		/// </summary>
		public string GetPropertyErrorDescriptions(string propertyName)
		{
			StringBuilder sb = new StringBuilder();
			foreach (BrokenRule rule in this)
			{
				if (rule.Property != propertyName)
					continue;
				if (sb.Length > 0)
					sb.Append(Environment.NewLine);
				sb.Append(rule.Description);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Every message, one a line.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			foreach (BrokenRule rule in this)
			{
				if (sb.Length > 0)
					sb.Append(Environment.NewLine);
				sb.Append(rule.Description);
			}
			return sb.ToString();
		}
	}
}
