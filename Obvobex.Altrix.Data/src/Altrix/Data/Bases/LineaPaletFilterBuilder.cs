#region Using directives
using Obvobex.Altrix.Model;
using System;
using System.Xml.Serialization;


#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region LineaPaletFilterBuilder class

	/// <summary>
	/// Supports building of Where Clause for querying database directly without Stored Procedure.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaPaletFilterBuilder : SqlFilterBuilder<LineaPaletColumn>
	{
		#region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LineaPaletFilterBuilder"/> class.
        /// </summary>
		public LineaPaletFilterBuilder() : base(){}

        /// <summary>
        /// Initializes a new instance of the <see cref="LineaPaletFilterBuilder"/> class.
        /// </summary>
        /// <param name="ignoreCase">Set whether to ignore the string case during the comparison. true to ignore the case; otherwise, false.</param>
		public LineaPaletFilterBuilder(bool ignoreCase) : base(ignoreCase){}

        /// <summary>
        /// Initializes a new instance of the <see cref="LineaPaletFilterBuilder"/> class.
        /// </summary>
        /// <param name="ignoreCase">Set whether to ignore the string case during the comparison. true to ignore the case; otherwise, false.</param>
        /// <param name="useAnd">Set whether to use AND operator in the query.</param>
        public LineaPaletFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion
}
