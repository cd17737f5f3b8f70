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
	public class DUAFilterBuilder : SqlFilterBuilder<DUAColumn>
	{
		#region Constructors
		
        /// <summary>
        /// Initializes a new instance of the <see cref="DUAFilterBuilder"/> class.
        /// </summary>
		public DUAFilterBuilder() : base(){}
        /// <summary>
        /// Initializes a new instance of the <see cref="DUAFilterBuilder"/> class.
        /// </summary>
		public DUAFilterBuilder(bool ignoreCase) : base(ignoreCase){}
        /// <summary>
        /// Initializes a new instance of the <see cref="DUAFilterBuilder"/> class.
        /// </summary>
		public DUAFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		
		#endregion		
	}	

	///<summary>
	/// Builds a custom N-Tier Loosely Typed SQl filter expression.
	///</summary>
	[CLSCompliant(true)]		
	public class DUAParameterBuilder : ParameterizedSqlFilterBuilder<DUAColumn>
	{
		#region Constructors
		
        /// <summary>
        /// Initializes a new instance of the <see cref="DUAParameterBuilder"/> class.
        /// </summary>
		public DUAParameterBuilder() : base(){}
        /// <summary>
        /// Initializes a new instance of the <see cref="DUAParameterBuilder"/> class.
        /// </summary>
		public DUAParameterBuilder(bool ignoreCase) : base(ignoreCase){}
        /// <summary>
        /// Initializes a new instance of the <see cref="DUAParameterBuilder"/> class.
        /// </summary>
		public DUAParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		
		#endregion
		
	}
	
} // end namespace 
