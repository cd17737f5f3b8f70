#region Using Directives
using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoIncidenciaProduccionFilterBuilder

	/// <summary>
	/// Represents a type-safe filter that works equally well with both SqlClient, Oledb SQL and OleDb Access.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoIncidenciaProduccionFilterBuilder : SqlFilterBuilder<TipoIncidenciaProduccionColumn>
	{	
		#region Constructors

		/// <summary>
		///	Initializes a new instance of the <c>TipoIncidenciaProduccionFilterBuilder</c> class.
		/// </summary>
		public TipoIncidenciaProduccionFilterBuilder() : base() { }

		/// <summary>
		///	Initializes a new instance of the <c>TipoIncidenciaProduccionFilterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Set to false for case sensitive comparisons.</param>
		public TipoIncidenciaProduccionFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///	Initializes a new instance of the <c>TipoIncidenciaProduccionFilterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Set to false for case sensitive comparisons.</param>
		/// <param name="useAnd">Set to false to use 'OR' instead of 'AND' when concatenating filters.</param>
		public TipoIncidenciaProduccionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	#endregion
	
	#region TipoIncidenciaProduccionParameterBuilder
	
	/// <summary>
	/// Represents a type-safe filter that creates parameterized SQL query statements.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoIncidenciaProduccionParameterBuilder : ParameterizedSqlFilterBuilder<TipoIncidenciaProduccionColumn>
	{
		#region Constructors

		/// <summary>
		///	Initializes a new instance of the <c>TipoIncidenciaProduccionParameterBuilder</c> class.
		/// </summary>
		public TipoIncidenciaProduccionParameterBuilder() : base() { }

		/// <summary>
		///	Initializes a new instance of the <c>TipoIncidenciaProduccionParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Set to false for case sensitive comparisons.</param>
		public TipoIncidenciaProduccionParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///	Initializes a new instance of the <c>TipoIncidenciaProduccionParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Set to false for case sensitive comparisons.</param>
		/// <param name="useAnd">Set to false to use 'OR' instead of 'AND' when concatenating filters.</param>
		public TipoIncidenciaProduccionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	#endregion
} // end namespace
