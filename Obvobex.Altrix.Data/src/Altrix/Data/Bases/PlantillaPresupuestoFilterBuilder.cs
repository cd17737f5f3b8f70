using System;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;
using System.Data.Common;

namespace Obvobex.Altrix.Data.Bases
{	
	#region PlantillaPresupuestoFilterBuilder
	
/// <summary>
///  Definition of the filter builder for SqlClient PlantillaPresupuestoFilterBuilder
/// </summary>	
[CLSCompliant(true)]
public class PlantillaPresupuestoFilterBuilder : SqlFilterBuilder<PlantillaPresupuestoColumn>
{
		
	#region Constructors

	/// <summary>
	///  Initializes a new instance of the PlantillaPresupuestoFilterBuilder class.
	/// </summary>
	public PlantillaPresupuestoFilterBuilder() : base()
	{
	}
	
	/// <summary>
	///  Initializes a new instance of the PlantillaPresupuestoFilterBuilder class.
	/// </summary>
	public PlantillaPresupuestoFilterBuilder(bool ignoreCase) : base(ignoreCase)
	{
	}

	/// <summary>
	///  Initializes a new instance of the PlantillaPresupuestoFilterBuilder class.
	/// </summary>
	public PlantillaPresupuestoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
	{
	}

	#endregion Constructors

	#region Count Methods

	#endregion	
}

	#endregion
	
	#region PlantillaPresupuestoParameterBuilder
	
/// <summary>
///  Definition of the filter builder for SqlClient PlantillaPresupuestoParameterBuilder
/// </summary>	
[CLSCompliant(true)]
public class PlantillaPresupuestoParameterBuilder: ParameterizedSqlFilterBuilder<PlantillaPresupuestoColumn>
{
		
	#region Constructors
	/// <summary>
	///  Initializes a new instance of the PlantillaPresupuestoParameterBuilder class.
	/// </summary>
	public PlantillaPresupuestoParameterBuilder() : base()
	{
	}
	
	/// <summary>
	///  Initializes a new instance of the PlantillaPresupuestoParameterBuilder class.
	/// </summary>
	public PlantillaPresupuestoParameterBuilder(bool ignoreCase) : base(ignoreCase)
	{
	}

	/// <summary>
	///  Initializes a new instance of the PlantillaPresupuestoParameterBuilder class.
	/// </summary>
	public PlantillaPresupuestoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
	{
	} 
	#endregion Constructors
}
	#endregion
} // end namespace
