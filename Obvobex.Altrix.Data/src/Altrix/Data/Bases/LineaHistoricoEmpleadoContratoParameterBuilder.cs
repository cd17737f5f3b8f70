using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
#region LineaHistoricoEmpleadoContratoParameterBuilder

/// <summary>
/// Represents a filter builder that can be used to create a 
/// parameterized Where clause in a SQL statement for the 'LineaHistoricoEmpleadoContrato' table.
/// </summary>
[CLSCompliant(true)]
public class LineaHistoricoEmpleadoContratoParameterBuilder : ParameterizedSqlFilterBuilder<LineaHistoricoEmpleadoContratoColumn>
{
	#region Constructors
	
	/// <summary>
	/// Initializes a new instance of the <see cref="LineaHistoricoEmpleadoContratoParameterBuilder"/> class.
	/// </summary>
	public LineaHistoricoEmpleadoContratoParameterBuilder() : base()
	{ }
	
	/// <summary>
	/// Initializes a new instance of the <see cref="LineaHistoricoEmpleadoContratoParameterBuilder"/> class.
	/// </summary>
	/// <param name="ignoreCase">Ignore case when constructing string queries (SQL 'LIKE' vs 'ILIKE').</param>
	public LineaHistoricoEmpleadoContratoParameterBuilder(bool ignoreCase) : base(ignoreCase)
	{ }
	
	/// <summary>
	/// Initializes a new instance of the <see cref="LineaHistoricoEmpleadoContratoParameterBuilder"/> class.
	/// </summary>
	/// <param name="ignoreCase">Ignore case when constructing string queries (SQL 'LIKE' vs 'ILIKE').</param>
	/// <param name="useAnd"><c>True</c> to logically combine parameters with AND; <c>false</c> for OR.</param>
	public LineaHistoricoEmpleadoContratoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
	{ }
	
	#endregion
}

#endregion
} // end namespace
