using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Specialized ParameterizedSqlFilterBuilder class for SqlTableAdapterGenerator
	/// </summary>
	[CLSCompliant(true)]
	public class LineaTablaParameterBuilder : ParameterizedSqlFilterBuilder<LineaTablaColumn>
	{
		#region Constructors

		/// <summary>
		/// Instantiate new builder
		/// </summary>
		public LineaTablaParameterBuilder() : base() { }

		/// <summary>
		/// Instantiate new builder
		/// </summary>
		/// <parparam name="ignoreCase">Ignore Case ?</parparam>
		public LineaTablaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Instantiate new builder
		/// </summary>
		/// <parparam name="ignoreCase">Ignore Case ?</parparam>
		/// <parparam name="useAnd">And / Or logic ?</parparam>
		public LineaTablaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
}
