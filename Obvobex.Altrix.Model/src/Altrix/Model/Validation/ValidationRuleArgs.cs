using System;

namespace Obvobex.Altrix.Model.Validation
{
	/// <summary>
	/// The property a rule checks, its friendly name and the message the rule leaves when broken.
	/// </summary>
	public class ValidationRuleArgs
	{
		private string propertyName;
		private string friendlyName;
		private string description;

		public ValidationRuleArgs(string propertyName)
			: this(propertyName, propertyName)
		{
		}

		public ValidationRuleArgs(string propertyName, string friendlyName)
		{
			this.propertyName = propertyName;
			this.friendlyName = friendlyName;
		}

		public string PropertyName
		{
			get { return propertyName; }
		}

		public string FriendlyName
		{
			get { return friendlyName; }
			set { friendlyName = value; }
		}

		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		public override string ToString()
		{
			return propertyName;
		}
	}
}
