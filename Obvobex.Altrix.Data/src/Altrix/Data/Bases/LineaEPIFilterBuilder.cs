using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	#region LineaEPIFilterBuilder

	/// <summary>
	/// Specifies a Filter Builder for the LineaEPI object.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LineaEPIFilterBuilder : SqlFilterBuilder<LineaEPIColumn>
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaEPIFilterBuilder"/> class.
		/// </summary>
		public LineaEPIFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaEPIFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">true to ignore case; otherwise, false.</param>
		public LineaEPIFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaEPIFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">true to ignore case; otherwise, false.</param>
		/// <param name="useAnd">true to concatenate constraints with an AND operator, false will use OR operator.</param>
		public LineaEPIFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	} // end class
	#endregion
	
	#region LineaEPIParameterBuilder

	/// <summary>
	/// Specifies a Parameter Builder for the LineaEPI object.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LineaEPIParameterBuilder : ParameterizedSqlFilterBuilder<LineaEPIColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaEPIParameterBuilder"/> class.
		/// </summary>
		public LineaEPIParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaEPIParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">true to ignore case; otherwise, false.</param>
		public LineaEPIParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaEPIParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">true to ignore case; otherwise, false.</param>
		/// <param name="useAnd">true to concatenate constraints with an AND operator, false will use OR operator.</param>
		public LineaEPIParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	} // end class
	#endregion
} // end namespace
