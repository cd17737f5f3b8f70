using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region MuestraCalidadFilterBuilder
	
	/// <summary>
	/// Represents a filter to be used in a where clause in a sql statement.
	/// </summary>
	[CLSCompliant(true)]	
	public class MuestraCalidadFilterBuilder : SqlFilterBuilder<MuestraCalidadColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <c>MuestraCalidadFilterBuilder</c> class.
		/// </summary>
		public MuestraCalidadFilterBuilder() : base() { }		
		
		/// <summary>
		/// Initializes a new instance of the <c>MuestraCalidadFilterBuilder</c> class
		/// with the specified <paramref name="ignoreCase"/> parameter.
		/// </summary>
		public MuestraCalidadFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <c>MuestraCalidadFilterBuilder</c> class
		/// with the specified <paramref name="ignoreCase"/> and <paramref name="useAnd"/> parameter.
		/// </summary>
		public MuestraCalidadFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion

	#region MuestraCalidadParameterBuilder
	
	/// <summary>
	/// Represents a filter to be used in a where clause in a sql statement.
	/// </summary>
	[CLSCompliant(true)]	
	public class MuestraCalidadParameterBuilder : ParameterizedSqlFilterBuilder<MuestraCalidadColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <c>MuestraCalidadParameterBuilder</c> class.
		/// </summary>
		public MuestraCalidadParameterBuilder() : base() { }		
		
		/// <summary>
		/// Initializes a new instance of the <c>MuestraCalidadParameterBuilder</c> class
		/// with the specified <paramref name="ignoreCase"/> parameter.
		/// </summary>
		public MuestraCalidadParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <c>MuestraCalidadParameterBuilder</c> class
		/// with the specified <paramref name="ignoreCase"/> and <paramref name="useAnd"/> parameter.
		/// </summary>
		public MuestraCalidadParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion
} // end namespace
