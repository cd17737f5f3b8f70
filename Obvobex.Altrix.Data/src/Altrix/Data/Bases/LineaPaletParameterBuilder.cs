#region Using directives

using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

#endregion


namespace Obvobex.Altrix.Data.Bases
{
	#region LineaPaletParameterBuilder class

	/// <summary>
	/// Supports building of Where Clause for querying database directly with Stored Procedure.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaPaletParameterBuilder : ParameterizedSqlFilterBuilder<LineaPaletColumn>
	{
		#region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LineaPaletParameterBuilder"/> class.
        /// </summary>
		public LineaPaletParameterBuilder() : base(){}

        /// <summary>
        /// Initializes a new instance of the <see cref="LineaPaletParameterBuilder"/> class.
        /// </summary>
        /// <param name="ignoreCase">Set whether to ignore the string case during the comparison. true to ignore the case; otherwise, false.</param>
		public LineaPaletParameterBuilder(bool ignoreCase) : base(ignoreCase){}

        /// <summary>
        /// Initializes a new instance of the <see cref="LineaPaletParameterBuilder"/> class.
        /// </summary>
        /// <param name="ignoreCase">Set whether to ignore the string case during the comparison. true to ignore the case; otherwise, false.</param>
        /// <param name="useAnd">Set whether to use AND operator in the query.</param>
        public LineaPaletParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
        #endregion
	}
	#endregion
}
