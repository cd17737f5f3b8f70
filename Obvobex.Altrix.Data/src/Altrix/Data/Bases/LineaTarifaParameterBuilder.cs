namespace Obvobex.Altrix.Data.Bases
{
	#region Using Directives
	using System;

	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;
	#endregion

	/// <summary>
	///		Provides a strong-typed DynamicParameterBuilder class for building parameterized DynamicParameterBuilder.
	/// </summary>
	/// <remarks>
	///		<para>
	///		This class simplifies the process of building parameterized filter. 
	///	 	</para>
	///	 	<para>
	///	 	It uses the Builder design pattern to wrap the construction of a DynamicParameterBuilder.
	///	 	</para>
	/// </remarks>
	[CLSCompliant(true)]	
	public class LineaTarifaParameterBuilder : ParameterizedSqlFilterBuilder<LineaTarifaColumn>
	{
		#region Constructors

		/// <summary>
		/// 	Initializes a new instance of the <c>LineaTarifaParameterBuilder</c> class.
		/// </summary>		
		public LineaTarifaParameterBuilder() : base(){}

		/// <summary>
		/// 	Initializes a new instance of the <c>LineaTarifaParameterBuilder</c> class.
		/// </summary>		
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public LineaTarifaParameterBuilder(bool ignoreCase) : base(ignoreCase){}

		/// <summary>
		/// 	Initializes a new instance of the <c>LineaTarifaParameterBuilder</c> class.
		/// </summary>		
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public LineaTarifaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		#endregion
	}//End class
} // end namespace
