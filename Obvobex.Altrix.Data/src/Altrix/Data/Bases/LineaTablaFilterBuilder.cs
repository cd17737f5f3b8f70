using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Specialized SqlFilterBuilder class for SqlTableAdapterGenerator
	/// </summary>
	[CLSCompliant(true)]
	public class LineaTablaFilterBuilder : SqlFilterBuilder<LineaTablaColumn>
	{
		#region Constructors

		/// <summary>
		/// Instantiate new builder
		/// </summary>
		public LineaTablaFilterBuilder() : base() { }

		/// <summary>
		/// Instantiate new builder
		/// </summary>
		/// <parparam name="ignoreCase">Ignore Case ?</parparam>
		public LineaTablaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Instantiate new builder
		/// </summary>
		/// <parparam name="ignoreCase">Ignore Case ?</parparam>
		/// <parparam name="useAnd">And / Or logic ?</parparam>
		public LineaTablaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
}
