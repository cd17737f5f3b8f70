/*
 * Declares two filter builders for ParteOF rows, both typed by ParteOFColumn: one derives from
 * SqlFilterBuilder and the other from ParameterizedSqlFilterBuilder. Neither class adds fields or
 * methods, so all filtering behaviour comes from the base classes.
 */
using System;

namespace Obvobex.Altrix.Data.Bases
{
#region ParteOFFilterBuilder

[CLSCompliant(true)]
public class ParteOFFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.ParteOFColumn>
{
#region Constructors

	public ParteOFFilterBuilder() : base()
	{
	}

	public ParteOFFilterBuilder(bool ignoreCase) : base(ignoreCase)
	{
	}
	
	/// <summary>
	/// Both flags go straight to the base constructor; what they mean, and their defaults in the
	/// shorter overloads, are decided there.
	/// </summary>
	public ParteOFFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
	{
	}
#endregion
}
	
#endregion

#region ParteOFParameterBuilder

[CLSCompliant(true)]
public class ParteOFParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.ParteOFColumn>
{
#region Constructors

	public ParteOFParameterBuilder() : base()
	{
	}

	public ParteOFParameterBuilder(bool ignoreCase) : base(ignoreCase)
	{
	}
	
	public ParteOFParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
	{
	}
#endregion
}

#endregion

} // end namespace
