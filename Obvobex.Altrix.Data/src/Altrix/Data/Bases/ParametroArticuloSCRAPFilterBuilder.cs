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
	public class ParametroArticuloSCRAPFilterBuilder : SqlFilterBuilder<ParametroArticuloSCRAPColumn>
	{
		#region Constructors
		///<summary>
		///  Initializes a new instance of the ParametroArticuloSCRAPFilterBuilder class.
		///</summary>
		public ParametroArticuloSCRAPFilterBuilder() : base() { }
		
		///<summary>
		///  Initializes a new instance of the ParametroArticuloSCRAPFilterBuilder class for filter.
		///</summary>
		public ParametroArticuloSCRAPFilterBuilder(bool ignoreCase): base(ignoreCase) { }
		
		///<summary>
		///  Initializes a new instance of the ParametroArticuloSCRAPFilterBuilder class for filter.
		///</summary>
		public ParametroArticuloSCRAPFilterBuilder(bool ignoreCase, bool useAnd): base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#region ParametroArticuloSCRAPParameterBuilder
	
	/// <summary>
	///	The base ParameterBuilder class that inherits from ParameterizedSqlFilterBuilder.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ParametroArticuloSCRAPParameterBuilder : ParameterizedSqlFilterBuilder<ParametroArticuloSCRAPColumn>
	{
		#region Constructors
		///<summary>
		///  Initializes a new instance of the ParametroArticuloSCRAPParameterBuilder class.
		///</summary>
		public ParametroArticuloSCRAPParameterBuilder() : base() { }
		
		///<summary>
		///  Initializes a new instance of the ParametroArticuloSCRAPParameterBuilder class for filter.
		///</summary>
		public ParametroArticuloSCRAPParameterBuilder(bool ignoreCase): base(ignoreCase) { }
		
		///<summary>
		///  Initializes a new instance of the ParametroArticuloSCRAPParameterBuilder class for filter.
		///</summary>
		public ParametroArticuloSCRAPParameterBuilder(bool ignoreCase, bool useAnd): base(ignoreCase, useAnd) { }
		#endregion
	}
	
	
	#endregion
	
} // end namespace
