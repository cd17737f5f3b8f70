using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///	The filter builder class that inherits from SqlFilterBuilder.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ParametroCCFilterBuilder : SqlFilterBuilder<ParametroCCColumn>
	{
		#region Constructors
		///<summary>
		///  Initializes a new instance of the ParametroCCFilterBuilder class.
		///</summary>
		public ParametroCCFilterBuilder() : base() { }
		
		///<summary>
		///  Initializes a new instance of the ParametroCCFilterBuilder class for filter.
		///</summary>
		public ParametroCCFilterBuilder(bool ignoreCase): base(ignoreCase) { }
		
		///<summary>
		///  Initializes a new instance of the ParametroCCFilterBuilder class for filter.
		///</summary>
		public ParametroCCFilterBuilder(bool ignoreCase, bool useAnd): base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#region ParametroCCParameterBuilder
	
	/// <summary>
	///	The base ParameterBuilder class that inherits from ParameterizedSqlFilterBuilder.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ParametroCCParameterBuilder : ParameterizedSqlFilterBuilder<ParametroCCColumn>
	{
		#region Constructors
		///<summary>
		///  Initializes a new instance of the ParametroCCParameterBuilder class.
		///</summary>
		public ParametroCCParameterBuilder() : base() { }
		
		///<summary>
		///  Initializes a new instance of the ParametroCCParameterBuilder class for filter.
		///</summary>
		public ParametroCCParameterBuilder(bool ignoreCase): base(ignoreCase) { }
		
		///<summary>
		///  Initializes a new instance of the ParametroCCParameterBuilder class for filter.
		///</summary>
		public ParametroCCParameterBuilder(bool ignoreCase, bool useAnd): base(ignoreCase, useAnd) { }
		#endregion
	}
	
	
	#endregion
	
} // end namespace
