using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{ 
	/// <summary>
	/// Represents a strong typed SQL filter used for 'LineaMailing'.
	/// </summary>
	/// <remarks>
	/// Represents a strong typed filter element that is used to retrieve a filtered list
	/// of <c>LineaMailing</c> objects.
	/// </remarks>
	/// <seealso cref="SqlSortBuilder{LineaMailingColumn}"/>
	
	[CLSCompliant(true)]
	public partial class LineaMailingFilterBuilder : SqlFilterBuilder<LineaMailingColumn>
	{
	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the LineaMailingFilterBuilder class.
		/// </summary>
		public LineaMailingFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the LineaMailingFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">a boolean value indicating whether to use case-insensitive filters or not.</param>
		public LineaMailingFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the LineaMailingFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">a boolean value indicating whether to use case-insensitive filters or not.</param>
	    /// <param name="useAnd">If <see langword="true"/> then the SQL operator 'AND' will be used between each filter, otherwise 'OR' will be used if <see langword="false"/>.</param>
		public LineaMailingFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
		
	}
	
	#region LineaMailingParameterBuilder

	[CLSCompliant(true)]
	public partial class LineaMailingParameterBuilder : ParameterizedSqlFilterBuilder<LineaMailingColumn>
	{
	
		/// <summary>
		/// Initializes a new instance of the LineaMailingParameterBuilder class.
		/// </summary>
		public LineaMailingParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the LineaMailingParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">a boolean value indicating whether to use case-insensitive filters or not.</param>
		public LineaMailingParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the LineaMailingParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">a boolean value indicating whether to use case-insensitive filters or not.</param>
	    /// <param name="useAnd">If <see langword="true"/> then the SQL operator 'AND' will be used between each filter, otherwise 'OR' will be used if <see langword="false"/>.</param>
		public LineaMailingParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
	}
	
	#endregion
	
}
