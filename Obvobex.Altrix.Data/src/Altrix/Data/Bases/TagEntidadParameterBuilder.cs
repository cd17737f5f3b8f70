using System;
using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	#region TagEntidadParameterBuilder


	/// <summary>
	///Represents a collection of="SearchFilters" objects.
	/// </summary>
	/// <remarks>Use this class to create simple or nested parameterized sql queries.
	/// Simple search filters are unnested and generate criteria's without parentheses around each clause.<br></br>
	/// Nested filters generate parentheses around clauses based on the FilterBooleanOperatorType used between them.<br></br>
	/// Currently, nested filters are always generated when using OR. AND filters remain unnested.
	/// </remarks>
	/// <example>
	/// This example demonstrates how to use the <see cref="TagEntidadParameterBuilder"/> 
	/// to specify filter expressions.
	/// <code>
	/// TagEntidadParameterBuilder filter = new TagEntidadParameterBuilder();
	/// filter.Append(TagEntidadColumn.Tag, "Urgente");
	/// filter.Append(TagEntidadColumn.Color, "Red");
	/// </code>
	/// </example>
	[CLSCompliant(true)]
	public class TagEntidadParameterBuilder : ParameterizedSqlFilterBuilder<TagEntidadColumn>
	{
		#region Constructors
	    
        /// <summary>
        ///  Initializes a new instance of the <see cref="TagEntidadParameterBuilder"/> class.
        /// </summary>
        public TagEntidadParameterBuilder() : base() {}		

    
        /// <summary>
        ///  Initializes a new instance of the <see cref="TagEntidadParameterBuilder"/> class.
        /// </summary>
        public TagEntidadParameterBuilder(bool ignoreCase) : base(ignoreCase) {}		

    
        /// <summary>
        ///  Initializes a new instance of the <see cref="TagEntidadParameterBuilder"/> class.
        /// </summary>
        public TagEntidadParameterBuilder(bool ignoreCase, bool useAnd) :base(ignoreCase,useAnd) {}		

		#endregion
	}

	#endregion
}
