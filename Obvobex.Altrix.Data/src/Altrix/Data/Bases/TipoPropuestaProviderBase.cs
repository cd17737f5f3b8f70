#region Using Directives
using System;
using System.Data.Common;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoProyectoFilterBuilder
	
	/// <summary>
	/// Class to aid with filtering.
	/// </summary>
	/// <remarks>
	/// An instance of the DynamicSqlFilterBuilder class is used to refine searching, 
	/// sorting and grouping in the DataSource. Business Entities may provide overloads for their Find methods making 
	/// use of FilterBuilders.
	/// <para>
	/// Only one instance of a filter can be used in a single query, regardless of the data restrictions
	/// specified in the FilterBuilder.
	/// </para>
	/// <para>
	/// In addition, any additional property on the FilterBuilder being set that is not explicity defined in the
	/// WhereParameter will be ignored. For example, FooColumn.Bar with a value set on it will be ignored when 
	/// greater than value is set on FooColumn.Baz.
	/// </para>
	/// </remarks>
	[CLSCompliant(true)]
	public class TipoProyectoFilterBuilder : SqlFilterBuilder<TipoProyectoColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoProyectoFilterBuilder"/> class.
		/// </summary>
		public TipoProyectoFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoProyectoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public TipoProyectoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoProyectoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public TipoProyectoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	
	#endregion TipoProyectoFilterBuilder

	#region TipoProyectoParameterBuilder
	
	/// <summary>
	/// Class to aid with construction of Sql statement stored procedure parameters.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoProyectoParameterBuilder : ParameterizedSqlFilterBuilder<TipoProyectoColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoProyectoParameterBuilder"/> class.
		/// </summary>
		public TipoProyectoParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoProyectoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public TipoProyectoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoProyectoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public TipoProyectoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	
	#endregion TipoProyectoParameterBuilder

	#region TipoPropuestaProviderBase

	/// <summary>
	/// Provider base for TipoPropuesta entities.
	/// </summary>
	public class TipoPropuestaProviderBase : TipoPropuestaProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoPropuestaProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public TipoPropuestaProviderBase(string connectionString) : base(connectionString) { }
	}

	#endregion TipoPropuestaProviderBase
}
