using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	#region GrupoComercialClienteFilterBuilder

	/// <summary>
	/// Class that Builds a Filter for a query.
	/// </summary>
	[CLSCompliant(true)]
	public class GrupoComercialClienteFilterBuilder : SqlFilterBuilder<GrupoComercialClienteColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoComercialClienteFilterBuilder"/> class.
		/// </summary>
		public GrupoComercialClienteFilterBuilder()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoComercialClienteFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> ignore case.</param>
		public GrupoComercialClienteFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoComercialClienteFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> ignore case.</param>
		/// <param name="useAnd">if set to <c>true</c> use AND operator.</param>
		public GrupoComercialClienteFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	}

	#endregion
	
	#region GrupoComercialClienteParameterBuilder
	
	/// <summary>
	/// Class that Builds a parameterized filter for a query.
	/// </summary>
	[CLSCompliant(true)]
	public class GrupoComercialClienteParameterBuilder : ParameterizedSqlFilterBuilder<GrupoComercialClienteColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoComercialClienteParameterBuilder"/> class.
		/// </summary>
		public GrupoComercialClienteParameterBuilder()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoComercialClienteParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> ignore case.</param>
		public GrupoComercialClienteParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoComercialClienteParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> ignore case.</param>
		/// <param name="useAnd">if set to <c>true</c> use AND operator.</param>
		public GrupoComercialClienteParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	}
	
	#endregion
}
