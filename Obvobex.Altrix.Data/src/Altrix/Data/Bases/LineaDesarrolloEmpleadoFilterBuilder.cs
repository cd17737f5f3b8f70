using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is used to filter unparameterized <see cref="LineaDesarrolloEmpleado"/> related queries against the database.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaDesarrolloEmpleadoFilterBuilder : SqlFilterBuilder<LineaDesarrolloEmpleadoColumn>
	{
		#region Contructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaDesarrolloEmpleadoFilterBuilder"/> class.
		/// </summary>
		public LineaDesarrolloEmpleadoFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaDesarrolloEmpleadoFilterBuilder"/> class.
		/// </summary>
		public LineaDesarrolloEmpleadoFilterBuilder(bool ignoreCase) : base(ignoreCase)	{ }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaDesarrolloEmpleadoFilterBuilder"/> class.
		/// </summary>
		public LineaDesarrolloEmpleadoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	
	
	/// <summary>
	/// This class is used to filter parameterized <see cref="LineaDesarrolloEmpleado"/> related queries against the database.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaDesarrolloEmpleadoParameterBuilder : ParameterizedSqlFilterBuilder<LineaDesarrolloEmpleadoColumn>
	{
		#region Contructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaDesarrolloEmpleadoParameterBuilder"/> class.
		/// </summary>
		public LineaDesarrolloEmpleadoParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaDesarrolloEmpleadoParameterBuilder"/> class.
		/// </summary>
		public LineaDesarrolloEmpleadoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaDesarrolloEmpleadoParameterBuilder"/> class.
		/// </summary>
		public LineaDesarrolloEmpleadoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
} // end namespace
