using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region GPDetalleGranulacionFilterBuilder

	/// <summary>
	/// Class that Builds a Filter for a query.
	/// </summary>
	[CLSCompliant(true)]
	public class GPDetalleGranulacionFilterBuilder : SqlFilterBuilder<GPDetalleGranulacionColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GPDetalleGranulacionFilterBuilder"/> class.
		/// </summary>
		public GPDetalleGranulacionFilterBuilder()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPDetalleGranulacionFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> ignore case.</param>
		public GPDetalleGranulacionFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPDetalleGranulacionFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> ignore case.</param>
		/// <param name="useAnd">if set to <c>true</c> use AND operator.</param>
		public GPDetalleGranulacionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	}
	
	#endregion
	
	#region GPDetalleGranulacionParameterBuilder
	
	/// <summary>
	/// Class that Builds a parameterized filter for a query.
	/// </summary>
	[CLSCompliant(true)]
	public class GPDetalleGranulacionParameterBuilder : ParameterizedSqlFilterBuilder<GPDetalleGranulacionColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GPDetalleGranulacionParameterBuilder"/> class.
		/// </summary>
		public GPDetalleGranulacionParameterBuilder()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPDetalleGranulacionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> ignore case.</param>
		public GPDetalleGranulacionParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPDetalleGranulacionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> ignore case.</param>
		/// <param name="useAnd">if set to <c>true</c> use AND operator.</param>
		public GPDetalleGranulacionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	}
	
	#endregion
}
