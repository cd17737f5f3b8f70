using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
#region LineaHistoricoEmpleadoContratoFilterBuilder

/// <summary>
/// Represents a filter builder that can be used to create a 
/// Where clause in a SQL statement for the 'LineaHistoricoEmpleadoContrato' table.
/// </summary>
[CLSCompliant(true)]
public class LineaHistoricoEmpleadoContratoFilterBuilder : SqlFilterBuilder<LineaHistoricoEmpleadoContratoColumn>
{
	#region Constructors
	
	/// <summary>
	/// Initializes a new instance of the <see cref="LineaHistoricoEmpleadoContratoFilterBuilder"/> class.
	/// </summary>
	public LineaHistoricoEmpleadoContratoFilterBuilder() : base()
	{ }
	
	/// <summary>
	/// Initializes a new instance of the <see cref="LineaHistoricoEmpleadoContratoFilterBuilder"/> class.
	/// </summary>
	/// <param name="ignoreCase">Ignore case when constructing string queries (SQL 'LIKE' vs 'ILIKE').</param>
	public LineaHistoricoEmpleadoContratoFilterBuilder(bool ignoreCase) : base(ignoreCase)
	{ }	
	
	/// <summary>
	/// Initializes a new instance of the <see cref="LineaHistoricoEmpleadoContratoFilterBuilder"/> class.
	/// </summary>
	/// <param name="ignoreCase">Ignore case when constructing string queries (SQL 'LIKE' vs 'ILIKE').</param>
	/// <param name="useAnd"><c>True</c> to logically combine parameters with AND; <c>false</c> for OR.</param>
	public LineaHistoricoEmpleadoContratoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
	{ }
	
	#endregion
}

#endregion
} // end namespace
