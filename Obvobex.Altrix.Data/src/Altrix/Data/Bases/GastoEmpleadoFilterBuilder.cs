using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	///	This class is a SqlFilterBuilder that works against the <see cref="GastoEmpleadoColumn"/> enumeration.
	///</summary> 
	[CLSCompliant(true)]
	public class GastoEmpleadoFilterBuilder : SqlFilterBuilder<GastoEmpleadoColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Defaults of the SqlFilterBuilder base apply; this type only fixes the column enumeration
		/// to GastoEmpleadoColumn.
		/// </summary>
		public GastoEmpleadoFilterBuilder() : base() { }

		public GastoEmpleadoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Both flags go to the base unchanged; useAnd chooses how appended conditions are joined.
		/// </summary>
		public GastoEmpleadoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
	
	
	
	/// <summary>
	///	This class is a ParameterizedSqlFilterBuilder that works against the <see cref="GastoEmpleadoColumn"/> enumeration.
	///</summary> 
	
	[CLSCompliant(true)]
	public class GastoEmpleadoParameterBuilder : ParameterizedSqlFilterBuilder<GastoEmpleadoColumn>
	{
		#region Constructors
		
		public GastoEmpleadoParameterBuilder() : base() { }
		
		public GastoEmpleadoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Same flags as the plain builder, but conditions are emitted as parameterized SQL rather
		/// than literal text.
		/// </summary>
		public GastoEmpleadoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
}
