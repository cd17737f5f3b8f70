namespace Obvobex.Altrix.Data.Bases
{
	using System;
	
	#region OperacionFilterBuilder
	
	/// <summary>
	/// Custom Filter Builder class that can be used to strongly build type safe filters for querying data.
	///</summary>
	[CLSCompliant(true)]
	public class OperacionFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.OperacionColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="OperacionFilterBuilder"/> class.
		/// </summary>
		public OperacionFilterBuilder() : base() { }
		
		
        /// <summary>
		/// Initializes a new instance of the <see cref="OperacionFilterBuilder"/> class
		/// using a case insensitive filter.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> ignore case; otherwise, <c>false</c>.</param>
		public OperacionFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OperacionFilterBuilder"/> class
		/// using a case insensitive filter.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> ignore case; otherwise, <c>false</c>.</param>
		/// <param name="useAnd">if set to <c>true</c> use AND instead of OR for the next filter; otherwise, <c>false</c>.</param>
		public OperacionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
	
	#endregion OperacionFilterBuilder
	
	#region OperacionParameterBuilder

	/// <summary>
	/// Represents a Parameterized Filter Builder object for Operacion 
	/// that can be used to strongly build type safe filters for querying data.
	/// </summary>
	[CLSCompliant(true)]
	public class OperacionParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.OperacionColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="OperacionParameterBuilder"/> class.
		/// </summary>
		public OperacionParameterBuilder() : base() { }
		
		
        /// <summary>
		/// Initializes a new instance of the <see cref="OperacionParameterBuilder"/> class
		/// using a case insensitive filter.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> ignore case; otherwise, <c>false</c>.</param>
		public OperacionParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OperacionParameterBuilder"/> class
		/// using a case insensitive filter.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> ignore case; otherwise, <c>false</c>.</param>
		/// <param name="useAnd">if set to <c>true</c> use AND instead of OR for the next filter; otherwise, <c>false</c>.</param>
		public OperacionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}

	#endregion OperacionParameterBuilder
}
