namespace Obvobex.Altrix.Data.Bases
{
	#region Using Directives
	
	using System;
	using System.Data.SqlClient;
	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
	
	#endregion
	
	#region EmpleadosFilterBuilder

	/// <summary>
	///	Allows to build dynamic filter statements to filter <see cref="Obvobex.Altrix.Model.Empleados"/> type objects. 
	/// </summary>
	[System.CLSCompliant(true)]	
	public class EmpleadosFilterBuilder : SqlFilterBuilder<EmpleadosColumn>
	{
		#region Constructors
	
		/// <summary>
		///	Initializes a new instance of the <see cref="EmpleadosFilterBuilder"/> class.
		/// </summary>
		public EmpleadosFilterBuilder() : base() { }
		
		/// <summary>
		///	Initializes a new instance of the <see cref="EmpleadosFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public EmpleadosFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		///	Initializes a new instance of the <see cref="EmpleadosFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public EmpleadosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
	}
	
	#endregion EmpleadosFilterBuilder
	
	#region EmpleadosParameterBuilder

	/// <summary>
	///	Allows to build dynamic filter statements with parameters to filter <see cref="Obvobex.Altrix.Model.Empleados"/> type objects. 
	/// </summary>
	[System.CLSCompliant(true)]	
	public class EmpleadosParameterBuilder : ParameterizedSqlFilterBuilder<EmpleadosColumn>
	{
		#region Constructors
	
		/// <summary>
		///	Initializes a new instance of the <see cref="EmpleadosParameterBuilder"/> class.
		/// </summary>
		public EmpleadosParameterBuilder() : base() { }
		
		/// <summary>
		///	Initializes a new instance of the <see cref="EmpleadosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public EmpleadosParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		///	Initializes a new instance of the <see cref="EmpleadosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>		
		public EmpleadosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
	}
	
	#endregion EmpleadosParameterBuilder
}
