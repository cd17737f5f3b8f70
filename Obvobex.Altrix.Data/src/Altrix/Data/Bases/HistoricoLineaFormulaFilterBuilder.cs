namespace Obvobex.Altrix.Data.Bases 
{
	using System;
	using System.Data.Sql;
	using System.Data.SqlClient;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	
	#region HistoricoLineaFormulaFilterBuilder
	
	/// <summary>
	/// Represents a filter to be used in a query.
	/// </summary>
	[CLSCompliant(true)]
	public class HistoricoLineaFormulaFilterBuilder : SqlFilterBuilder<HistoricoLineaFormulaColumn> 
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <c>HistoricoLineaFormulaFilterBuilder</c> class.
		///</summary>
		public HistoricoLineaFormulaFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <c>HistoricoLineaFormulaFilterBuilder</c> class.
		///</summary>
		public HistoricoLineaFormulaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the <c>HistoricoLineaFormulaFilterBuilder</c> class.
		///</summary>
		public HistoricoLineaFormulaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion

	#region HistoricoLineaFormulaParameterBuilder
	
	/// <summary>
	/// Represents a parameterized filter to be used in a query.
	/// </summary>
	[CLSCompliant(true)]
	public class HistoricoLineaFormulaParameterBuilder : ParameterizedSqlFilterBuilder<HistoricoLineaFormulaColumn>
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <c>HistoricoLineaFormulaParameterBuilder</c> class.
		///</summary>
		public HistoricoLineaFormulaParameterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <c>HistoricoLineaFormulaParameterBuilder</c> class.
		///</summary>
		public HistoricoLineaFormulaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the <c>HistoricoLineaFormulaParameterBuilder</c> class.
		///</summary>
		public HistoricoLineaFormulaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion
} // end namespace
