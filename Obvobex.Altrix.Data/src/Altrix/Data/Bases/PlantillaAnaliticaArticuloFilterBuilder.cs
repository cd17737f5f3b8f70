/*
 * Declares the same pair of builders for PlantillaAnaliticaArticulo rows, typed by
 * PlantillaAnaliticaArticuloColumn. That is the same column type the provider's Find passes to
 * StoredProcedureProvider when it builds its dynamic query. Both classes only forward constructors
 * to their bases.
 */
using System;

namespace Obvobex.Altrix.Data.Bases
{
#region PlantillaAnaliticaArticuloFilterBuilder

[CLSCompliant(true)]
public class PlantillaAnaliticaArticuloFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.PlantillaAnaliticaArticuloColumn>
{
#region Constructors

	public PlantillaAnaliticaArticuloFilterBuilder() : base()
	{
	}

	public PlantillaAnaliticaArticuloFilterBuilder(bool ignoreCase) : base(ignoreCase)
	{
	}
	
	public PlantillaAnaliticaArticuloFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
	{
	}
#endregion
}
	
#endregion

#region PlantillaAnaliticaArticuloParameterBuilder

[CLSCompliant(true)]
public class PlantillaAnaliticaArticuloParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.PlantillaAnaliticaArticuloColumn>
{
#region Constructors

	public PlantillaAnaliticaArticuloParameterBuilder() : base()
	{
	}

	public PlantillaAnaliticaArticuloParameterBuilder(bool ignoreCase) : base(ignoreCase)
	{
	}
	
	/// <summary>
	/// This constructor keeps no state of its own, so any behaviour change has to be made in
	/// ParameterizedSqlFilterBuilder.
	/// </summary>
	public PlantillaAnaliticaArticuloParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
	{
	}
#endregion
}

#endregion

} // end namespace
