#region Using directives

using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	#region GPPesadaEntradaFilterBuilder
	
	/// <summary>
	/// Class that represents a SQL Query search statement.
	///	Provides dynamic where clauses in sql using the available
	///	search operations.
	/// </summary>
	[CLSCompliant(true)]
	public class GPPesadaEntradaFilterBuilder : SqlFilterBuilder<GPPesadaEntradaColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPPesadaEntradaFilterBuilder"/> class.
		/// </summary>
		public GPPesadaEntradaFilterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPPesadaEntradaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public GPPesadaEntradaFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPPesadaEntradaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">Use the AND opertator to group the filter statements</param>
		public GPPesadaEntradaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		
		#endregion
	}
	
	#endregion
	
	#region GPPesadaEntradaParameterBuilder
	
	/// <summary>
	/// Class that represents a parameterized SQL Query search statement.
	///	Provides dynamic where clauses in sql using the available
	///	search operations.
	/// </summary>
	[CLSCompliant(true)]
	public class GPPesadaEntradaParameterBuilder : ParameterizedSqlFilterBuilder<GPPesadaEntradaColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPPesadaEntradaParameterBuilder"/> class.
		/// </summary>
		public GPPesadaEntradaParameterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPPesadaEntradaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public GPPesadaEntradaParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPPesadaEntradaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">Use the AND opertator to group the filter statements</param>
		public GPPesadaEntradaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		
		#endregion
	}
	
	#endregion
}
