#region Using Directives
using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Builds a custom N-Tier Loosely Typed SQL filter expression.
	///</summary>
	
	[CLSCompliant(true)]	
	public class DosificadorNodoFilterBuilder : SqlFilterBuilder<DosificadorNodoColumn>
	{
		#region Constructors
		
        /// <summary>
        /// Initializes a new instance of the <see cref="DosificadorNodoFilterBuilder"/> class.
        /// </summary>
		public DosificadorNodoFilterBuilder() : base(){}
        /// <summary>
        /// Initializes a new instance of the <see cref="DosificadorNodoFilterBuilder"/> class.
        /// </summary>
		public DosificadorNodoFilterBuilder(bool ignoreCase) : base(ignoreCase){}
        /// <summary>
        /// Initializes a new instance of the <see cref="DosificadorNodoFilterBuilder"/> class.
        /// </summary>
		public DosificadorNodoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		
		#endregion		
	}	

	///<summary>
	/// Builds a custom N-Tier Loosely Typed SQl filter expression.
	///</summary>
	[CLSCompliant(true)]		
	public class DosificadorNodoParameterBuilder : ParameterizedSqlFilterBuilder<DosificadorNodoColumn>
	{
		#region Constructors
		
        /// <summary>
        /// Initializes a new instance of the <see cref="DosificadorNodoParameterBuilder"/> class.
        /// </summary>
		public DosificadorNodoParameterBuilder() : base(){}
        /// <summary>
        /// Initializes a new instance of the <see cref="DosificadorNodoParameterBuilder"/> class.
        /// </summary>
		public DosificadorNodoParameterBuilder(bool ignoreCase) : base(ignoreCase){}
        /// <summary>
        /// Initializes a new instance of the <see cref="DosificadorNodoParameterBuilder"/> class.
        /// </summary>
		public DosificadorNodoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		
		#endregion
		
	}
	
} // end namespace 
