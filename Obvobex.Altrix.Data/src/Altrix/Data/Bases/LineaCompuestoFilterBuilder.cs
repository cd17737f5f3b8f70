using System;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	#region LineaCompuestoFilterBuilder
	
	/// <summary>
	/// Represents a SQL SELECT statement to select records from LineaCompuesto table.
	///</summary>
	[CLSCompliant(true)]
	public class LineaCompuestoFilterBuilder : SqlFilterBuilder<LineaCompuestoColumn>
	{	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the LineaCompuestoFilterBuilder class.
		/// </summary>
		public LineaCompuestoFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the LineaCompuestoFilterBuilder class.
		/// </summary>
		public LineaCompuestoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the LineaCompuestoFilterBuilder class.
		/// </summary>
		public LineaCompuestoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	
	#endregion LineaCompuestoFilterBuilder
	
	#region LineaCompuestoParameterBuilder
	/// <summary>
	/// Represents a SQL SELECT statement to select records from LineaCompuesto table.
	///</summary>
	[CLSCompliant(true)]
	public class LineaCompuestoParameterBuilder : ParameterizedSqlFilterBuilder<LineaCompuestoColumn>
	{		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the LineaCompuestoParameterBuilder class.
		/// </summary>
		public LineaCompuestoParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the LineaCompuestoParameterBuilder class.
		/// </summary>
		public LineaCompuestoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the LineaCompuestoParameterBuilder class.
		/// </summary>
		public LineaCompuestoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	
	#endregion LineaCompuestoParameterBuilder
} // end namespace
