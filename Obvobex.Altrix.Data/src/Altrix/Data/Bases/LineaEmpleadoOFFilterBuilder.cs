using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Filter Parameter Collection for underlying datasource.
	///</summary>
	[CLSCompliant(true)]
	public class LineaEmpleadoOFFilterBuilder : SqlFilterBuilder<LineaEmpleadoOFColumn>
	{	 	
		#region Constructors
		
		///<summary>	
		/// Initializes a new instance of the  class.
		///</summary>
		public LineaEmpleadoOFFilterBuilder() : base () {}
		
		///<summary>
		/// Initializes a new instance of the  class.
		///</summary>
		///<param name="ignoreCase"> a boolean value whether to ignore case while building sql string.</param>
		public LineaEmpleadoOFFilterBuilder(bool ignoreCase) : base (ignoreCase) {}
		
		///<summary>
		/// Initializes a new instance of the  class.
		///</summary>
		///<param name="ignoreCase"> a boolean value whether to ignore case while building sql string.</param>
		///<param name="useAnd"> a boolean value whether to use AND or OR in sql string.</param>
		public LineaEmpleadoOFFilterBuilder(bool ignoreCase, bool useAnd) : base (ignoreCase, useAnd) {}
		
		#endregion Constructors
	}

	///<summary>
	/// Parameterized Filter Parameter Collection for underlying datasource.
	///</summary>
	[CLSCompliant(true)]
	public class LineaEmpleadoOFParameterBuilder : ParameterizedSqlFilterBuilder<LineaEmpleadoOFColumn>
	{		 	
		#region Constructors
		
		///<summary>	
		/// Initializes a new instance of the  class.
		///</summary>
		public LineaEmpleadoOFParameterBuilder() : base () {}
		
		///<summary>	
		/// Initializes a new instance of the  class.
		///</summary>
		///<param name="ignoreCase"> a boolean value whether to ignore case while building sql string.</param>
		public LineaEmpleadoOFParameterBuilder(bool ignoreCase) : base (ignoreCase) {}
		
		///<summary>	
		/// Initializes a new instance of the  class.
		///</summary>
		///<param name="ignoreCase"> a boolean value whether to ignore case while building sql string.</param>
		///<param name="useAnd"> a boolean value whether to use AND or OR in sql string.</param>
		public LineaEmpleadoOFParameterBuilder(bool ignoreCase, bool useAnd) : base (ignoreCase, useAnd) {}
		
		#endregion Constructors
	}
} // end namespace
