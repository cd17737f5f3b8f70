using System;

namespace Obvobex.Altrix.Data
{
	/// <summary>
	/// The junctions a filter joins its conditions with (see <see cref="SqlStringBuilder"/>).
	/// </summary>
	public static class SqlUtil
	{
		/// <summary>Both conditions.</summary>
		public const string AND = "AND";

		/// <summary>Either condition.</summary>
		public const string OR = "OR";
	}
}
