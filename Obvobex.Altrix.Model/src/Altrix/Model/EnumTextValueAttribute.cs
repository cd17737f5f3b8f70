using System;
using System.Reflection;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Gives an enum member the text it stands for (the column name of an XColumn member).
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class EnumTextValueAttribute : Attribute
	{
		private readonly string text;

		public EnumTextValueAttribute(string text)
		{
			this.text = text;
		}

		public string Text
		{
			get { return text; }
		}

		/// <summary>
		/// The text of an enum value, or its name when it has no attribute.
		/// </summary>
		public static string GetText(Enum value)
		{
			FieldInfo field = value.GetType().GetField(value.ToString());
			if (field != null)
			{
				EnumTextValueAttribute[] attrs = (EnumTextValueAttribute[])field.GetCustomAttributes(typeof(EnumTextValueAttribute), false);
				if (attrs.Length > 0)
					return attrs[0].Text;
			}
			return value.ToString();
		}
	}
}
