using System;
using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Data;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TagEntidadFilterBuilder

	/// <summary>
	///Represents a collection of="SearchFilters" objects.
	/// </summary>
	/// <remarks>Use this class to create simple or nested sql queries.
	/// Simple search filters are unnested and generate criteria's without parentheses around each clause.<br></br>
	/// Nested filters generate parentheses around clauses based on the FilterBooleanOperatorType used between them.<br></br>
	/// Currently, nested filters are always generated when using OR. AND filters remain unnested.
	/// </remarks>
	/// <example>
	/// This example demonstrates how to use the <see cref="TagEntidadFilterBuilder"/> 
	/// to specify filter expressions.
	/// <code>
	/// TagEntidadFilterBuilder filter = new TagEntidadFilterBuilder();
	/// filter.Append(TagEntidadColumn.Tag, "Urgente");
	/// filter.Append(TagEntidadColumn.Color, "Red");
	/// // Creates WHERE [Tag] = 'Urgente' AND [Color] = 'Red'
	/// </code>
	/// </example>
	[CLSCompliant(true)]
	public class TagEntidadFilterBuilder : SqlFilterBuilder<TagEntidadColumn>
	{
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the <see cref="TagEntidadFilterBuilder"/> class.
		/// </summary>
	    public TagEntidadFilterBuilder() : base() { }		

		/// <summary>
		///  Initializes a new instance of the <see cref="TagEntidadFilterBuilder"/> class.
		/// </summary>
	    public TagEntidadFilterBuilder(bool ignoreCase) : base(ignoreCase) { }		

		/// <summary>
		///  Initializes a new instance of the <see cref="TagEntidadFilterBuilder"/> class.
		/// </summary>
	    public TagEntidadFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase,useAnd) { }		
		#endregion
	}
	#endregion
}
