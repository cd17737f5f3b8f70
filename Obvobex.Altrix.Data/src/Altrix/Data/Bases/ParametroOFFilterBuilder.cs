using System;

using System.Data.Common;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
#region ParametroOFFilterBuilder

/// <summary>
///  		
///		Obtiene parámetros de filtrado de datos para la tabla ParametroOF<br/>
/// </summary>
[CLSCompliant(true)]
public class ParametroOFFilterBuilder : SqlFilterBuilder<ParametroOFColumn>
{
	#region Constructors
	/// <summary>
	/// Create a new FilterBuilder object
	/// </summary>
	public ParametroOFFilterBuilder() : base() { }

	/// <summary>
	/// Create a new FilterBuilder object
	/// </summary>
	/// <param name="ignoreCase">Ignore String Case?</param>
	public ParametroOFFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

	/// <summary>
	/// Create a new FilterBuilder object
	/// </summary>
	/// <param name="ignoreCase">Ignore String Case?</param>
	/// <param name="useAnd">Use "AND" operator?</param>
	public ParametroOFFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	#endregion

} // end class 
#endregion ParametroOFFilterBuilder

#region ParametroOFParameterBuilder

/// <summary>
///  		
///		Obtiene parámetros de filtrado de datos para la tabla ParametroOF<br/>
/// </summary>
[CLSCompliant(true)]
public class ParametroOFParameterBuilder : ParameterizedSqlFilterBuilder<ParametroOFColumn>
{
	#region Constructors
	/// <summary>
	/// Create a new ParameterBuilder object
	/// </summary>
	public ParametroOFParameterBuilder() : base() { }

	/// <summary>
	/// Create a new ParameterBuilder object
	/// </summary>
	/// <param name="ignoreCase">Ignore String Case?</param>
	public ParametroOFParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

	/// <summary>
	/// Create a new ParameterBuilder object
	/// </summary>
	/// <param name="ignoreCase">Ignore String Case?</param>
	/// <param name="useAnd">Use "AND" operator?</param>
	public ParametroOFParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	#endregion

} // end class 
#endregion ParametroOFParameterBuilder
}
