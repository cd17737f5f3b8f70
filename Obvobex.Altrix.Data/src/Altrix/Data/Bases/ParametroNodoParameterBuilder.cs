namespace Obvobex.Altrix.Data.Bases
{	
	#region Using Directives
	using System;
	using System.Data.SqlClient;
	
	using Obvobex.Altrix.Model;
	#endregion

	#region ParametroNodoParameterBuilder
	
	///	<summary>
	///	This class is used to represent a filter and sort for Model ParametroNodo
	///	</summary>
	[CLSCompliant(true)]
	public class ParametroNodoParameterBuilder : ParameterizedSqlFilterBuilder<ParametroNodoColumn>
	{ 
		#region Constructors
		///	<summary>
		///	Create a ParametroNodoParameterBuilder instance
		///	</summary>
		public ParametroNodoParameterBuilder() : base(){}
		///	<summary>
		///	Create a ParametroNodoParameterBuilder instance
		///	</summary>
		public ParametroNodoParameterBuilder(bool ignoreCase) : base(ignoreCase){}
		///	<summary>
		///	Create a ParametroNodoParameterBuilder instance
		///	</summary>
		public ParametroNodoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		#endregion
	}
	
	#endregion
} // end namespace
