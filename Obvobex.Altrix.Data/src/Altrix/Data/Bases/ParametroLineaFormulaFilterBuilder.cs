namespace Obvobex.Altrix.Data.Bases
{	
	#region Using directives
	using System;
	
	using System.Data.SqlClient;
	using Obvobex.Altrix.Model;
    #endregion

	#region ParametroLineaFormulaFilterBuilder
	/// <summary>
	/// Represents a filter which can be used to build an sql string filter.
	/// </summary>
	[CLSCompliant(true)]
	public class ParametroLineaFormulaFilterBuilder : SqlFilterBuilder<ParametroLineaFormulaColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroLineaFormulaFilterBuilder"/> class.
		/// </summary>
		public ParametroLineaFormulaFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroLineaFormulaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Set false for case sensitive filter (MS SQL Entry).</param>
		public ParametroLineaFormulaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroLineaFormulaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Set false for case sensitive filter (MS SQL Entry).</param>
		/// <param name="useAnd">Set true to use Binary AND (and/&&), false to use Binary OR (or/||)</param>
		public ParametroLineaFormulaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion 
	}
	#endregion
	
	
	#region ParametroLineaFormulaParameterBuilder
	/// <summary>
	/// Represents a filter which can be used to build a parameterized sql string filter.
	/// </summary>
	[CLSCompliant(true)]
	public class ParametroLineaFormulaParameterBuilder : ParameterizedSqlFilterBuilder<ParametroLineaFormulaColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroLineaFormulaParameterBuilder"/> class.
		/// </summary>
		public ParametroLineaFormulaParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroLineaFormulaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Set false for case sensitive filter (MS SQL Entry).</param>
		public ParametroLineaFormulaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroLineaFormulaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Set false for case sensitive filter (MS SQL Entry).</param>
		/// <param name="useAnd">Set true to use Binary AND (and/&&), false to use Binary OR (or/||)</param>
		public ParametroLineaFormulaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion 
	}
	#endregion
	
	#region ParametroFormulaProviderBase
	///<summary>
	/// This class is the base class for any <see cref="ParametroFormulaProviderBase"/> implementation.
	/// </summary>
	public class ParametroFormulaProviderBase : ParametroFormulaProviderBaseCore
	{		
		/// <summary>
		/// Only forwards the connection string to ParametroFormulaProviderBaseCore; this class adds
		/// no members or checks of its own. Whatever rules apply to a null, empty or malformed
		/// connection string are those the base constructor applies, so validation or connection
		/// setup belongs there rather than here. Code that derives from this class and needs to
		/// prepare state before the base runs cannot do so, because the base constructor completes
		/// before this body, which is empty. A subclass that changes how the connection string is
		/// passed should still go through this constructor, so that every provider built on this
		/// base is created the same way.
		/// </summary>
		public ParametroFormulaProviderBase(string connectionString) : base(connectionString)
		{
		}

	} // end class
	#endregion 
} // end namespace
