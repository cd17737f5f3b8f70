using System;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	#region ParameterizedSqlFilterBuilder

	/// <summary>
	/// Specialized ParameterizedSqlFilterBuilder class for type TipoControlCalidad.
	/// </summary>
	/// <remarks>
	/// Provides you with a strongly typed set of methods to create filter clauses.
	/// </remarks>
	[CLSCompliant(true)]
	public class TipoControlCalidadParameterBuilder : ParameterizedSqlFilterBuilder<TipoControlCalidadColumn>
	{
	#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoControlCalidadParameterBuilder"/> class.
		/// </summary>
		public TipoControlCalidadParameterBuilder() : base() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoControlCalidadParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether comparison should be case-insensitive.</param>
    	public TipoControlCalidadParameterBuilder(bool ignoreCase) : base(ignoreCase) {}

    	/// <summary>
		/// Initializes a new instance of the <see cref="TipoControlCalidadParameterBuilder"/> class.
    	/// </summary>
    	/// <param name="ignoreCase">Specifies whether comparison should be case-insensitive.</param>
    	/// <param name="useAnd">Specifies whether use and/or for concatenation.</param>
		public TipoControlCalidadParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}

	#endregion
	}

	#endregion

	#region SqlFilterBuilder

	/// <summary>
	/// Specialized SqlFilterBuilder class for type TipoControlCalidad.
	/// </summary>
	/// <remarks>
	/// Provides you with a strongly typed set of methods to create filter clauses.
	/// </remarks>
	[CLSCompliant(true)]
	public class TipoControlCalidadFilterBuilder : SqlFilterBuilder<TipoControlCalidadColumn>
	{
	#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoControlCalidadFilterBuilder"/> class.
		/// </summary>
		public TipoControlCalidadFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoControlCalidadFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether comparison should be case-insensitive.</param>
    	public TipoControlCalidadFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

    	/// <summary>
		/// Initializes a new instance of the <see cref="TipoControlCalidadFilterBuilder"/> class.
    	/// </summary>
    	/// <param name="ignoreCase">Specifies whether comparison should be case-insensitive.</param>
    	/// <param name="useAnd">Specifies whether use and/or for concatenation.</param>
		public TipoControlCalidadFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	#endregion
	}

	#endregion
} // end namespace
